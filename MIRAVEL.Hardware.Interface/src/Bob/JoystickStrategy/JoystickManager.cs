/*
 * Gives static access to the joystick manager, resolved from the container on every read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob.JoystickStrategy
{
	public static class JoystickManager
	{
		public static IJoystickManager Instance
		{
			get
			{
				return ContainerProvider.GetInstance<IJoystickManager>();
			}
		}
	}
}
