using System.ComponentModel;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View interface of EDE smart info panel.
    /// </summary>
    public interface IViEdeSmartInfoPanel : IViEdeSmartInfoPanelButtonsVisible, IViTotalLengthCounter, IViewUpdateBehaviour, IHandledView, IWin32Window
    {
        /// <summary>
        /// Gets and sets view model of the view.
        /// </summary>
        IVmEdeSmartInfoPanel ViewModel { get; set; }

        /// <summary>
        /// Gets syncronize object used for syncronization mechanism.
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { get; }
        
        /// <summary>
        /// Gets and sets date value.
        /// </summary>
        string Date { get; set; }

        /// <summary>
        /// Gets and sets time value.
        /// </summary>
        string Time { get; set; }

        /// <summary>
        /// Gets and sets tractor camera name.
        /// </summary>
        string CameraNameTractor { get; set; }

        /// <summary>
        /// Gets and sets state of systemdata in camera.
        /// </summary>
        bool SystemDataStatus { get; set; }

        /// <summary>
        /// Gets and sets image in LC display showen.
        /// </summary>
        ELengthCounterImage ImageInDistance { get; set; }

        /// <summary>
        /// Gets and sets image in LC1 display shown.
        /// </summary>
        bool ShowImageInTotalDistance { get; set; }

        /// <summary>
        /// Gets and sets EEx protection visibility.
        /// </summary>
        bool ConfirmEexMode { set; }

        /// <summary>
        /// Gets and sets edendwards connection visible.
        /// </summary>
        bool ExtentionKit { get; set; }

        /// <summary>
        /// Gets and sets button traktor image.
        /// </summary>
        ETraktorImage ButtonTraktorImage { set; }

        /// <summary>
        /// Gets and sets name of traktor.
        /// </summary>
        string TraktorName { get; set; }

        /// <summary>
        /// Gets and sets speed to show on EDE control.
        /// </summary>
        int MotorVoltagePercentLeft { get; set; }

        /// <summary>
        /// Gets and sets speed to show on EDE control.
        /// </summary>
        int MotorVoltagePercentRight { get; set; }

        /// <summary>
        /// Gets and sets speed to show on EDE control.
        /// </summary>
        int MotorCurrentPercentLeft { get; set; }

        /// <summary>
        /// Gets and sets speed to show on EDE control.
        /// </summary>
        int MotorCurrentPercentRight { get; set; }

        /// <summary>
        /// Gets and sets text of current joystick mode (left/middle/right) , shown on EDE panel display
        /// </summary>
        string JoystickModeText { set; }

        /// <summary>
        /// Gets and sets enabled state.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Gets and sets visible state.
        /// </summary>
        bool Visible { get; set; }

        /// <summary>
        /// Gets viewinterface of embedded VoIp panel.
        /// </summary>
        IViAudioVoIp VoIpView { get; }

    }

    /// <summary>
    /// Visibility switches for the info panel's buttons and displays, kept apart so other views can
    /// share them.
    /// </summary>
    public interface IViEdeSmartInfoPanelButtonsVisible
    {

        /// <summary>
        /// Gets and sets setting button visible or not.
        /// </summary>
        bool ConfigButtonVisible { get; set; }

        /// <summary>
        /// Gets and sets but active LC1 is in overlay.
        /// </summary>
        bool DistanceLC1Visible { get; set; }

        /// <summary>
        /// Gets and sets camera type button visible or not.
        /// </summary>
        bool CameraTypTractorVisible { get; set; }

        /// <summary>
        /// Gets and sets systemdata edi method is fkt or not.
        /// </summary>
        bool FKTVisible { get; set; }

        /// <summary>
        /// Gets and sets tractor button visible or not.
        /// </summary>
        bool ButtonTraktorVisible { get; set; }

        /// <summary>
        /// Gets and sets winch button visible or not.
        /// </summary>
        bool ButtonWinchVisible { get; set; }

        /// <summary>
        /// Gets and sets speedometer traktor visible udr not.
        /// </summary>
        bool SpeedometerTraktorVisible { get; set; }

        /// <summary>
        /// Gets and sets speed winch visible or not.
        /// </summary>
        bool SpeedWinchVisible { get; set; }

        /// <summary>
        /// Gets and sets bp10 buttons visible or not.
        /// </summary>
        bool BP10ButtonsVisible { get; set; }

        /// <summary>
        /// Gets and sets hide or show ede control on FullScreenMode
        /// </summary>
        bool ButtonHideShowEdeControlOnFullScreenModusVisible { get; set; }
    }
}
