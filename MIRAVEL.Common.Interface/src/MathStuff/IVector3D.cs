using MIRAVEL.Common.Interface.Tools;
using System;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Describes a 3D Vector
    /// </summary>
    public interface IVector3D : IObject3DDouble, ICloneable, ICanBeNull
    {
        /// <summary>
        /// Typed copy, so callers avoid casting the object returned by Clone.
        /// </summary>
        IVector3D CloneVector3D();
    }
}
