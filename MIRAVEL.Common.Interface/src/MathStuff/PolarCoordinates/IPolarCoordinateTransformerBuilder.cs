/*
 * Declares getting a polar coordinate transformer bound to a new origin point.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.PolarCoordinates {
	public interface IPolarCoordinateTransformerBuilder {
		#region method + property declarations
		IPolarCoordinateTransformer Create(IPoint2D aNewPolarCoordinateOrigin);
		#endregion
	}
}
