/*
 * Adds, on top of the shared laser point contracts, a diameter written into a ref argument and
 * classification of a measured diameter into an int.
 */
namespace MIRAVEL.Measurement.Interface {
	
	public interface IMeasurementDiameterLaserIntern: IMeasurementLaserIntern, IMeasurementLaserCommon {
		void ComputeDiameter(ref double aDiameter);

		/// <param name="aClassifiedDN">Example for DN70: returns 70, +30, +60</param>
		bool Classify(double aMeasuredDiameter, ref int aClassifiedDN);
	}
}
