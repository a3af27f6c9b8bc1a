using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// Describes an object which is able to perform one of the most common operations on the twodimension space.
    /// </summary>
    public interface ITransalteable2D
    {
        /// <summary>
        /// Change the element position associated with to the expression of an <see cref="IVector2D"/>.
        /// </summary>
        /// <param name="aMotion">The <see cref="IVector2D"/> to express the motion.</param>
        void Translate(IVector2D aMotion);
    }
}
