namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// ViewMethod to be used by configuration controllers to display configuration elements.
    /// </summary>
    public interface ICoConfiguration
    {
        void ShowConfigurationElements();
    }
}
