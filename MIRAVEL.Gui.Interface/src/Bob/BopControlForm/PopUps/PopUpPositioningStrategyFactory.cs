using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps
{
    /// <summary>
    /// Returns the container-registered pop-up positioning factory on every access.
    /// </summary>
    public static class PopUpPositioningStrategyFactory
    {
        public static IPopUpPositioningStrategyFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IPopUpPositioningStrategyFactory>(); }
        }
    }
}
