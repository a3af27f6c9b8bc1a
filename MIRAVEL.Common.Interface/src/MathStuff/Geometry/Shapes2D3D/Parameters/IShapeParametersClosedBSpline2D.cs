/*
 * Extends the open B-spline parameters with a spline origin, an explicit knot sequence and a range
 * start, the extra inputs IShapeFactory.CreateClosedBSpline2D takes.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersClosedBSpline2D : IShapeParametersBSpline2D, IShapeParameters2D, IShapeParameters, ICanBeNull {
		#region method + property declarations
		double SplineOriginX { get; }
		double SplineOriginY { get; }
		IEnumerable<double> Knots { get; }
		double RangeStart { get; }
		#endregion
	}
}
