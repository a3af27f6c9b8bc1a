/*
 * BlueBird view-model: it takes IP edits, firmware update and reboot requests, and CanLeave
 * reports whether the dialog may be left.
 */
using MIRAVEL.Gui.Interface.Ede;


namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
	/// Funktionales Interface des ViewModel ViVideoBlueBirdConfig
    /// </summary>
    public interface IVmVideoBlueBirdConfig : IVmVideoDetailDialog
    {
        void OnIpAddressChanged(string aIpAddress);

        void OnUpdateFirmware();

        bool CanLeave { get; }

        void Reboot();
    }
}
