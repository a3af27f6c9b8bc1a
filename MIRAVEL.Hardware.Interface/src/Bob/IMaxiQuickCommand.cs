/*
 * A device command tagged with the MaxiQuick command identifier that tells which command it is.
 */
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface für MaxiQuick-Kommandos.
    /// </summary>
    public interface IMaxiQuickCommand : IDeviceCommand
    {
        EMaxiQuickCommandIDs CommandId { get; }
    }
}
