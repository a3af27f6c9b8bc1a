/*
 * Declares the handler side of the system-data dialog, holding an IEdePSVTG2G device. Fields
 * arrive here as int numbers, while the view names them by EPSVTG2GSwitchItem, so the two sides
 * use different field keys.
 */
using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G;

namespace MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G
{
    public interface IVmEdePSVTG2GConfigSecondLevelSystemData : IVmEdeConfigSecondLevelDialog
    {
        IEdePSVTG2G EdePSVTG2G { get; set; }
        void OnClickFieldVisibility(int fieldNumber, bool isVisible);
        void OnClickNextIndex(int fieldNumber);
    }
}
