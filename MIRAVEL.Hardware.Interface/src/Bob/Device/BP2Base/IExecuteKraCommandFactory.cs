/*
 * Creates an Atc command that switches it on or off.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IExecuteKraCommandFactory
    {
        IExecuteKra CreateAtcCommand(bool aOn);
    }
}
