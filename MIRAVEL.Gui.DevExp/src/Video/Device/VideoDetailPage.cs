using System.Drawing;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Video.Device
{
    /// <summary>
    /// Detailseite eines Videogeräts in der Hardware-Konfiguration: sie kann immer verlassen werden, bietet weder
    /// Schließen noch Betreten an und zeigt den Kopf der Hardware-Detailkonfiguration.
    /// </summary>
    public class VideoDetailPage : XtraUserControl, IScrollablePage, IScrollablePageHeaderInfo
    {
        #region IScrollablePage

        public bool CanLeave => true;
        public bool CanClose => false;
        public bool CanEnter => false;
        public bool StartShowing() => true;
        public bool StartHiding() => true;
        public bool Closing() => true;

        public void FinishedShowing()
        {
        }

        public void FinishedHiding()
        {
        }

        public string HeaderText => resMessageText.HardwareDetailConfigHeadText;
        public Image HeaderImage => resPicturesVideo.LiveivideoConfig;
        public bool DisableHeader => false;
        public bool PreserveHeader => true;
        public string CloseTooltip => string.Empty;
        public Image EnterImage => null;
        public string EnterTooltip => string.Empty;

        #endregion
    }
}
