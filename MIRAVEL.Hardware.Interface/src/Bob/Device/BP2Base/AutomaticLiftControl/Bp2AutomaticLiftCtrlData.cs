/*
 * Holds one set of lift control values: the distance to the bottom, the distance to the top and
 * the centering lift process, all fixed at construction.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl
{
	public class Bp2AutomaticLiftCtrlData
	{
		public Bp2AutomaticLiftCtrlData(int aDistanceToBottom, int aDistanceToTop, EAutomaticCenteringLiftProcess aAutomaticCenteringLiftProcess)
		{
			DistanceToBottom = aDistanceToBottom;
			DistanceToTop = aDistanceToTop;
			AutomaticCenteringLiftProcess = aAutomaticCenteringLiftProcess;
		}

		/// <summary>
		/// The setters are private, so these values only come from the constructor.
		/// </summary>
		public int DistanceToBottom { get; private set; }
		public int DistanceToTop { get; private set; }
		public EAutomaticCenteringLiftProcess AutomaticCenteringLiftProcess { get; private set; }
	}
}
