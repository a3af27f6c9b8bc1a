/*
 * Declares producing WPF quaternions either from three axis angles or by bending a current
 * orientation, relative to a settable BaseDirection.
 */
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    public interface IQuaternionBuilder
    {
        System.Windows.Media.Media3D.Vector3D BaseDirection { get; set; }

        Quaternion GetFromAngles(IAngle angleX, IAngle angleY, IAngle angleZ);

        Quaternion GetFromBend(Quaternion currentDirection, IAngle bendAngle, IAngle clockAngle);
    }
}
