namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// ID to adress the intercom target
    /// </summary>
    public enum EIntercomTarget
    {
        /// <summary>
        /// Explicit values used to address the intercom target.
        /// </summary>
        Rear = 0,
        ExtensionKit = 1,
        Extension = 2,
        Intercom = 3,
        None = 4,
        SurfaceControl = 5,
        etExtensionKit = 6,
        etRear = 7
    }
}
