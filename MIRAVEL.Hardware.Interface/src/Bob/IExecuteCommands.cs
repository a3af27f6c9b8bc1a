namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Camera execute command, built by the camera command factory.
    /// </summary>
    public interface IExecuteCamera : IMaxiQuickCommand
    {
    }

    /// <summary>
    /// Common execute command, built by the common command factory.
    /// </summary>
    public interface IExecuteCommon : IMaxiQuickCommand
    {
    }

    /// <summary>
    /// Winch execute command, built by the winch command factory.
    /// </summary>
    public interface IExecuteWinch : IMaxiQuickCommand
    {
    }

    /// <summary>
    /// Winch read command, built by the winch read command factory.
    /// </summary>
    public interface IReadDataWinch : IMaxiQuickCommand
    {
    }
}
