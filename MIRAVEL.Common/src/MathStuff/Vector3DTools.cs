/*
 * Instance wrapper that forwards to Vector3DStaticTools for a space vector's center point and for
 * conversion to WPF Vector3D. Vector3DArithmeticHelper resolves it from the container for its
 * matrix transforms.
 */
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector3D;

namespace MIRAVEL.Common.MathStuff
{
    public class Vector3DTools : IVector3DTools
    {
        #region IVector3DTools Members

        public IPoint3D GetVectorCenterPoint(ISpaceVector3D aSpaceVector3D)
        {
            return Vector3DStaticTools.GetVectorCenterPoint(aSpaceVector3D);
        }

        #endregion

        #region IIVector3DToVector3D Member

        public Vector3D ToVector3D(IVector3D aVector)
        {
            return Vector3DStaticTools.ToVector3D(aVector);
        }

        #endregion
    }
}
