#region using
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Video;
#endregion

namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Interface for MIRAVEL79 section in ede config dialog.
    /// </summary>
    public interface IViEdeMIRAVEL79Config : IWin32Window, IViEdeDetailDialog
    {
        #region Public Properties

        /// <summary>
        /// Gets subview's view model overlayed dialog viewmodel interface.
        /// </summary>
        IViVideoInputNormConfig ViewVideoInputNorm { get; set; }

        /// <summary>
        /// Gets subview's view model miravel79 interface.
        /// </summary>
        IViEde79OneTimeConfig ViewOneTime { get; set; }

        #endregion
    }
}
