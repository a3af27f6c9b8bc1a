/*
 * Declares the handler side for placing system-data overlays: it adds, removes and moves
 * EEde79Overlay items at PointPos locations and applies predefined, horizontal or vertical
 * alignment. It holds the positioning toolbar view and reports the selection mode, whether
 * alignment is possible and how many overlays there are.
 */
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Ede.Device.WKI
{
    public interface IVmEdeWKIConfigPositionSystemData : IVmEdeConfigSecondLevelDialog
    {
        IViPositionSystemDataToolbar ViewPositionSystemDataToolbar { get; set; }
        void OnAddRemoveOverlay(EEde79Overlay systemData, PointPos location, bool doOverlay);
        void OnClickOverlay();
        void OnClickPAlign(EEde79PredefinedAlignment palign);
        void OnClickHAlign(EHAlignment halign);
        void OnClickVAlign(EVAlignment valign);
        /// <summary>
        /// IsSelectionMode can be set from outside, while IsAlignmentCapable and OverlayCount are
        /// read-only and come from the implementation.
        /// </summary>
        bool IsSelectionMode { get; set; }
        bool IsAlignmentCapable { get; }
        int OverlayCount { get; }
        void OnSetNewOverlayPosition(EEde79Overlay overlay, PointPos position);
        void OnHideVideocounter();
        void OnShowVideocounter();
    }
}
