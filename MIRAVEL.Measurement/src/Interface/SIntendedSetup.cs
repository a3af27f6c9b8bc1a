using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.Interface
{
	/// <summary>
	/// Each wheel set carries several DN entries, so one intended setup exists per wheel set and
	/// DN.
	/// </summary>
	[ComVisible(false)]
	public struct SIntendedSetup
	{
		public string Material;
		public int DN;
		public List<SWheelSetup> WheelSetup; //Each Wheelset has X DNs -> each wheelset has X Intended setups
		public List<bool> Lift;
	};
}
