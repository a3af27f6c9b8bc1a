/*
 * Holds per-axis fallback values that the point wrapper returns when a get condition fails. All
 * constructors funnel into the three-value one, and private setters keep the values fixed after
 * construction.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public class Point3DWrapperDefaultResultVector : IPoint3DWrapperDefaultResultVector
    {
        /// <summary>
        /// Example: new Point3DWrapperDefaultResultVector(0) gives (0, 0, 0).
        /// </summary>
        public Point3DWrapperDefaultResultVector(double aValue)
            : this(aValue, aValue, aValue)
        {
        }
        public Point3DWrapperDefaultResultVector(double aValueX, double aValueY, double aValueZ)
        {
            DefaultResultX = aValueX;
            DefaultResultY = aValueY;
            DefaultResultZ = aValueZ;
        }

        /// <summary>
        /// Copies the point's X, Y and Z once, at construction; later changes to that point are not
        /// reflected.
        /// </summary>
        public Point3DWrapperDefaultResultVector(IPoint3D aPoint3D)
            : this(aPoint3D.X, aPoint3D.Y, aPoint3D.Z)
        {
            
        }
        public double DefaultResultX { get; private set; }
        public double DefaultResultY { get; private set; }
        public double DefaultResultZ { get; private set; }
    }
}
