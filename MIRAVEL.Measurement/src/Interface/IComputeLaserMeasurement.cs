/*
 * Laser measurement math: a diameter from three x/y point pairs, a deformation from a list of
 * measuring points, and rotation and pan angles turned into coordinates.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.Interface
{
	[ComVisible(false)]
	public interface IComputeLaserMeasurement
	{
		double ComputeDiameter(double aX1, double aY1, double aX2, double aY2, double aX3, double aY3);

		/// <summary>
		/// The bool is the result; the three reduction values come back through the ref parameters.
		/// </summary>
		bool ComputeDeformation(List<MeasuringPoint> aListMeasPoint, ref double aDiameterReductionPercent, ref double aDiameterReductionMm, ref double CrossSectionReductionPercent);

		void calcCoordiantes(double aRotAngle, double aPanAngle, ref double aX, ref double aY);

		void calcConstants(int aP1, int aP2, int aP3);
	}
}
