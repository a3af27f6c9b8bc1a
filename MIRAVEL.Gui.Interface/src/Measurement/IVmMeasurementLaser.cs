using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// View model for laser measurement, which includes the camera rotation and pan speeds.
    /// </summary>
    public interface IVmMeasurementLaser : IVmMeasurement, ICoScrollableControl
    {
        /// <summary>
        ///  Get or Set the View
        /// </summary>
        IViMeasurementLaser View { get; set; }

        /// <summary>
        /// Puts the measurement back to its start state.
        /// </summary>
        void Reset();

        /// <summary>
        /// Sets the view model up before first use.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Called when one of the measure buttons is clicked.
        /// </summary>
        void OnClickMessKnopf();

        /// <summary>
        /// Handles a click on the Reset button.
        /// </summary>
        void OnClickReset();

        /// <summary>
        /// Shows the hardware information.
        /// </summary>
        void OnClickHardwareInfo();

        /// <summary>
        /// Closes the hardware information.
        /// </summary>
        void OnClickHardwareInfoOK();

        /// <summary>
        /// Closes the measurement.
        /// </summary>
        void OnClickClose();

        /// <summary>
        /// called by ViewMain after INSPECTIONDATA were initialised
        /// </summary>
        /// <param name="appRunning">Active value</param>
        void SetActive(bool appRunning);

        /// <summary>
        /// Stops the camera moving.
        /// </summary>
        void OnClickStopCam();

        /// <summary>
        /// Raises the rotation speed.
        /// </summary>
        void OnClickIncreaseRotSpeed();

        /// <summary>
        /// Lowers the rotation speed.
        /// </summary>
        void OnClickDecreaseRotSpeed();

        /// <summary>
        /// Raises the pan speed.
        /// </summary>
        void OnClickIncreasePanSpeed();
        
        /// <summary>
        /// Lowers the pan speed.
        /// </summary>
        void OnClickDecreasePanSpeed();
        
        /// <summary>
        /// Current measurement mode; it can be read and set.
        /// </summary>
        EMeasurementMode MeasurementMode {get;set; }

        /// <summary>
        /// Current laser mode, read-only.
        /// </summary>
        EMeasurementLaserMode MeasurementLaserMode { get; }

        /// <summary>
        /// Reference to parent (main) tab page control
        /// </summary>
        ICoScrollableControl Controller { get; set; }
    }
}
