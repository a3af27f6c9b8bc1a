/*
 * Extends the generic 2D parameter builder with typed helpers that read a flat sequence of
 * doubles. Each helper returns the concrete B-spline, circle, ellipse or rectangle parameter
 * interface, not the general IShapeParameters2D.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParameters2DBuilder : IShapeParametersBuilder<IShape2D, IShapeParameters2D> {
		#region method + property declarations
		IShapeParametersBSpline2D CreateParametersBSpline2D(IEnumerable<double> aDoubleValues);
		IShapeParametersCircle2D CreateParametersCircle2D(IEnumerable<double> aDoubleValues);
		IShapeParametersEllipse2D CreateParametersEllipse2D(IEnumerable<double> aDoubleValues);

		IShapeParametersRectangle2D CreateParametersRectangle2D(IEnumerable<double> aDoubleValues);
		#endregion
	}
}
