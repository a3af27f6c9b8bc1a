/*
 * Declares the intercom speaker view with readable and writable intern and extern loudness levels.
 * It also takes write-only mute and panel flags and links back to IVmBobIntercom.
 */
using MIRAVEL.Common.Interface.Logging;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViIntercomSpeakers : IViBobBase
    {
        IVmBobIntercom ViewModelBobIntercom { get; set; }
        int LoudnessSpeakerIntern { get; set; }
        int LoudnessSpeakerExtern { get; set; }
        bool IsInternSpeakerMuted { set; }
        bool IsExtensionModePanelVisible { set; }
        bool IsExternSpeakerLevelControlEnabled { set; }
    }
}
