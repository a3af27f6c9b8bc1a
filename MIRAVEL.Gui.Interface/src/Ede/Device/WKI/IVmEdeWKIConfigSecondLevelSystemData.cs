/*
 * Declares the handler side of the system-data dialog. It receives a system-data choice, tilt
 * prefix editing, the length-counter mode for lateral inspection, hiding and showing the video
 * counter, and a step on to position configuration.
 */
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.WKI
{
    public interface IVmEdeWKIConfigSecondLevelSystemData : IVmEdeConfigSecondLevelDialog
    {
        /// <summary>
        /// The item comes as a string together with both a checked flag and an EEde79Toggle state,
        /// so the handler gets all three in one call.
        /// </summary>
        void OnClickSystemData(string aSystemData, bool aChecked, EEde79Toggle aState);
        /// <summary>
        /// No text is passed with this call, so the new prefix does not arrive as an argument.
        /// </summary>
        void OnEditTiltPrefix();
        void OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection aMode);
        void OnHideVideocounter();
        void OnShowVideocounter();
        void OnClickConfigPositionSystemData();
    }
}
