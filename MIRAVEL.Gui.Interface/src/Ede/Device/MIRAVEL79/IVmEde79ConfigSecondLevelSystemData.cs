using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Viewmodel interface for second level config pageg's systemdata.
    /// </summary>
    public interface IVmEde79ConfigSecondLevelSystemData : IVmEdeConfigSecondLevelDialog
    {
        /// <summary>
        /// aSystemData names the field as text; aChecked and aState carry the new checkbox and
        /// toggle state.
        /// </summary>
        void OnClickSystemData(string aSystemData, bool aChecked, EEde79Toggle aState);

        /// <summary>
        /// Starts editing of the tilt prefix.
        /// </summary>
        void OnEditTiltPrefix();

        /// <summary>
        /// Applies the chosen LC1 mode for lateral inspection.
        /// </summary>
        void OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection aMode);

        /// <summary>
        /// Invisible the videocounter in the second config  
        /// </summary>
        void OnHideVideocounter();

        /// <summary>
        /// Visible the videocounter in the second config
        /// </summary>
        void OnShowVideocounter();

        /// <summary>
        /// hide the EX in the secon config
        /// </summary>
        void OnHideEx();

        /// <summary>
        /// show the EX in the second config
        /// </summary>
        void OnShowEx();

        /// <summary>
        /// Opens the position system data page.
        /// </summary>
        void OnClickConfigPositionSystemData();


    }
}
