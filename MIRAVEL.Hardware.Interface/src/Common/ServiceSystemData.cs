/*
 * Resolves the system data service from the container by its registered name on each read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Common
{
	public static class ServiceSystemData
	{
		public static IServiceSystemData Instance
		{
			get { return ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData"); }
		}
	}
}
