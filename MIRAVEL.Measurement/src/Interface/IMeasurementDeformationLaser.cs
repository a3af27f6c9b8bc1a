/*
 * Adds to the laser point collection contract a deformation computation that returns three
 * reduction values by reference.
 */
namespace MIRAVEL.Measurement.Interface
{
	public interface IMeasurementDeformationLaser : IMeasurementLaser
	{
		bool ComputeDeformation(ref double aDiameterReductionPercent, ref double aDiameterReductionMm, ref double aCrossSectionReductionPercent);
	}
}
