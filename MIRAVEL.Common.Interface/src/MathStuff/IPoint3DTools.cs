using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Contains methods helping when accessing <see cref="IPoint3D"/>s.
    /// </summary>
    public interface IPoint3DTools : IIPoint3DToPoint3D
    {
        /// <summary>
        /// Returns a new point in which NaN coordinates become the replace value, so later
        /// arithmetic stays finite.
        /// </summary>
        IPoint3D CreatePoint3DDoubleWithReplacedNaN(IPoint3D aPoint, double aReplaceValue);

        /// <summary>
        /// Moves the coordinates of <paramref name="aPoint3DFrom"/> to <paramref name="aPoint3DToManipulate"/>.
        /// </summary>
        /// <param name="aPoint3DToManipulate">The <see cref="IPoint3D"/> to move the coordinates to.</param>
        /// <param name="aPoint3DFrom">The <see cref="IPoint3D"/> the coordinates should be moved from.</param>
        void CopyCoordinates(IPoint3D aPoint3DToManipulate, IPoint3D aPoint3DFrom);
    }
}
