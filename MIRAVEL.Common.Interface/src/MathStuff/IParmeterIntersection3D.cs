/*
 * Declares an intersection result holding a Lambda parameter and a WPF Point3D position.
 */
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IParmeterIntersection3D
    {
        double Lambda { get; }
        Point3D Position { get; }
    }
}
