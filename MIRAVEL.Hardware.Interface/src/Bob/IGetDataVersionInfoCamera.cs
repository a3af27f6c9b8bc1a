using System.Collections.Generic;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface für VersionInfo-Pakete der Kamera.
    /// </summary>
    public interface IGetDataVersionInfoCamera
    {
        /// <summary>
        /// Prüft empfangene Daten auf Gültigkeit.
        /// </summary>
        /// <param name="aData"></param>
        /// <returns></returns>
        bool CheckReceivedData(IList<byte> aData);

        /// <summary>
        /// VersionInfo, Revision and Date are filled from the last packet; check Valid before using
        /// them.
        /// </summary>
        int VersionInfo { get; }

        int Revision { get; }

        int Date { get; }

        /// <summary>
        /// True only when CheckReceivedData accepted the packet.
        /// </summary>
        bool Valid { get; }
    }
}
