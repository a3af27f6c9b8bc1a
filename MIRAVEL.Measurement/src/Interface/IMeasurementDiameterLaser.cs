/*
 * Adds to the laser point collection contract a diameter computation and a classification into a
 * DN value.
 */
namespace MIRAVEL.Measurement.Interface
{
	public interface IMeasurementDiameterLaser : IMeasurementLaser
	{
		bool ComputeDiameter(ref double aDiameter);
		bool Classify(double aMeasuredDiameter, ref int aClassifiedDN);
	}
}
