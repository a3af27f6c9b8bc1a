using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.JTSG4;

namespace MIRAVEL.Gui.Interface.Ede.Device.JTSG4
{
    /// <summary>
    /// Viewmodel interface of second level config page systemdata.
    /// </summary>
    public interface IVmEdeJTSG4ConfigSecondLevelSystemData : IVmEdeConfigSecondLevelDialog
    {

        /// <summary>
        /// Gets and sets Edemachine.
        /// </summary>
        IEdeJTSG4 EdeJTSG4 { get; set; }

        /// <summary>
        /// Toggles the system data single field state.
        /// </summary>
        /// <param name="aSystemData">system data field</param>
        /// <param name="aChecked">toggle state</param>
        void OnClickSystemData(EJTSG4SystemData aSystemData, bool aChecked, EEde79Toggle aState);

        /// <summary>
        /// Reset system data loction values from viewed native edit field
        /// </summary>
        void OnEditSystemData(EJTSG4SystemData aSystemData, string aText, decimal aRowPos, decimal aColumnPos);

    }
}
