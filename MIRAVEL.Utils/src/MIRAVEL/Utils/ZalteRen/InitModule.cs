/*
 * Registers the player factory as a singleton, and the image overlay and system data text overlay
 * helpers as plain types, with the container when the Prism module initializes.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Ede.Device.TextOverlay;
using Microsoft.Practices.Prism.Modularity;

namespace MIRAVEL.Utils.ZalteRen
{
    public class InitModule : IModule
    {
        public void Initialize()
        {
            ContainerProvider.RegisterTypeAsSingleton<IPlayerFactory, PlayerFactory>();
            ContainerProvider.RegisterType<IImageOverlayHelper, ImageOverlayHelper>();
            ContainerProvider.RegisterType<ISystemDataTextOverlay, SystemDataTextOverlay>();
        }
    }
}
