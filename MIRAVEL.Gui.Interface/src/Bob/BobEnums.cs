using System;

namespace MIRAVEL.Gui.Interface.Bob
{
    /// <summary>
    /// How a camera button behaves while the extension kit is in use.
    /// </summary>
    public enum EExtentionKitBehavior
    {
        None,
        NONE,
        Default,
        Standard,
        Normal,
        NoChange,
        Always,
        Allways,
        AlwaysVisible,
        Visible,
        Show,
        Hide,
        Invisible,
        InvisibleWithBackgroundImage,
        HiddenOnExtentionKit,
        ButtonAlwaysHidden,
        HideButtonShowControlImage,
        Enabled,
        EnabledAndVisible,
        Disable,
        Disabled,
        DisabledButton,
        DisabelledWhenOff,
        GrayOut,
        LostFocusWhenExtKitActive,
        NoExtentionKit,
        OnlyInformExtentionKitPlusOn,
        EkbShowInBoth,
        BothPanel,
        DisplayOnFlexExtention,
        Bottom,
        Thin,
        OnHover
    }

    /// <summary>
    /// Where the camera and winch controls sit on the touch panel: two arrangements, each under the names its
    /// callers use (the stored setting holds the number).
    /// </summary>
    public enum ETouchPanelControlsArrangement
    {
        /// <summary>Winch column (with intercom and water pump) on the left, camera column on the right.</summary>
        Left = 0,
        LEFT = Left,
        LeftArranged = Left,
        LeftButtonsRightIndicators = Left,
        CAMERA_AND_WINCH_CONTROLS_LEFT = Left,
        /// <summary>Camera column on the left, winch column on the right; the crawler picture and its indicators mirrored.</summary>
        LeftHanded = 2,
        CAMERA_AND_WINCH_CONTROLS_RIGHT = LeftHanded,
        RightHand = LeftHanded,
        Mirrored = LeftHanded
    }

    /// <summary>
    /// How the buttons of a camera control are lined up.
    /// </summary>
    public enum ECameraControlAlignment
    {
        Horizontal,
        HORIZONTAL,
        Vertical,
        VERTICAL,
        Left,
        Right,
        Bottom
    }

    /// <summary>
    /// What the camera control on the video does.
    /// </summary>
    public enum ECameraCtrlMode
    {
        Off,
        Joystick,
        Center,
        Wipe,
        NA,
        // The view models name two modes in German: wiping, and moving the camera to the point clicked (centering).
        Wischen = Wipe,
        Vis_Vis = Center
    }

    /// <summary>
    /// State of the voice connection.
    /// </summary>
    public enum EVoIpStatus
    {
        None,
        NotStarted,
        Init,
        CommInit,
        Idle,
        Communicating,
        Playing,
        Recording,
        Stopped
    }

    /// <summary>
    /// State of the explosion protection.
    /// </summary>
    public enum EEexState
    {
        enable,
        active,
        Confirmed,
        fired,
        Fired
    }

    /// <summary>
    /// Position the joystick is to be moved to while its calibration is checked.
    /// </summary>
    public enum EVerifyJoystickCalibrationPosition
    {
        Forward,
        Backward,
        Up,
        Down
    }

    /// <summary>
    /// Result of the joystick calibration check.
    /// </summary>
    public enum EVerifyJoystickCalibrationState
    {
        None,
        ValidatingValues,
        Passed,
        Failed
    }

    /// <summary>
    /// Icon of the battery state.
    /// </summary>
    public enum EAccuStateIcon
    {
        Insolvent,
        AccuIsFull,
        AccuIsHalfEmpty,
        AccuIsAlmostDead,
        FULL,
        HALF,
        EMPTY
    }

