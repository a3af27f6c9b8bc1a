/*
 * Creates a command that sets the cutter rotating speed as a percentage.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IExecuteCutterCommandFactory
    {
        IMaxiQuickCommand CreateSetRotatingSpeedInPercentageCommand(int aValue);
    }
}
