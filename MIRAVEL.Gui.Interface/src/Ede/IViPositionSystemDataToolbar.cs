using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View interface of config page view with the consisting of control objects for overlaying system data overlays.
    /// </summary>
    public interface IViPositionSystemDataToolbar
    {
        /// <summary>
        /// Gets and sets viewmodel of the view.
        /// </summary>
        IVmEde79ConfigPositionSystemData ViewModel { get; set; }

        /// <summary>
        /// WOK can be selected.
        /// </summary>
        void EnableWok();

        /// <summary>
        /// Gets or sets if overlay selection is capable.
        /// </summary>
        bool IsSelectionCapable { get; set; }
    }
}
