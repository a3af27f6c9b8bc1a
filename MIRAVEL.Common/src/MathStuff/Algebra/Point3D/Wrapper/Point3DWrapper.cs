using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    /// <summary>
    /// This wrapper will wrap a <see cref="IPoint3D"/> and together with an <see cref="IPoint3DWrapperConditionMatrix"/>
    /// it can control, wether the point has write or readacces to X, Y and Z-Values.
    /// 
    /// For each X, Y and Z value a <see cref="IPoint3DWrapperDefaultResultVector"/> exist, which returns a default value, if the 
    /// get is denied.
    /// </summary>
    public class Point3DWrapper : Point3DWrapperBase, IPoint3DWrapper
    {
        private readonly IPoint3D m_Point;

        /// <summary>
        /// The wrapped point is kept by reference, so allowed writes change the caller's point
        /// directly.
        /// </summary>
        public Point3DWrapper(IPoint3D aPointToBeWrapped, IPoint3DWrapperConditionMatrix aConditionMatrix, IPoint3DWrapperDefaultResultVector aDefaultReturnValues) 
            : base(aPointToBeWrapped, aConditionMatrix, aDefaultReturnValues)
        {
            m_Point = aPointToBeWrapped;
        }

        /// <summary>
        /// Removes one layer only; use the unwrapper to reach the innermost point.
        /// </summary>
        public IPoint3D UnWrap()
        {
            return m_Point;
        }

        /// <summary>
        /// The inner point is cloned, but the condition matrix and defaults are shared with the
        /// clone.
        /// </summary>
        protected override IPoint3D Clone_(IPoint3DWrapperConditionMatrix aConditionMatrix, IPoint3DWrapperDefaultResultVector aDefaultReturnValues)
        {
            return new Point3DWrapper(m_Point.ClonePoint3D(), aConditionMatrix, aDefaultReturnValues);
        }
    }
}
