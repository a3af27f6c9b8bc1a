/*
 * Combines a condition matrix and a default result vector into one point wrapper factory.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    public interface IPoint3DWrapperFactoryFactory
    {
        IPoint3DWrapperFactory CreateFactory(IPoint3DWrapperConditionMatrix aConditionMatrix,
            IPoint3DWrapperDefaultResultVector aDefaultResultVector);
    }
}
