namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Images shown in the length counter display.
    /// </summary>
    public enum ELengthCounterImage
    {
        /// <summary>
        /// NoImage is zero, so a default-initialized value shows no image.
        /// </summary>
        NoImage = 0,
        Traktor = 1,
        ElectricPush = 2,
        Drive = 3,
        EJoystickCameraElectricPush = 4,
        EJoystickCameraTraktor = 5,
        ELengthCounterImageConnected = 6,
        FKT = 7,
        LC1 = 8,
        SmallCameraIcon = 9,
        Steering = 10,
        Winch = 11
    }
}
