namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// order direction of the drive
    /// </summary>
    public enum EDriveDirection
    {
        /// <summary>
        /// Stop is 0, so a default value means no movement.
        /// </summary>
        Stop = 0,
        Forwards,
        Backwards
    }
}
