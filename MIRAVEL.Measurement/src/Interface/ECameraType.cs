namespace MIRAVEL.Measurement.Interface
{
	/// <summary>
	/// Values are numbered explicitly, so keep each existing number fixed when adding or reordering
	/// camera types; Unknown stays zero.
	/// </summary>
	public enum ECameraType
	{
		/// <summary>
		/// unbekannt
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Orion 2.5"
		/// </summary>
		Orion2Point5 = 1,

		/// <summary>
		/// Orion
		/// </summary>
		Orion2 = 2,

		/// <summary>
		/// Argus 4"
		/// </summary>
		Argus4 = 3,

		/// <summary>
		/// Argus
		/// </summary>
		Argus5 = 4,

		/// <summary>
		/// Hydrus
		/// </summary>
		Hydrus = 5,

		/// <summary>
		/// Juno
		/// </summary>
		Juno = 6,

		/// <summary>
		/// Orpheus
		/// </summary>
		Orpheus = 7,

		/// <summary>
		/// Cerberus
		/// </summary>
		Cerberus = 8
	}
}
