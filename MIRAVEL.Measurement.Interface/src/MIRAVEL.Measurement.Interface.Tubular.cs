/*
 * Wraps a single System.Drawing.Point in the Coordinates field.
 */
namespace MIRAVEL.Measurement.Interface {
	using System.Drawing;

	public struct Tubular {
		public Point Coordinates;
	}
}
