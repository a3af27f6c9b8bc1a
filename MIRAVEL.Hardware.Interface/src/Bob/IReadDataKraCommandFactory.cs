/*
 * Creates a device command that reads KRA data of the kind given by EReadDataKraCommand.
 */
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IReadDataKraCommandFactory
    {
        IDeviceCommand CreateDataKraCommand(EReadDataKraCommand aReadDataKraCommand);
    }
}
