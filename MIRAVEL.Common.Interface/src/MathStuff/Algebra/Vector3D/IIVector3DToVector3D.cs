/*
 * Converts an IVector3D to WPF's Vector3D. The type name is fully qualified because inside this
 * namespace Vector3D names the namespace.
 */
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Vector3D
{
    public interface IIVector3DToVector3D
    {
        System.Windows.Media.Media3D.Vector3D ToVector3D(IVector3D aVector);
    }
}
