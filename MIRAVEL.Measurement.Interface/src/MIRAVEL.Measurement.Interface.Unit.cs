namespace MIRAVEL.Measurement.Interface {
	using MIRAVEL.Common.Interface;
	using MIRAVEL.Common.Interface.UnitSystem;

	/// <summary>
	/// Callers should use UnitHelper and CurrentUnitSystem. The members marked deprecated below are
	/// kept only for older callers.
	/// </summary>
	public interface IMetricImperialSettings {

		void InitImperialMetricUnitSystem();

		IUnitHelper UnitHelper { get; }

		EUnitSystem CurrentUnitSystem { get; set; }

		/// <remarks>Deprecated!! should no longer be used</remarks>
		EUnits CurrentUnitMilliMeterOrInch { get; set; }

		/// <remarks>Deprecated!! should no longer be used</remarks>
		string UnitStringMilliMeterOrInch{ get; set;}

		/// <summary>
		/// Usage for temperature 0C, B=4.22mm, air pressure data 123mm
		/// </summary>
		/// <remarks>Deprecated!! should no longer be used</remarks>
		string UnitFormatMilliMeter0DigitsInch1Digit { get; set; }

		/// <summary>
		/// FF.FFF
		/// </summary>
		/// <remarks>Deprecated!! should no longer be used</remarks>
		string UnitFormatMilliMeterMinimumDigitsInch3OrMinimumDigits {
			get;
			set;
		}

		/// <summary>
		/// FractionDigits can be set, but FractionDigitsResult is read-only and may differ from it.
		/// </summary>
		int FractionDigits {
			get;
			set;
		}
		int FractionDigitsResult { get; }
	}
}
