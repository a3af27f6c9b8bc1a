/*
 * Point wrapper that adds the PointID of the wrapped point to the base wrapper behaviour, which is
 * set by a condition matrix and a default result vector.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper;

namespace MIRAVEL.Common.MathStuff
{
    public class Point3DWithPointIDWrapper : Point3DWrapperBase, IPoint3DWithPointID, IPoint3DWrapper
    {
        private readonly IPoint3DWithPointID m_PointWithID;

        public Point3DWithPointIDWrapper(IPoint3DWithPointID aPointWithId, IPoint3DWrapperConditionMatrix aPoint3DWrapperConditionMatrix, IPoint3DWrapperDefaultResultVector aPoint3DWrapperDefaultResultVector)
            : base(aPointWithId, aPoint3DWrapperConditionMatrix, aPoint3DWrapperDefaultResultVector)
        {
            m_PointWithID = aPointWithId;
        }

        /// <summary>
        /// Returns the inner point given to the constructor, not this wrapper.
        /// </summary>
        public IPoint3D UnWrap()
        {
            return m_PointWithID;
        }

        public long PointID
        {
            get
            {
                // Read directly from the inner point on each access.
                return m_PointWithID.PointID;
            }
        }
        
        /// <summary>
        /// Clones the inner point rather than the wrapper, then wraps the copy with the given
        /// matrix and vector, so a clone is again a PointID wrapper.
        /// </summary>
        protected override IPoint3D Clone_(IPoint3DWrapperConditionMatrix aConditionMatrix, IPoint3DWrapperDefaultResultVector aDefaultReturnValues)
        {
            return new Point3DWithPointIDWrapper((m_PointWithID.ClonePoint3D()) as IPoint3DWithPointID, aConditionMatrix, aDefaultReturnValues);
        }
    }
}
