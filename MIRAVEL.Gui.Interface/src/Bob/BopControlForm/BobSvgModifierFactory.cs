using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    /// <summary>
    /// Returns the container-registered SVG modifier factory on every access.
    /// </summary>
    public static class BobSvgModifierFactory
    {
        public static IBobSvgModifierFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IBobSvgModifierFactory>(); }
        }
    }
}
