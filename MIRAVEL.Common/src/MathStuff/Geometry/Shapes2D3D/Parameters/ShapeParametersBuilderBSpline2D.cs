/*
 * Builds 2D B-spline parameters through the injected factory, either from an existing B-spline
 * shape or from a flat double array laid out as order, continuity order, all X components, then
 * all Y components. Invalid or missing input is handled through the null parameters created by
 * CreateParametersNull.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using Unity;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersBuilderBSpline2D :
        ShapeParametersBuilderSpecializedBase<IShapeParametersBSpline2D, IBSpline2D>,
        IShapeParametersBuilderBSpline2D
    {
        /// <summary>
        /// The two leading header slots hold the order and the continuity order; the control point
        /// data starts right after them.
        /// </summary>
        private const int MIN_NUM_PARAMS_BSPLINE = 2;

        public ShapeParametersBuilderBSpline2D([Dependency]IShapeParametersFactory aParametersFactory) : base(aParametersFactory)
        {
        }

        /// <summary>
        /// The count must be even, so the data after the two header slots splits into X and Y
        /// halves of equal size.
        /// </summary>
        protected override bool CheckNumParams(int aNumParams)
        {
            return (aNumParams >= MIN_NUM_PARAMS_BSPLINE) && (aNumParams % 2 == 0);
        }

        protected override IShapeParametersBSpline2D CreateFromDoubleArray(double[] aDoubleValues)
        {
            int length = aDoubleValues.Length;
            // The casts truncate toward zero, so 3.9 becomes order 3.
            int order = (int)aDoubleValues[0];
            int continuityOrder = (int)aDoubleValues[1];

            IList<double> controlPointsX = new List<double>();
            IList<double> controlPointsY = new List<double>();

            int index = MIN_NUM_PARAMS_BSPLINE;
            // Example: a length of 8 gives count (8 - 2) / 2 = 3. X is read from indices 2 to 4
            // and Y from indices 5 to 7.
            int count = (length - index) / 2;

            for (int i = index; i < (index + count); i++)
            {
                controlPointsX.Add(aDoubleValues[i]);
            }
            for (int i = index + count; i < length; i++)
            {
                controlPointsY.Add(aDoubleValues[i]);
            }
            return m_ParametersFactory.CreatePrametersBSpline2D(order, continuityOrder, controlPointsX, controlPointsY);
        }
        protected override IShapeParametersBSpline2D CreateParametersNull()
        {
            return m_ParametersFactory.CreateParametersBSpline2DNull();
        }



        protected override IShapeParametersBSpline2D CreateFromShapeSpecialized(IBSpline2D aBSpline2D)
        {
            // The count only presizes the lists. ControlPoints is then enumerated a second time to
            // split X and Y.
            var controlPointCount = aBSpline2D.ControlPoints.Count();
            IList<double> controlPointsX = new List<double>(controlPointCount);
            IList<double> controlPointsY = new List<double>(controlPointCount);
            foreach (IBSplineControlPoint2D controlPoint2D in aBSpline2D.ControlPoints)
            {
                controlPointsX.Add(controlPoint2D.X);
                controlPointsY.Add(controlPoint2D.Y);
            }
            return m_ParametersFactory.CreatePrametersBSpline2D(aBSpline2D.SplineOrder, aBSpline2D.ContinuityOrder, controlPointsX, controlPointsY);
        }

    }
}
