using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Viewmodel interface of config page view with the consisting of control objects for overlaying system data overlays.
    /// </summary>
    public interface IVmEde79ConfigPositionSystemData : IVmEdeConfigSecondLevelDialog
    {
        /// <summary>
        /// Gets and sets position systemdata toolbar.
        /// </summary>
        IViPositionSystemDataToolbar ViewPositionSystemDataToolbar { get; set; }

        /// <summary>
        /// Sets the viewmodels toggle operatiom controlled by checkboxes to set, save and load button allocations.
        /// </summary>
        void OnAddRemoveOverlay(EEde79Overlay systemData, PointPos location, bool doOverlay);

        /// <summary>
        /// Do overlay onto ede control screen.
        /// </summary>
        void OnClickOverlay();

        /// <summary>
        /// Do predefined alignment setting of position system data objects.
        /// </summary>
        /// <param name="palign">predefined alignment type.</param>
        void OnClickPAlign(EEde79PredefinedAlignment palign);

        /// <summary>
        /// Do relative horizontal position setting of overlays.
        /// </summary>
        /// <param name="halign">horizontal alignment to be set.</param>
        void OnClickHAlign(EHAlignment halign);

        /// <summary>
        /// Do relative vertical position setting of overlays.
        /// </summary>
        /// <param name="valign">vertical alignment to be set.</param>
        void OnClickVAlign(EVAlignment valign);

        /// <summary>
        /// True is a selection mode is set for selection with fate of score accoring to selection end in.
        /// </summary>
        bool IsSelectionMode { get; set; }

        /// <summary>
        /// Checekes if any firmly alignment is possible
        /// </summary>
        bool IsAlignmentCapable { get; }

        /// <summary>
        /// Gets number of overlays present.
        /// </summary>
        int OverlayCount { get; }

        /// <summary>
        /// Sets new position of an EDE overlay
        /// </summary>
        void OnSetNewOverlayPosition(EEde79Overlay overlay, PointPos position);

        /// <summary>
        /// Invisible the videocounter in the postion system data
        /// </summary>
        void OnHideVideocounter();

        /// <summary>
        /// Visible the videocunter in the postion system data
        /// </summary>
        void OnShowVideocounter();

        /// <summary>
        /// hide the EX in the postion system data 
        /// </summary>
        void OnHideEx();

        /// <summary>
        /// show the EX in the postion system data
        /// </summary>
        void OnShowEx();
    }
}
