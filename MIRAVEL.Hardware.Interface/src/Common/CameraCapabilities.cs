/*
 * Gives static access to the camera capabilities, resolved from the container each time Instance
 * is read.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Common
{
	public static class CameraCapabilities
	{
		public static ICameraCapabilities Instance
		{
			get
			{
				return ContainerProvider.Container.GetInstance<ICameraCapabilities>();
			}
		}
	}
}
