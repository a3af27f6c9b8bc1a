using System.Linq;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Factory for creating objects of <see cref="IPoint3D"/> that are from the null type.
    /// </summary>
    public interface IPoint3DNullFactory
    {
        /// <summary>
        /// Returns a null-type point, used in place of a C# null reference.
        /// </summary>
        IPoint3D CreatePoint3DNull();
    }
}
