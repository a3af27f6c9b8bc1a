/*
 * Creates a point-wrapper factory from a given condition matrix and default-result vector,
 * returning a new instance on each call with no checks on the arguments.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public class Point3DWrapperFactoryFactory : IPoint3DWrapperFactoryFactory
    {
        #region IPoint3DWrapperFactoryFactory Members

        public IPoint3DWrapperFactory CreateFactory(IPoint3DWrapperConditionMatrix aConditionMatrix, IPoint3DWrapperDefaultResultVector aDefaultResultVector)
        {
            return new Point3DWrapperFactory(aConditionMatrix, aDefaultResultVector);
        }

        #endregion
    }
}
