/*
 * Declares conversion between 2D points and polar coordinates in both directions.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.PolarCoordinates {
	public interface IPolarCoordinateHelper {
		#region method + property declarations
		IPoint2D ToPoint2D(IPolarCoordinate aPolarCoordinate);

		IPolarCoordinate ToPolarCoordinate(IPoint2D aPoint2D);
		#endregion
	}
}
