/*
 * Exposes the air cutter by asking the container on every Instance read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
	public static class AirCutter
	{
		public static IAirCutter Instance
		{
			get { return ContainerProvider.Container.GetInstance<IAirCutter>(); }
		}
	}
}
