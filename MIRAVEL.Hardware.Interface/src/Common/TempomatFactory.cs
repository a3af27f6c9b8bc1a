/*
 * Gives static access to the tempomat factory, resolved from the container on each read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Common
{
	public static class TempomatFactory
	{
		public static ITempomatFactory Instance
		{
			get
			{
				return ContainerProvider.Container.GetInstance<ITempomatFactory>();
			}
		}
	}
}
