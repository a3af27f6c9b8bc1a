/*
 * Declares converting an IPoint3D into a WPF Media3D Point3D value.
 */
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common
{
    public interface IIPoint3DToPoint3D
    {
        System.Windows.Media.Media3D.Point3D ToPoint3D(IPoint3D aPoint);
    }
}
