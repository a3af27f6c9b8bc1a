/*
 * Exposes camera-port state taken from received BP2 data packets. It covers integer rotation and
 * pan angles, double pitch, roll and yaw, and a set of boolean feature flags. It also holds
 * temperature and a camera communication-error flag. One method changes the tilt-head camera mode
 * for a given camera device.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface für Kameraport.
    /// </summary>
    public interface IGetCameraData : IGetDataPacketInReceivedDataBp2, IBp2Feature
    {
        void ManipulateCameraModusTiltHead(ECameraDevices aCameraDevice);

        int RotationAngle { get; }

        int PanAngle { get; }

        double Pitch { get; }

        double Roll { get; }

        double Yaw { get; }
        
        bool BiasAutomatic { get; }

        bool AutoFokus { get; }

        bool AutofokusAutomatic { get; }

        bool LocationSender { get; }

        bool Laser { get; }

        bool UPC { get; }

        bool EFlip { get; }

        bool CameraModusTiltHead { get; }

        int Temperature { get; }

        bool CommunicationErrorCamera { get; }   
    }
}
