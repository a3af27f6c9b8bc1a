/*
 * Declares getting a polar coordinate helper either with no arguments or for a given origin point.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.PolarCoordinates {
	public interface IPolarCoordinateHelperBuilder {
		#region method + property declarations
		IPolarCoordinateHelper Create();

		IPolarCoordinateHelper Create(IPoint2D aPolarCoordinateOrigin);
		#endregion
	}
}
