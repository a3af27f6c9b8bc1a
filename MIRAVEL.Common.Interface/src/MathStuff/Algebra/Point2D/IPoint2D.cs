using MIRAVEL.Common.Interface.Tools;
using System;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D
{
    /// <summary>
    /// Represents a position in a two dimension space.
    /// </summary>
    public interface IPoint2D : IObject2DDouble, ITransalteable2D, ICloneable, ICanBeNull
    {
    }
}
