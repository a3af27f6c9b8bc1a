/*
 * Declares creating a polar coordinate from a radius and an angle, or a null instance through
 * CreateNull.
 */
namespace MIRAVEL.Common.Interface.MathStuff.PolarCoordinates {
	public interface IPolarCoordinateFactory {
		#region method + property declarations
		IPolarCoordinate Create(double aRadius, IAngle aAngle);
		IPolarCoordinate CreateNull();
		#endregion
	}
}
