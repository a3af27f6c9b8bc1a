using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector3D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Provides methods describing arithmetic and building conversions from <see cref="IVector3D"/> to <see cref="System.Windows.Media.Media3D.Vector3D"/>.
    /// </summary>
    public interface IVector3DTools : IIVector3DToVector3D
    {
        /// <summary>
        /// Midpoint of the space vector, e.g. start (0,0,0) plus (2,4,6) gives (1,2,3).
        /// </summary>
        IPoint3D GetVectorCenterPoint(ISpaceVector3D aSpaceVector3D);
    }
}
