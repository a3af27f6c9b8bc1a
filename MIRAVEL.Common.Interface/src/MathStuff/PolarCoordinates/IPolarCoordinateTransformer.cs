/*
 * Declares transforming a given polar coordinate; the method returns nothing, so any result can
 * only come back through the mutable argument.
 */
namespace MIRAVEL.Common.Interface.MathStuff.PolarCoordinates {
	public interface IPolarCoordinateTransformer {
		#region method + property declarations
		void Transform(IPolarCoordinate aPolarCoordinate);
		#endregion
	}
}
