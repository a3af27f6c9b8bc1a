/*
 * Describes an ellipse by its center, two radii and an angle, plus a settable array of raw
 * parameters.
 */
using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.Interface.MathStuff
{
	[ComVisible(false)]
	public interface IEllipse
	{
		IPoint2D Center { get; }
		double Rx { get; }
		double Ry { get; }
		double Angle { get; }

		double[] Parameters { get; set; }
	}
}
