namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Viewmodel interface for Miravel79 source view.
    /// </summary>
    public interface IVmEdeFactorySettings
    {
        /// <summary>
        /// Call to reset Miravel79 to factory determined state.
        /// </summary>
        void OnResetFactorySettings();
    }
}
