/*
 * Creates a device command that reads common data, with its kind chosen by an
 * EReadDataCommonCommand value.
 */
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Fabrik zum Erzeugen für ReadDataCommonCommand-Kommando
    /// </summary>
    public interface IReadDataCommonCommandFactory
    {
        IDeviceCommand CreateReadDataCommonCommand(EReadDataCommonCommand aDataCommonCommand);
    }
}
