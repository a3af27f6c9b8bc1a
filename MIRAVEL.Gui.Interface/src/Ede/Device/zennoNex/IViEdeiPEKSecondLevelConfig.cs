/*
 * Declares the display state of a second-level dialog that can serve as an owner window. It covers
 * the font colors for text and system line, four EEde79Toggle switches, the two set-to-zero button
 * states and a set-up call taking a DE03 flag.
 */
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;

namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IViEdeiPEKSecondLevelConfig : IViEdeConfigSecondLevelDialog, IWin32Window
    {
        void InitDeType(bool aIsDE03);

        EEde79FontColor FontColor { get; set; }
        EEde79FontColor FontColorSystemline { get; set; }
        EEde79Toggle Overlay { get; set; }
        EEde79Toggle TextShading { get; set; }
        EEde79Toggle SystemlineShading { get; set; }
        /// <summary>
        /// TextShadingEnable is a write-only bool kept apart from the read-write TextShading
        /// toggle, so a caller can push it but cannot read it back.
        /// </summary>
        bool TextShadingEnable { set; }
        EEde79Toggle DataShading { get; set; }
        bool SetToZeroButtonLC1Known { get; set; }
        bool SetToZeroButtonLC2Visible { get; set; }
    }
}
