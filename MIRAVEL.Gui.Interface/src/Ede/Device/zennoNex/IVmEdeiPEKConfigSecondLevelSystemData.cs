/*
 * Callbacks a view model implements for a system-data configuration dialog: toggle a named entry
 * with a checked flag and toggle state, pick a length-counter mode, show or hide the video
 * counter.
 */
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;

namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IVmEdeiPEKConfigSecondLevelSystemData : IVmEdeConfigSecondLevelDialog
    {
        void OnClickSystemData(string aSystemData, bool aChecked, EEde79Toggle aState);
        void OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection aMode);
        void OnHideVideocounter();
        void OnShowVideocounter();
        void OnClickConfigPositionSystemData();
    }
}
