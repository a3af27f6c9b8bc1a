using MIRAVEL.Common.Interface.Tools;
using System;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Interface that represents an point in 3D space
    /// </summary>
    public interface IPoint3D : IObject3DDouble, ICloneable, ICanBeNull
    {
        /// <summary>
        /// Typed copy, so callers avoid casting the object returned by Clone.
        /// </summary>
        IPoint3D ClonePoint3D();
    }
}
