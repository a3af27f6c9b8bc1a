using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Second level ede config dialog's  tabpage view
    /// </summary>
    public interface IViEdeConfigSecondLevelTabPage
    {
        /// <summary>
        /// Gets and sets the controls viewmodel.
        /// </summary>
        IVmEdeConfigSecondLevelDialog ViewModel { get; set; }

        /// <summary>
        /// Informs about a change concern overlay visibility and orientation.
        /// </summary>
        void SetOverlayVisible(EEde79Overlay systemData, PointPos location, bool doOverlay);

        /// <summary>
        /// Do scaling of the position system data object.
        /// </summary>
        void DoScaling();

        /// <summary>
        /// Do the align operation in the selected mode set before.
        /// </summary>
        void DoPAlign(EEde79PredefinedAlignment palign);

        /// <summary>
        /// Do the align operation in the selected mode set before.
        /// </summary>
        void DoHAlign(EHAlignment halign);

        /// <summary>
        /// Do the align operation in the selected mode set before.
        /// </summary>
        void DoVAlign(EVAlignment valign);

        /// <summary>
        /// Gets true if selction mode is on.
        /// </summary>
        bool IsSelectionMode { get; set; }

        /// <summary>
        /// Returns true if more then one item is selected.
        /// </summary>
        bool IsAlignmentCapable { get; }

        /// <summary>
        /// Returns true if more then none item is selected.
        /// </summary>
        bool IsSelectionCapable { get; }

        /// <summary>
        /// Gets number of overlays present.
        /// </summary>
        int OverlayCount { get; }

        /// <summary>
        /// Call resetting of the view.
        /// </summary>
        void Reset();
    }
}
