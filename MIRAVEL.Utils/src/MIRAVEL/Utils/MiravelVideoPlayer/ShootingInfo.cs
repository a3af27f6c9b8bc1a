/*
 * Plain data holder with no logic: a save-in-table flag, video and shooting format names, bitrate,
 * and video width and height.
 */
using System.Xml.Serialization;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Utils.MiravelVideoPlayer
{
    public class ShootingInfo
    {
        #region Public properties

        public bool PleaseSaveInTable { get; set; }

        public string VideoFormat { get; set; }

        public string ShootingFormat { get; set; }

        public int Bitrate { get; set; }

        public int VideoHeight { get; set; }

        public int VideoWidth { get; set; }

        #endregion
    }
}
