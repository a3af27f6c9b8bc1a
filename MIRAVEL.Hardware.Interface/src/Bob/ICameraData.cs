using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Camera lighting, Polaris mode, automatic light and stabiliser state, parsed from camera
    /// commands.
    /// </summary>
    public interface ICameraData : IBp2Feature, IBP2DetailCamera
    {
        /// <summary>
        /// Single light group state; SetLighting sets all five at once.
        /// </summary>
        bool Lighting01 { get; set; }

        bool Lighting02 { get; set; }

        bool Lighting03 { get; set; }

        bool Lighting04 { get; set; }

        bool Lighting05 { get; set; }

        /// <summary>
        /// Returns if the camera has polaris up/down setting.
        /// </summary>
        bool IsPolarisUpDownMode { get; }

        /// <summary>
        /// Sets the current camera lighting
        /// </summary>
        /// <param name="aLight01">Light 01 setting</param>
        /// <param name="aLight02">Light 02 setting</param>
        /// <param name="aLight03">Light 03 setting</param>
        /// <param name="aLight04">Light 04 setting</param>
        /// <param name="aLight05">Light 05 setting</param>
        void SetLighting(bool aLight01, bool aLight02, bool aLight03, bool aLight04, bool aLight05);

        /// <summary>
        /// Returns whether a 360TurnActive is running or not.
        /// </summary>
        bool Is360TurnActive { get; }

        /// <summary>
        /// The lighting state has changed
        /// </summary>
        event EventHandler OnLightingStatusChanged;

        /// <summary>
        /// Triggered when Is360TurnActive changed.
        /// </summary>
        event EventHandler<bool> OnIs360TurnActiveChanged;

        /// <summary>
        /// Triggered when IsPolarisUpDownMode changed.
        /// </summary>
        event EventHandler<bool> OnIsPolarisUpDownModeChanged;

        /// <summary>
        /// Triggered when IsAutomaticLightControlEnabled changed.
        /// </summary>
        event EventHandler<bool> OnIsAutomaticLightControlEnabledChanged;

        /// <summary>
        /// Triggered when IsAutomaticLedGroupControlOn changed.
        /// </summary>
        event EventHandler<bool> OnIsAutomaticLedGroupControlEnabledChanged;

        /// <summary>
        /// Triggered when IsImageStabiliserOn changed.
        /// </summary>
        event EventHandler<bool> OnIsImageStabiliserOnChanged;

        /// <summary>
        /// Set the camera to polaris up/down mode (only if the camera has it).
        /// </summary>
        /// <param name="aIsUpDownMode">Mode toggle</param>
        void SetPolarisMode(bool aIsUpDownMode);

        /// <summary>
        /// Returns if the camera lights are set automatically by the camera.
        /// </summary>
        bool IsAutomaticLightControlEnabled { get; }

        /// <summary>
        /// Returns if the camera is set to automatic light group control
        /// </summary>
        bool IsAutomaticLedGroupControlOn { get; }

        /// <summary>
        /// Sets the camera to automatic light group control on 
        /// </summary>
        /// <param name="aOn">Mode toggle</param>
        void SetAutomaticLedGroupControlOn(bool aOn);

        /// <summary>
        /// Turns the camera image stabiliser on or off.
        /// </summary>
        bool IsImageStabiliserOn { get; }

        /// <summary>
        /// Sets the camera image stabiliser on or off.
        /// </summary>
        /// <param name="aIsOn">New image stabiliser state.</param>
        void SetImageStabiliserOn(bool aIsOn);
    }
}
