using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Screen contract for profile recording with the two-laser camera: video recording state,
    /// instruction, and the confirmation of the recording test.
    /// </summary>
    public interface IViTwoLaserProfilerRecording
    {
        /// <summary>
        /// Gets or sets the Referenz of the Viewmodel
        /// </summary>
        IVmTwoLaserProfilerRecording ViewModel { get; set; }

        #region Collors
        /// <summary>
        /// set the view to the metric or imperial unit system
        /// </summary>
        void SetViewMetricImperial();
        
        /// <summary>
        /// Gets or sets the currently used decimal place form form settings
        /// </summary>
        int DecimalPlace { get; set; }
        #endregion

        #region Video record
        /// <summary>
        /// Gets or sets a value indicating whether video recording is enabled
        /// </summary>
        bool VideoRecordEnable { get; set; }
        /// <summary>
        /// Gets or sets cam postion state  
        /// </summary>
        bool SetCamPosEnable { set; }
        /// <summary>
        /// Gets or sets cam tilt measurement button, on/off  
        /// </summary>
        EButtonModeSwitch TiltMeasurementButtonModeSwitch { set; }
        /// <summary>
        /// Start and End of profiler record button 
        /// </summary>
        bool RecordStopProfilerEnable { set; }
        /// <summary>
        /// Delete of profiler record button 
        /// </summary>
        bool DeleteButtonProfilerEnable { set; }
        /// <summary>
        /// Assistent, help button, start tutorial
        /// </summary>
        bool ButtonAssistentEnable { set; }

        /// <summary>
        /// Switch Rec and Stop Button with Video icon
        /// </summary>
        ERecButtonState RecStopButtonProfilerState { set; }
        /// <summary>
        /// Set the red circle beside the picture when recording
        /// </summary>
        EVideorecStateLook VideoRecStateProfiler { set; }
        /// <summary>
        /// Set the time counter to current recording time
        /// </summary>
        String VideoCounterProfiler { set; }
        #endregion

        #region Measurement values and instruction
        /// <summary>
        /// Instruction text shown for the current step; the icon is set on its own through
        /// SetInstructionIcon.
        /// </summary>
        string InstructionText { set; }

        /// <summary>
        /// Sets the instruction icon
        /// </summary>
        void SetInstructionIcon(EMeasurementTwoLaserDiameterState aEMesurementTwoLaserDiameteIconState);
        
        /// <summary>
        /// Camera Type Value
        /// </summary>
        string CameraType { set; }
        /// <summary>
        /// Date of camera calibration
        /// </summary>
        int CalibrationDate { set; }

        /// <summary>
        /// Set visible or invisible Tilt button and Measurement Switch Button 
        /// </summary>
        bool TiltMeasButtonsVisible { set; }
        #endregion

        /// <summary>
        /// Meldet der View einen Tastendruck an diese Funktion
        /// </summary>
        bool ProcessCmdKeyIntern(ref Message msg, Keys keyData);

        /// <summary>
        /// the SynchronizingObject to use for Invoke
        /// </summary>
        System.ComponentModel.ISynchronizeInvoke SynchronizingObject { get;}

        /// <summary>
        /// set the visiblity of NomDiameter and measured Diameter
        /// </summary>
        bool DnMeasuerementValueVisible { set; }
        /// <summary>
        /// NomDiameter and measured Diameter if DnMeasuerementValueVisible is true
        /// </summary>
        double DnMeasurementValue { set; }

        /// <summary>
        /// Indicates or sets whether the release function is presently free
        /// </summary>
        /// <returns>bool</returns>
        bool RecordingMustHave_Release();

        /// <summary>
        /// resets the "Must Have" release flag to false
        /// </summary>
        void RecordingMustHave_ReleaseSetDefault();

        /// <summary>
        /// set or unset the "Must have" release
        /// </summary>
        bool RecordingMustHave_Enable { set; }

        /// <summary>
        /// Shows or hides the tilt measurement button alone, unlike TiltMeasButtonsVisible, which
        /// covers the measurement switch button too.
        /// </summary>
        void SetTiltMeasurementButtonVisibility(bool aVisibility);

        /// <summary>
        /// Enables or disables the buttons that are needed during start-up.
        /// </summary>
        bool ButtonsInitEnable { set; }

        /// <summary>
        /// Gets or sets the recording test zoom-level
        /// </summary>
        int RecordingTestZoomlevel { get; set; }

        /// <summary>
        /// gets or sets the confirmation of recording result; magnification first and then test result
        /// </summary>
        bool RecordingTestResultConfirmed { get; set; }
    }
}
