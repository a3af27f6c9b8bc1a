using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Interface.Bob.Strategies
{
    /// <summary>
    /// Returns the container-registered UPC visibility strategy factory on every access.
    /// </summary>
    public static class UpcVisibilityStrategyFactory
    {
        public static IUpcVisibilityStrategyFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IUpcVisibilityStrategyFactory>(); }
        }
    }
}
