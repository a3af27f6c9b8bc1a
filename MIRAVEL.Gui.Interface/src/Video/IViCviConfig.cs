using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Video;

using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Interface zur View für die CVI-Konfiguration
    /// </summary>
    public interface IViCviConfig : IViEdeDetailDialog, IWin32Window
    {
        /// <summary>
        /// Setter für das StatusLabel CviVersion
        /// </summary>
        string CviVersion { set; }

        /// <summary>
        /// Setter für TextEdit AdConverterMainStatus
        /// </summary>
        string AdStatusMain { set; }

        /// <summary>
        /// Setter für TextEdit AdConverterMainStatusHwVersion
        /// </summary>
        string HwVersionAdMain { set; }

        /// <summary>
        /// Setter für TextEdit AdConverterMainStatusFwVersion
        /// </summary>
        string FwVersionAdMain { set; }

        /// <summary>
        /// Setter für TextEdit AdConverterLateralStatus
        /// </summary>
        string AdStatusLateral { set; }

        /// <summary>
        /// Setter für TextEdit AdConverterLateralStatusHwVersion
        /// </summary>
        string HwVersionAdLateral { set; }

        /// <summary>
        /// Setter für TextEdit AdConverterLateralStatusFwVersion
        /// </summary>
        string FwVersionAdLateral { set; }

        /// <summary>
        /// Setter für TextEdit VideoNormAdMain
        /// </summary>
        string VideoNormAdMain { set; }

        /// <summary>
        /// Setter für TextEdit VideoNormAdLateral
        /// </summary>
        string VideoNormAdLateral { set; }

        /// <summary>
        /// Power state texts of the two Bluebird devices.
        /// </summary>
        string Bluebird1PowerGood { set; }
        string Bluebird2PowerGood { set; }

        /// <summary>
        /// Presence flags: false marks a missing device in the view.
        /// </summary>
        bool AdConverterMainPresent { set; }
        bool AdConverterLateralPresent { set; }
        bool Bluebird1Present { set; }
        bool Bluebird2Present { set; }

        /// <summary>
        /// Shows which input and switch input feed the main video.
        /// </summary>
        void SetMainVideoSource(EVideoInput aVideoInput, EVideoSwitchInput aVideoSwitchInput);

        void SetObserverVideoSource(EVideoInput aVideoInput, EVideoSwitchInput aVideoSwitchInput);

        /// <summary>
        /// Shows whether panorama mode is active.
        /// </summary>
        void SetPanoramoStatus(bool aActive);

        /// <summary>
        /// Write-only switch for the observer video controls.
        /// </summary>
        bool EnableObserverVideo  { set; }
    }
}
