/*
 * The setup data of one named tractor, with its wheel setups, intended setups and camera setups
 * kept as lists.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.Interface
{
	[ComVisible(false)]
	public struct STractorSetup
	{
		public string TractorName;
		public List<SWheelSetup> WheelSetup;
		public List<SIntendedSetup> IntendedSetup;
		public List<SCameraSetup> CameraSetup;
	};
}
