using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D
{
    /// <summary>
    /// Represents a vector in a two dimension space.
    /// </summary>
    public interface IVector2D : ICanBeNull
    {
        /// <summary>
        /// The x-component of the vector.
        /// </summary>
        double X { get; }

        /// <summary>
        /// The y-component of the vector.
        /// </summary>
        double Y { get; }
    }
}
