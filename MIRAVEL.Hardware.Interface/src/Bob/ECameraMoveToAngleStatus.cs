using System;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// return value if required value is out of range
    /// </summary>
    [Flags]
    public enum ECameraMoveToAngleStatus
    {
        /// <summary>
        /// Flags with separate bits, so several states can be combined; for example 1 | 4 = 5 means
        /// busy and rotation busy.
        /// </summary>
        CameraBusy = 1,
        CameraMoveTimeout = 2,
        CameraBusyRot = 4,
        CameraBusyPan = 8,
        CameraRotTimeout = 16,
        CameraPanTimeout = 32,
        CameraBusy360 = 64,
        CameraBusyFocus = 128
    }
}
