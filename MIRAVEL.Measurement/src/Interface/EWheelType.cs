namespace MIRAVEL.Measurement.Interface
{
	/// <summary>
	/// Explicit values; keep them fixed, with Unknown at zero.
	/// </summary>
	public enum EWheelType
	{
		/// <summary>
		/// unbekannt
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Felge
		/// </summary>
		Rim = 1,

		/// <summary>
		/// Granulate
		/// </summary>
		Granulate = 2,

		/// <summary>
		/// Profile
		/// </summary>
		Profile = 3,

		/// <summary>
		/// Luftbereift
		/// </summary>
		Pneumatic = 4
	}
}
