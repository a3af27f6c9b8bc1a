/*
 * A mutable pair of a Lambda value and a Point3D position, returned through
 * IParmeterIntersection3D; nothing is computed here.
 */
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    public class ParmeterIntersection3D : IParmeterIntersection3D
    {

        public ParmeterIntersection3D(double aLambda, Point3D aPosition)
        {
            Lambda = aLambda;
            Position = aPosition;
        }

        public double Lambda { get; set; }
        public Point3D Position { get; set; }
    }
}
