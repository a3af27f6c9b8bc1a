using System.ComponentModel;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob
{
    /// <summary>
    /// Blast winch in the cutter bar of the crawler panel: the blast winch view of the touch panel
    /// plus the availability that the cutter panel passes on. Its panels only show while the
    /// winch is available; set IsAvailable first.
    /// </summary>
    public class ucBobBlastWinch : BopControlForm.ucBpControlBlastWinch, IViBobBlastWinch
    {
        [Browsable(false)]
        public bool IsAvailable { get; set; }

        public new bool PanelVisible
        {
            get { return base.PanelVisible; }
            set { base.PanelVisible = value && IsAvailable; }
        }
    }
}
