/*
 * Declares creating ID-bearing points from a WPF Point3D, optionally with a sewage attribute or,
 * with an int ID, a color.
 */
using System.Drawing;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IPoint3DWithIDFactory
    {
        IPoint3DWithID Create(long aId, Point3D aPoint);

        IPoint3DWithID Create(long aId, Point3D aPoint, EPointAttributeSewage? aAttribute);

        IPoint3DWithID Create(int aId, Point3D aPosition, System.Drawing.Color aColor);
    }
}
