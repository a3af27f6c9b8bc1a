/*
 * Creates camera read commands for camera, observer camera and rear camera info, plus a data
 * command chosen by EReadDataCameraCommand.
 */
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Fabrik zum Erzeugen für IReadDataCamera-Kommando
    /// </summary>
    public interface IReadDataCameraCommandFactory
    {
        /// <summary>
        /// aIsExtendInfo selects between the plain and the extended camera info command.
        /// </summary>
        IReadDataCamera CreateCameraInfoCommand(bool aIsExtendInfo);

        IReadDataCamera CreateObserverCameraInfoCommand();

        IReadDataCamera CreateRearCameraInfoCommand();

        IReadDataCamera CreateCameraDataCommand(EReadDataCameraCommand aReadDataCameraCommand);
    }
}
