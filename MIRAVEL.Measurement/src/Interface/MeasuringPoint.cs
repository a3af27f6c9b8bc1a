/*
 * Holds the pan and rotation angles of one measuring point together with its x, y and r12 values.
 */
using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.Interface
{
	[ComVisible(false)]
	public struct MeasuringPoint
	{
		public double panAngle;
		public double rotAngle;

		public double x;
		public double y;
		public double r12;
	}
}
