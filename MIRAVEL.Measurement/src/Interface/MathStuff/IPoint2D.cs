/*
 * A mutable 2D point with X and Y and a distance to another point.
 */
using System.Runtime.InteropServices;
namespace MIRAVEL.Measurement.Interface.MathStuff
{
	[ComVisible(false)]
	public interface IPoint2D
	{
		double X { get; set; }
		double Y { get; set; }

		double Distance(IPoint2D other);
	}
}
