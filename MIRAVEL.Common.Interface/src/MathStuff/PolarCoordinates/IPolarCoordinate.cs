/*
 * Declares a mutable polar coordinate, a radius and an angle, that also implements ICanBeNull.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.PolarCoordinates {
	public interface IPolarCoordinate : ICanBeNull {
		#region method + property declarations
		double Radius { get; set; }
		IAngle Angle { get; set; }
		#endregion
	}
}
