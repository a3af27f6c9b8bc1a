using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.Interface
{
	/// <summary>
	/// Unknown is -1 so that PVC starts at zero; STZ follows as 1.
	/// </summary>
	[ComVisible(false)]
	public enum EMaterial
	{
		/// <summary>
		/// Unknown
		/// </summary>
		Unknown = -1,

		/// <summary>
		/// Poly Vinyl Chloride
		/// </summary>
		PVC = 0,

		STZ
	}
}