    /// <summary>
    /// Icon of the state of the two batteries of the MiniLite.
    /// </summary>
    public enum EAccuMiniLiteStateIcon
    {
        Unavailable,
        Accu1IsFull,
        Accu1IsHalfEmpty,
        Accu1IsAlmostDead,
        Accu2IsFull,
        Accu2IsHalfEmpty,
        Accu2IsAlmostDead,
        Accu1IsFullAndAccu2IsFull,
        Accu1IsFullAndAccu2IsHalfEmpty,
        Accu1IsFullAndAccu2IsAlmostDead,
        Accu1IsHalfEmptyAndAccu2IsFull,
        Accu1IsHalfEmptyAndAccu2IsHalfEmpty,
        Accu1IsHalfEmptyAndAccu2IsAlmostDead,
        Accu1IsAlmostDeadAndAccu2IsFull,
        Accu1IsAlmostDeadAndAccu2IsHalfEmpty,
        Accu1IsAlmostDeadAndAccu2IsAlmostDead,
        Accu2IsFullAndAccu1IsFull,
        Accu2IsFullAndAccu1IsHalfEmpty,
        Accu2IsFullAndAccu1IsAlmostDead,
        Accu2IsHalfEmptyAndAccu1IsFull,
        Accu2IsHalfEmptyAndAccu1IsHalfEmpty,
        Accu2IsHalfEmptyAndAccu1IsAlmostDead,
        Accu2IsAlmostDeadAndAccu1IsFull,
        Accu2IsAlmostDeadAndAccu1IsHalfEmpty,
        Accu2IsAlmostDeadAndAccu1IsAlmostDead,
        FirstAccu1DFullSecondAccu2Full,
        FirstAccu1DFullSecondAccu2Half,
        FirstAccu1DFullSecondAccu2Empty,
        FirstAccu1DHalfSecondAccu2Full,
        FirstAccu1DHalfSecondAccu2Half,
        FirstAccu1DHalfSecondAccu2Empty,
        FirstAccu1DEmptySecondAccu2Full,
        FirstAccu1DEmptySecondAccu2Half,
        FirstAccu1DEmptySecondAccu2Empty,
        FirstAccu1Empty_SecondAccu1Full,
        FirstAccu1Empty_SecondAccu1Half,
        FirstAccu1Empty_SecondAccu1Empty,
        FirstAccu2Full_SecondAccu1Empty,
        FirstAccu2Half_SecondAccu1Empty,
        FirstAccu2Empty_SecondAccu1Empty,
        FirstAccu1Empty2FFull_SecondAccu1Full,
        FirstAccu1Empty2DFull_SecondAccu1Half,
        FirstAccu1Empty2DFull_SecondAccu1Empty,
        FirstAccu1Empty2DHalf_SecondAccu1Full,
        FirstAccu1Empty2DHalf_SecondAccu1Half,
        FirstAccu1Empty2DHalf_SecondAccu1Empty,
        FirstAccu1Empty2DEmpty_SecondAccu1Full,
        FirstAccu1Empty2DEmpty_SecondAccu1Half,
        FirstAccu1Empty2DEmpty_SecondAccu1Empty
    }

    /// <summary>
    /// Errors of the crawler system; several can be set at once. None shows nothing, OK shows
    /// that there is only information.
    /// </summary>
    [Flags]
    public enum ESystemErrors : long
    {
        None = 0,
        NoError = None,
        OK = 1L,
        ShieldErrorTractor = 1L << 1,
        ShieldErrorKra = 1L << 2,
        ShieldErrorInsp = 1L << 3,
        ShieldErrorMotion = 1L << 4,
        ShieldErrorDeimos = 1L << 5,
        ShieldErrorLisy = 1L << 6,
        CommunicationKraDeimos = 1L << 7,
        CommunicationKraMotion = 1L << 8,
        CommunicationCamera = 1L << 9,
        CommunicationWinch = 1L << 10,
        TimeoutErrorTractor = 1L << 11,
        TimeoutErrorLift = 1L << 12,
        TimeoutErrorCamera = 1L << 13,
        TimeoutErrorWinch = 1L << 14,
        MillingMotorError = 1L << 15,
        MillingHumidityError = 1L << 16,
        NanoGatorInfos = 1L << 17,
        AdditionalNanoGatorInfo = 1L << 18,
        NanoGatorPowerErrors = 1L << 19,
        NanoGatorTemperaturOverflowStop = 1L << 20,
        NanoGatorTemperatureOverflow = 1L << 21,
        NanoGatorTemperatureWarning = 1L << 22,
        NanoGatorAcFailPowerSupply = 1L << 23,
        NanoGatorVoltageNotOkPowerSupply = 1L << 24,
        NanoGatorVoltageError = 1L << 25,
        NanoGatorFanErrorPowerSupply = 1L << 26,
        NanoGatorFanError = 1L << 27,
        NanoGatorErrorWaterpump = 1L << 28,
        NanoGatorWaterPumpError = 1L << 29,
        NanoGatorErrorWaterSensor = 1L << 30,
        NanoGatorWaterSensorError = 1L << 31,
        NanoGatorWaterNotExists = 1L << 32,
        NanoGatorWaterMissing = 1L << 33,
        NanoGatorMotorError = 1L << 34
    }
}
