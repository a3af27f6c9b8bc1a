namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    /// <summary>
    /// Execute command for the crawler (Kra), built by the Kra command factory.
    /// </summary>
    public interface IExecuteKra : IMaxiQuickCommand
    {
    }

    /// <summary>
    /// Camera read command, built by the camera read command factory.
    /// </summary>
    public interface IReadDataCamera : IMaxiQuickCommand
    {
    }

    /// <summary>
    /// Sets the camera light of the Lisy tractor.
    /// </summary>
    public interface ISetLisyTractorCameraLight : IMaxiQuickCommand
    {
    }
}
