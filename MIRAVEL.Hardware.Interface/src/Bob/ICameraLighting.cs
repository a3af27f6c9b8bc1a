using System;
namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Inspection camera light, its active state, temperature and automatic light control.
    /// </summary>
    public interface ICameraLighting
    {
        #region Events

        /// <summary>
        /// Triggers when the inspection camera light value has changed.
        /// </summary>
        event EventHandler<int> OnInspectionCameraLightChanged;

        /// <summary>
        /// Triggers when the inspection camera state changes.
        /// </summary>
        event EventHandler<bool> OnInspectionCameraActiveChanged;

        /// <summary>
        /// Triggers when an emergency condition based on temperature is detected.
        /// </summary>
        event EventHandler<bool> OnTemperatureEmergency;

        /// <summary>
        /// Triggers when the detected temperature changes.
        /// </summary>
        event EventHandler<int> OnInspectionCameraTemperatureChanged;

        /// <summary>
        /// Triggers when the light control mode changes.
        /// </summary>
        event EventHandler<bool> OnAutomaticLightControlEnabledChanged;

        /// <summary>
        /// Triggers if the lighting command return value changes, indicates if the exposure is too high or too low.
        /// </summary>
        event EventHandler<bool> OnIsLightingShutdownChanged;
        #endregion

        #region Properties
        /// <summary>
        /// Obtains whether the inspection camera is turned on or off.
        /// </summary>
        bool IsInspectionCameraActive { get; }

        /// <summary>
        /// The currently requested inspection camera light value.
        /// </summary>
        int InspectionCameraLightGivenValue { get; set; }

        /// <summary>
        /// The actual inspection camera light value reported to the external computer.
        /// </summary>
        int InspectionCamerLightActualValue { get; }

        /// <summary>
        /// Indicates if the camera supports inspection lighting.
        /// </summary>
        bool IsInspectionCameraLightAvailable { get; }

        /// <summary>
        /// Obtains the detected temperature.
        /// </summary>
        int InspectionCameraTemperature { get; }

        /// <summary>
        /// Indicates whether light control is handled by the camera (on) or the display (off).
        /// </summary>
        bool IsAutomaticLightControlEnabled { get; set; }

        /// <summary>
        /// Returns if the lighting command return value indicate if the lighting is shutdown,
        /// because the exposure is too high or too low.
        /// </summary>
        bool IsLightingShutdown { get; }
        #endregion
    }
}
