/*
 * One camera placement option: lift and tractor attachment flags, connector, height position and
 * OAD.
 */
using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.Interface
{
	[ComVisible(false)]
	public struct SCameraSetup
	{
		public bool Lift;
		public bool TractorAttachment;
		public int CamConnector;
		public int HeightPosition;
		public int OAD;
	};
}
