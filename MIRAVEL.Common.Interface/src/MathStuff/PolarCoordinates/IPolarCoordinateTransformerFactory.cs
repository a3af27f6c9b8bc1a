/*
 * Works like the transformer builder, but also takes a polar coordinate helper builder as an
 * explicit dependency.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.PolarCoordinates {
	public interface IPolarCoordinateTransformerFactory {
		#region method + property declarations
		IPolarCoordinateTransformer Create(IPoint2D aNewPolarCoordinateOrigin, IPolarCoordinateHelperBuilder aHelperBuilder);
		#endregion
	}
}
