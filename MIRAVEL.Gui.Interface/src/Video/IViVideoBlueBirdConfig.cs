/*
 * BlueBird detail-dialog view: the IP address is read and written, while instruction text, state
 * and the button enable are set only.
 */
using MIRAVEL.Gui.Interface.Ede;


namespace MIRAVEL.Gui.Interface.Video
{
/// <summary>
    /// Funktionales Interface für ViVideoBlueBirdConfig
    /// </summary>
    public interface IViVideoBlueBirdConfig : IViVideoDetailDialog
    {
        string IpAddress { get; set; }

        string FwUpdateInstructionText { set; }
        
        string State { set; }

        bool EnableRebootAndFwUpdateButton { set; }
    }
}
