/*
 * Stateful intersector: set the sphere and the line first, each via a WPF or an IPoint3D overload,
 * then call GetIntersections to get parameter-and-position pairs.
 */
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface ISphereLineIntersector
    {
        void SetSphere(Point3D aCenterPosition, double aRadius);

        void SetSphere(IPoint3D aCenterPosition, double aRadius);

        void SetLine(Point3D aStartPosition, Vector3D aLineDirection);

        void SetLine(IPoint3D aStartPosition, IVector3D aLineDirection);

        IList<IParmeterIntersection3D> GetIntersections();
    }
}
