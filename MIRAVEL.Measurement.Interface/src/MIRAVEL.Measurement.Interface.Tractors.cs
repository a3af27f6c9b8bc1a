/*
 * Defines an inner-diameter record by material and DN, and a damage-measurement contract
 * configured with tractor, wheel and camera-position parameters and fed rotation and pan angle
 * points.
 */
namespace MIRAVEL.Measurement.Interface {
	public struct SInnerDiameter {
		public string Material;
		public int DN;
		public int InnerDiameter;

		/// <param name="aMaterial">[PVC | STZ]</param>
		public SInnerDiameter( string aMaterial, int aDN, int aInnerDiameter ) {
			Material = aMaterial;
			DN = aDN;
			InnerDiameter = aInnerDiameter;
		}
	}
	
	
	public interface IMeasurementDamage {
		void SetParameter( double aDiameter, string aTractor, bool aCentered, bool aLiftAvailable, double aHeightOfStroke, string aWheelset, EWheelType aWheeltype, bool aTractorAttachment, int aCamConnector, int aHeightPosition );
		bool IsValidMeasuringPoint( double aRotationAngle, double aPanAngle );
		void SetMeasuringPoint( double aRotationAngle, double aPanAngle );
		/// <summary>
		/// Both compute methods report success as a bool and write the size into the ref argument.
		/// </summary>
		bool ComputeDamage(ref double aDamageSize);
		bool ComputeObject(ref double aObjectSize);
		int GetNextMeasPointIdx();
		void ResetMeasuringPoints();
	}
}
