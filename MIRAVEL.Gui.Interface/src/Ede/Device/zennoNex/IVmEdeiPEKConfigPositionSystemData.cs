/*
 * Declares the handler side for placing system-data overlays: it adds, removes and moves
 * EEde79Overlay items at PointPos locations and applies alignment. It repeats
 * IVmEdeWKIConfigPositionSystemData member for member and adds one more hide and show pair.
 */
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IVmEdeiPEKConfigPositionSystemData : IVmEdeConfigSecondLevelDialog
    {
        IViPositionSystemDataToolbar ViewPositionSystemDataToolbar { get; set; }
        void OnAddRemoveOverlay(EEde79Overlay systemData, PointPos location, bool doOverlay);
        void OnClickOverlay();
        void OnClickPAlign(EEde79PredefinedAlignment palign);
        void OnClickHAlign(EHAlignment halign);
        void OnClickVAlign(EVAlignment valign);
        bool IsSelectionMode { get; set; }
        bool IsAlignmentCapable { get; }
        int OverlayCount { get; }
        void OnSetNewOverlayPosition(EEde79Overlay overlay, PointPos position);
        void OnHideVideocounter();
        void OnShowVideocounter();
        /// <summary>
        /// Only this interface has OnHideEx and OnShowEx; IVmEdeWKIConfigPositionSystemData stops
        /// at the video counter pair.
        /// </summary>
        void OnHideEx();
        void OnShowEx();
    }
}
