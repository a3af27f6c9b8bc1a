/*
 * Scales the points of a list about a center. Null references throw. A null-object list or center
 * leaves the points untouched. Otherwise one scale transform is built and passed with each point
 * to the arithmetic helper's Transform.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Computation.Position;

namespace MIRAVEL.Common.MathStuff.Computation.Position
{
    public class Point3DListScaler: IPoint3DListScaler
    {
        #region [Member Variables]
        private readonly ITransform3DBuilder m_TransformBuilder;
        private readonly IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
        #endregion

        #region [Constructors]
        public Point3DListScaler(ITransform3DBuilder aTransformBuilder, IPoint3DArithmeticHelper aPoint3DArithmeticHelper)
        {
            m_TransformBuilder = aTransformBuilder;
            m_Point3DArithmeticHelper = aPoint3DArithmeticHelper;
        }
        #endregion

        #region [Interface IPoint3DListScaler]
        public void Scale(IPoint3DList aPointList, double aScale, IPoint3D aScaleCenter)
        {
            if (aPointList is null)
            {
                throw new ArgumentNullException(nameof(aPointList));
            }

            if (aScaleCenter is null)
            {
                throw new ArgumentNullException(nameof(aScaleCenter));
            }

            // The null-object cases return quietly, so a caller cannot tell them apart from a
            // completed scaling.
            if(aPointList.IsNull || aScaleCenter.IsNull)
            {
                return;
            }

            // The transform is built once from the factor and center and reused for every point.
            var transform = m_TransformBuilder.GetScaleTransform(aScale, aScaleCenter);

            // The loop does not filter null-object points, unlike the scale computer, which skips
            // them.
            foreach(var position in aPointList.Points)
            {
                m_Point3DArithmeticHelper.Transform(position, transform);
            }
        } 
        #endregion

    }
}
