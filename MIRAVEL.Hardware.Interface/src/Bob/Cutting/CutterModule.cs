/*
 * Looks up the cutter module through the container whenever Instance is read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
	public static class CutterModule
	{
		public static ICutterModule Instance
		{
			get { return ContainerProvider.GetInstance<ICutterModule>(); }
		}
	}
}
