/*
 * Rear camera button states numbered 0 to 15; values 0 to 5 list the camera-on variant before the
 * camera-off one.
 */
namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// States of the rear camera button.
    /// </summary>
    public enum ERearButtonState
    {
        RearCameraOn = 0,
        RearCameraOff = 1,
        RearCameraAutomaticOnCameraOn = 2,
        RearCameraAutomaticOnCameraOff = 3,
        RearCameraAutomaticAtStoppedRecordingOnCameraOn = 4,
        RearCameraAutomaticAtStoppedRecordingOnCameraOff = 5,
        /// <summary>
        /// From here each mode pair lists Off before On.
        /// </summary>
        AutoReverseModeOff = 6,
        AutoReverseModeOn = 7,
        AutoVideoModeOff = 8,
        AutoVideoModeOn = 9,
        ManualOff = 10,
        ManualOn = 11,
        /// <summary>
        /// Both Off variants come first, then the On variants in the same order.
        /// </summary>
        RearCameraOffWithAnalogMotionDetection = 12,
        RearCameraOffWithAutomaticLight = 13,
        RearCameraOnWithAnalogMotionDetection = 14,
        RearCameraOnWithAutomaticLight = 15
    }
}
