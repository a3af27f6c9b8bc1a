/*
 * A 2D shape that is translatable through ITransalteable2D and cloneable.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff.Algebra;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IShape2D : IShape, ITransalteable2D, ICloneable
    {
    }
}
