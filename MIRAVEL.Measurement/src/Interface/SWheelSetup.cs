/*
 * Describes one wheel option by its index, name, wheel type, integer radius, tractor add-on flag
 * and track.
 */
using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.Interface
{
	[ComVisible(false)]
	public struct SWheelSetup
	{
		public int Index;
		public string WheelName;
		public EWheelType Wheeltype;
		public int Radius;
		public bool TractorAddOn;
		public double Track;
	};
}
