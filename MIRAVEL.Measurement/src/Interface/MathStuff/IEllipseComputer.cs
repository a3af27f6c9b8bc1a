/*
 * Computes an ellipse from a given point list, or through the parameterless Compute, with a point
 * manager, a component type and a minimum point count.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MIRAVEL.Measurement.Interface.Manager;

namespace MIRAVEL.Measurement.Interface.MathStuff
{
	[ComVisible(false)]
	public interface IEllipseComputer
	{
		ELateralUnitComponent PointType { get; set; }

		IPoint2DManager Point2DManager { get; set; }

		int MinNumPoints { get; }

		IEllipse Compute();
		IEllipse Compute(IList<IPoint2D> points);
	}
}
