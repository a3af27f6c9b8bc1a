namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Parsing hook for rear camera info data.
    /// </summary>
    public interface IBP2DetailRearCameraInfo
    {
    }

    /// <summary>
    /// Parsing hook for winch data.
    /// </summary>
    public interface IBP2DetailWinch
    {
    }
}
