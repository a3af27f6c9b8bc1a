using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.Interface
{
	/// <summary>
	/// Unknown is -1 and Front is 0; later members number on implicitly, so inserting one shifts
	/// every following value.
	/// </summary>
	[ComVisible(false)]
	public enum ELateralUnitComponent
	{
		/// <summary>
		/// Unbekannt
		/// </summary>
		Unknown = -1,

		/// <summary>
		/// Frontscheibe
		/// </summary>
		Front = 0,

		/// <summary>
		/// Rückscheibe
		/// </summary>
		Rear,

		/// <summary>
		/// Randscheibe
		/// </summary>
		Edge,

		/// <summary>
		/// Mittelscheibe
		/// </summary>
		Center,

		/// <summary>
		/// Rollachse
		/// </summary>
		RollAxis,

		/// <summary>
		/// Nickachse
		/// </summary>
		PitchAxis,

		/// <summary>
		/// Gierachse
		/// </summary>
		YawAxis,

		/// <summary>
		/// Branch
		/// </summary>
		Branch
	};
}
