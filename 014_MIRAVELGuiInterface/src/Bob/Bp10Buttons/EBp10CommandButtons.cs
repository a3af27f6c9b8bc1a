namespace MIRAVEL.Gui.Interface.Bob.Bp10Buttons
{
    /// <summary>
    /// Commands that can be mapped to joystick buttons; Empty means no command.
    /// </summary>
    public enum EBp10CommandButtons
    {
        Empty,
        ZoomPlus,
        ZoomMinus,
        Microphon,
        Start360DegTurn,
        LiftUp,
        LiftDown,
        SenderOnOff,
        LaserOnOff,
        HoldingCurrentOnOff,
        WinchOnOff,
        CouplingOnOff,
        BrakeOnOff,
        MillingOnOff,
        WiperCameraStart,
        CleaningCamera,
        SwitchFrontRearCamera
    }
}
