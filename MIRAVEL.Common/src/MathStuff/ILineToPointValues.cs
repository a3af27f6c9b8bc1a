using MIRAVEL.Common.Interface.Tools;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.MathStuff
{
    public interface ILineToPointValues : ICanBeNull
    {
        /// <summary>
        /// Distance through space including height; DistanceInXYPlane2D ignores z.
        /// </summary>
        double Distance3D 
        { 
            get; 
        }

        /// <summary>
        /// Distance on x,y Plane (Plan view) (HDistance)
        /// </summary>
        double DistanceInXYPlane2D
        { 
            get; 
        }

        /// <summary>
        /// Schnittpunkt 3D
        /// </summary>
        Point3D PointOnLine
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Liegt nach der Berechnung rechts oder links vom Schnittpunkt. Wird erst berechnet wenn der Planview berechnete Schnittpunkt bestimmt ist, sonst null.
        /// </summary>
        bool? OnRightHandSide
        { 
            // Test HasValue first; reading Value while it is null throws
            // InvalidOperationException.
            get; 
        }
    }
}
