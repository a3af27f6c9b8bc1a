using MIRAVEL.Hardware.Interface.Bob.Device.MaxiQuick;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface für VersionInfo-Pakete des Bedienpults.
    /// </summary>
    public interface IGetDataVersionInfoControlPanel : IGetDataPacketInReceivedData
    {
        /// <summary>
        /// Erweiterte Revisionsnummer Spritzkopf.
        /// </summary>
        int Revision { get; }

        /// <summary>
        /// Datum Steuerung, im 1-Byte-BCD-Format.
        /// </summary>
        int Date { get; }
    }
}
