/*
 * Declares the handler side of the system-data dialog, holding an IEdePSVTG2G device in the
 * EdePSCVTG2 property. Fields arrive here as int numbers, while the view names them by
 * EPSVTG2GSwitchItem, so the two sides use different field keys.
 */
using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G;

namespace MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G
{
    public interface IVmEdePSCVTG2ConfigSecondLevelSystemData : IVmEdeConfigSecondLevelDialog
    {
        IEdePSVTG2G EdePSCVTG2 { get; set; }
        void OnClickFieldVisibility(int fieldNumber, bool isVisible);
        void OnClickNextIndex(int fieldNumber);
    }
}
