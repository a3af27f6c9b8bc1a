using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Common view interface for tractor base setting.
    /// </summary>
    public interface IViConfigTraktor : IViConfigTempomat, IViConfigTraktorExtension, IViTractorMotorCurrents, IViBobAtc, IViBobBase, IViDeviceBase
    {
        /// <summary>
        /// Gets and sets viewmodel of the view.
        /// </summary>
        IVmConfigTraktor ViewModel { get; set; }

        /// <summary>
        /// Sets the tractor type.
        /// </summary>
        string TraktorTyp { set; }

        /// <summary>
        /// Display tractor as gator.
        /// </summary>
        bool IsTraktorGator { set; }

        /// <summary>
        /// Display tractor as gator.
        /// </summary>
        bool IsTraktorGtLite { set; }

        /// <summary>
        /// Sets tractor camera type.
        /// </summary>
        string KameraTyp { set; }

        /// <summary>
        /// Sets lisy camera type.
        /// </summary>
        string KameraLisyTyp { set; }

        /// <summary>
        /// Gets and sets lift acailability true/false.
        /// </summary>
        bool LiftAvailable { get; set; }

        /// <summary>
        /// Gets and sets lift height of lift object.
        /// </summary>
        int LiftHeight { get; set; }

        /// <summary>
        /// Gets the rear camera availability.
        /// </summary>
        bool RearCameraAvailable { get; set; }

        /// <summary>
        /// Gets the status of the rear camera automatic.
        /// </summary>
        bool RearCameraAutomaticOn { get; set; }

        /// <summary>
        /// Gets and sets lisy modus on/off.
        /// </summary>
        bool LisyModus { set; }

        /// <summary>
        /// Gets and sets the availabtility of the Tractor-Joystick calibration function.
        /// </summary>
        bool TractorCalibrationAvailable { get; set; }
    }
}
