using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Moves the camera to angles and reports when an angle is reached or a timeout occurs.
    /// </summary>
    public interface ICameraMoveToAngle : IBp2Feature, IBP2DetailCameraInfo, IBP2DetailCamera
    {
        /// <summary>
        /// Checks whether the currently connected camera support use of the AI mode via the <see cref="ECommandTypes.MoveToAbsoluteAngleEx"/> command.
        /// </summary>
        bool CameraSupportsAiControl { get; }

        /// <summary>
        /// This event is invoked when a camera is connected which does not support the AI control mode.
        /// Implementors should react only if <see cref="CameraSupportsAiControl"/> is set to false.
        /// </summary>
        event EventHandler OnCameraSupportsAiControlChanged;

        /// <summary>
        /// Returns if the max 360 degree rotation active status information is available.
        /// </summary>
        bool Is360RotActiveFlagAvailable { get; }

        /// <summary>
        /// Get the current rotational camera angle in degrees.
        /// </summary>
        double? CurrentRotationAngle { get; }

        /// <summary>
        /// Get the current pan camera angle in degrees.
        /// </summary>
        double? CurrentPanAngle { get; }

        /// <summary>
        /// Set rotation camera to absolute angle.
        /// </summary>
        /// <param name="aRotationAngle">Absulote rotation angle in degrees</param>
        /// <returns>Whether the command was sent successfully.</returns>
        bool MoveToAbsoluteRotationAngle(double aRotationAngle);

        /// <summary>
        /// Set rotation camera to relative angle.
        /// </summary>
        /// <param name="aRelativeAngle">Relative angle in degrees</param>
        /// <returns>Whether the command was sent successfully.</returns>
        bool MoveToRelativeRotationAngle(double aRelativeAngle);

        /// <summary>
        /// Triggered when the new rotation angle is reached
        /// </summary>
        event EventHandler OnRotationAngleReached;

        /// <summary>
        /// Inidicates that the camera angle rotation has reached a timeout.
        /// </summary>
        event EventHandler OnRotationAngleTimeout;

        /// <summary>
        /// Set pan camera to absolute angle.
        /// </summary>
        /// <param name="aPanAngle">Absolute pan angle in degrees</param>
        /// <returns>Whether the command was sent successfully.</returns>
        bool MoveToAbsolutePanAngle(double aPanAngle);

        /// <summary>
        /// Set pan camera to relative angle.
        /// </summary>
        /// <param name="aRelativAngle">Relative angle in degrees</param>
        /// <returns>Whether the command was sent successfully.</returns>
        bool MoveToRelativePanAngle(double aRelativAngle);

        /// <summary>
        /// Triggered when the new pan angle is reached
        /// </summary>
        event EventHandler OnPanAngleReached;

        /// <summary>
        /// Inidicates that the camera angle movement has reached a timeout.
        /// </summary>
        event EventHandler OnPanAngleTimeout;

        /// <summary>
        /// Triggered when the new camera moving state is received
        /// </summary>
        event IntDataChangedEventHandler OnCameraMovementStatusChanged;

        /// <summary>
        /// Contains the current camera movement state.
        /// </summary>
        ECameraMoveToAngleStatus CameraMoveStatus { get; }

        /// <summary>
        /// Triggered when pan angle resets to zero after a 360 rotate is finished
        /// </summary>
        event EventHandler On360RotateFinished;

        /// <summary>
        /// Gets the current configured AI control setting.
        /// </summary>
        byte AiControlByte { get; }
    }
}
