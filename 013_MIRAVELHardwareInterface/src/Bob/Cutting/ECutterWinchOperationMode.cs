namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    /// <summary>
    /// Explicit values, since the mode is exchanged with the device as an int; None is 3, not 0.
    /// </summary>
    public enum ECutterWinchOperationMode : int
    {
        Stop = 0,
        Move = 1,
        Cutting = 2,
        None = 3
    }
}
