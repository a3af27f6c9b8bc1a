/*
 * Measures damage and object sizes from points given as camera rotation and pan angles, set up by
 * SetParameter with tractor, wheel and camera placement details.
 */
namespace MIRAVEL.Measurement.Interface
{
	public interface IMeasurementDamage
	{
		int SetParameter(double aDiameter, string aTractor, bool aCentered, bool aLiftAvailable, double aHeightOfStroke, string aWheelset, EWheelType aWheeltype, bool aTractorAttachment, int aCamConnector, int aHeightPosition);
		bool IsValidMeasuringPoint(double aRotationAngle, double aPanAngle);
		bool SetMeasuringPoint(double aRotationAngle, double aPanAngle);
		/// <summary>
		/// The size comes back through the ref parameter, separate from the bool result.
		/// </summary>
		bool ComputeDamage(ref double aDamageSize);
		bool ComputeObject(ref double aObjectSize);
		int GetNextMeasPointIdx();
		void ResetMeasuringPoints();
	}
}
