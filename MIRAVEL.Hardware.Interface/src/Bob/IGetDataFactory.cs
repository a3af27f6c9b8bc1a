/*
 * Creates the objects that parse version-info packets, one method per device and part, for
 * MaxiQuick, Bp352 and PaCMobi cameras and control panels.
 */
using MIRAVEL.Hardware.Interface.Bob.Device.BP352;
using MIRAVEL.Hardware.Interface.Bob.Device.MaxiQuick;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Fabrik für GetData-Klassen
    /// </summary>
    public interface IGetDataFactory
    {
        IGetDataVersionInfoCamera CreateGetDataVersionInfoCameraIMaxiQuick();

        IGetDataVersionInfoCamera CreateGetDataVersionInfoCameraIBp352();

        /// <summary>
        /// Only PaCMobi's camera gets the extended type, which adds CameraType.
        /// </summary>
        IGetDataVersionInfoCameraExt CreateGetDataVersionInfoCameraIPaCMobi();

        IGetDataVersionInfoControlPanel CreateGetDataVersionInfoControlPanelIPaCMobi();

        /// <summary>
        /// Unlike the other control-panel creators, this returns IGetVersionInfoBP.
        /// </summary>
        IGetVersionInfoBP CreateGetVersionInfoControlPanelBp352();

        IGetDataVersionInfoControlPanel CreateGetDataVersionInfoControlPanelMaxiQuick();
    }
}
