using System;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// A 3D point whose coordinates may each be missing.
    /// </summary>
    public interface IPoint3DDecimal : ICloneable
    {
        decimal? X { get; }
        decimal? Y { get; }
        decimal? Z { get; }
    }

    /// <summary>
    /// A <see cref="IPoint3DDecimal"/> with an id.
    /// </summary>
    public interface IPoint3DDecimalWithID : IPoint3DDecimal, IHasID
    {
    }
}
