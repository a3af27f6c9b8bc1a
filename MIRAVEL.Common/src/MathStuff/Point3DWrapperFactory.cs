/*
 * Wraps points with the condition matrix and default result vector fixed at construction, so every
 * wrapper from one factory instance gets the same pair.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff
{
    public class Point3DWrapperFactory : IPoint3DWrapperFactory
    {
        private readonly IPoint3DWrapperConditionMatrix m_Point3DWrapperConditionMatrix;
        private readonly IPoint3DWrapperDefaultResultVector m_aPoint3DWrapperDefaultResultVector;

        public Point3DWrapperFactory(IPoint3DWrapperConditionMatrix aPoint3DWrapperConditionMatrix, IPoint3DWrapperDefaultResultVector aPoint3DWrapperDefaultResultVector)
        {
            m_Point3DWrapperConditionMatrix = aPoint3DWrapperConditionMatrix;
            m_aPoint3DWrapperDefaultResultVector = aPoint3DWrapperDefaultResultVector;
        }


        public IPoint3DWrapper CreateWrap(IPoint3D aPoint)
        {
            return new Point3DWrapper(aPoint, m_Point3DWrapperConditionMatrix, m_aPoint3DWrapperDefaultResultVector);
        }

        /// <summary>
        /// The overload is picked by the argument's compile-time type, so a point with an ID held
        /// in an IPoint3D variable gets a Point3DWrapper instead.
        /// </summary>
        public IPoint3DWrapper CreateWrap(IPoint3DWithPointID aPoint)
        {
            return new Point3DWithPointIDWrapper(aPoint, m_Point3DWrapperConditionMatrix, m_aPoint3DWrapperDefaultResultVector);
        }
    }
}
