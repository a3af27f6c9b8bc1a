/*
 * Declares creating points that carry a long point ID from raw coordinates, a WPF Point3D or an
 * IPoint3D, or from an existing point that already carries an ID.
 */
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common
{
    public interface IPoint3DWithPointIDFactory
    {
        IPoint3DWithPointID Create(long aPointID, double aX, double aY, double aZ);

        IPoint3DWithPointID Create(long aPointID, System.Windows.Media.Media3D.Point3D aPoint);

        IPoint3DWithPointID Create(long aPointID, IPoint3D aPoint);

        IPoint3DWithPointID Create(IPoint3DWithPointID aPointWithPointId);

        IPoint3DWithPointID Create(IPoint3DWithIDAndPointAttributeSewage aPointIdAndPointAttribute);
    }
}
