namespace MIRAVEL.Measurement.Interface {
	
	/// <summary>
	/// Adds deformation over the collected laser points to the shared point handling. All six
	/// results come back through ref parameters, and the bool reports whether a result could be
	/// formed. The per-parameter formulas show, for example, that a minimum of 90 against a maximum
	/// of 100 gives a reduction of -10 percent.
	/// </summary>
	public interface IMeasurementDeformationLaserIntern: IMeasurementLaserIntern, IMeasurementLaserCommon {
		/// <param name="aDiameterReductionPercent">Relative reduction of the smallest measured diameter: _  (adMinMessprofil/dMaxMessprofil - 1) * 100;</param>
		/// <param name="aDiameterReductionMm">Actual reduction of the smallest measured diameter: (adMinMessprofil - dMaxMessprofil)  </param>
		/// <param name="aCrossSectionReductionPercent">Relative reduction of the smallest measured cross-section: _   (adMinMessprofil*adMinMessprofil/dMaxMessprofil/dMaxMessprofil - 1) * 100; </param>
		/// <param name="aMinDiameter">Smallest diameter of the measurements: (dMinMessprofil) </param>
		/// <param name="aMaxDiameter">Highest diameter of the measurements: (dMaxMessprofil) </param>
		/// <param name="aAverageDiameter">Average diameter of the measurements: (dDurchShnittMesprofil)</param>
		bool ComputeDeformation( ref double aDiameterReductionPercent, ref double aDiameterReductionMm,
									   ref double aCrossSectionReductionPercent, ref double aMinDiameter,
									   ref double aMaxDiameter, ref double aAverageDiameter );
	}
}
