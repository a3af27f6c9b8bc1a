using MIRAVEL.Common.Interface;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface für erweitertes VersionInfo-Paket der Kamera.
    /// </summary>
    public interface IGetDataVersionInfoCameraExt : IGetDataVersionInfoCamera
    {
        /// <summary>
        /// Camera type, carried only in the extended packet.
        /// </summary>
        ECameraDevices CameraType { get; }
    }
}
