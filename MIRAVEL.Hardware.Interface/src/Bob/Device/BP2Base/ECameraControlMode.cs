namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    /// <summary>
    /// Values start at 1; no member has the value 0.
    /// </summary>
    public enum ECameraControlMode
    {
        /// <summary>
        /// Error, noch kein Modus definiert.
        /// </summary>
        Unknown = 1,
        /// <summary>
        /// Joystick
        /// </summary>
        Joystick = 2,
        /// <summary>
        /// PC
        /// </summary>
        PC = 3
    }
}
