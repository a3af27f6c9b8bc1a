/*
 * Creates default-result vectors for point wrappers from one value, three per-axis values or an
 * existing point, each call forwarding its arguments to the matching constructor of a new
 * instance.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public class Point3DWrapperDefaultResultVectorFactory : IPoint3DWrapperDefaultResultVectorFactory
    {
        #region IPoint3DWrapperDefaultResultVectorFactory Members

        public IPoint3DWrapperDefaultResultVector Create(double aValue)
        {
            return new Point3DWrapperDefaultResultVector(aValue);
        }

        public IPoint3DWrapperDefaultResultVector Create(double aValueX, double aValueY, double aValueZ)
        {
            return new Point3DWrapperDefaultResultVector(aValueX, aValueY, aValueZ);
        }

        public IPoint3DWrapperDefaultResultVector Create(IPoint3D aPoint3D)
        {
            return new Point3DWrapperDefaultResultVector(aPoint3D);
        }

        #endregion
    }
}
