using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Panoramo;
using MIRAVEL.Hardware.Interface.Ede;

namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// Combines the IMU data with the tilt values; the tilt comes from the KRA module and is
    /// checked against the camera IMU.
    /// </summary>
    public interface IServiceSystemImuData : IIMUData
    {
        event SystemDataChangedEventHandler OnSystemImuDataChanged;
        /// <summary>
        /// Tells whether the IMU data should come from the Panoramo scanner or from the Bob system.
        /// </summary>
        bool IsPanoScannerActive();
        void InitPanoOrBobIMUData();
        bool CheckTiltCalibValid();

        /// <summary>
        /// Die Tilt wurde vom KRA-Modul abgefragt und an den IMU-Sensor übergeben und wurd hier zurück geduchgeBereitet, Danach mit dem IMU-Sensor in der Kamera verrechnet.
        /// </summary>
        void KraDataOnTiltChanged(object aSender, double aValue);

        /// <summary>
        /// Receives the current LC2 value so that IMU data can be matched to a position.
        /// </summary>
        void HandleImuDataChanged(double aLc2);
        void Initialize();
        void ResetTilt(bool aTractor, bool aCamera);
        /// <summary>
        /// Tilt calibration validity depends on whether LISY mode is active.
        /// </summary>
        void SetTiltCalibValidValue(bool aIsLisyMode);

        /// <summary>
        /// Setzt Device für Hardwareswechsel
        /// </summary>
        /// <param name="aModelBob"> neue Hardware für Bobsystem</param>
        void ModelBobChanged(IHardwareDeviceBase aModelBob);

        /// <summary>
        /// Löscht Device ohne Zuweisung eines neuen Devices
        /// </summary>        
        void DropSubjectBob(IHardwareDeviceBase aModelBob);

        /// <summary>
        /// Setzt EDE Device für Hardwareswechsel
        /// </summary>
        /// <param name="aModelEde">neue Hardware für EDE</param>
        void ModelEdeChanged(IHardwareDeviceBase aModelEde);

        /// <summary>
        /// Löscht EDE Device ohne Zuweisung eines neuen Devices
        /// </summary>        
        void DropSubjectEde();

        /// <summary>
        /// Szenarienchange ... initiiert neu
        /// </summary>
        void InitLisyBoard();

        bool TemperatureAvailable { get; }

        /// <summary>
        /// Settable here, unlike in IServiceSystemData, so that a device source can push its
        /// reading.
        /// </summary>
        double Temperature { get; set; }
        bool TractorTiltCalibAvailable { get; }

        bool TiltValid { get; }

        double DigTilt { get; }

        IPanoramoDll ImuPanoramoDevice { get; }

        EPanoDllResult CheckImuPanoDllConnectionWhenPanoTractor();
        string GetErrorMessageImuPanoDllConnection(EPanoDllResult aCheckImuPanoDllConnection);

        /// <summary>
        /// Getter der vom Device (z.B. Satelline oder Schlepper).
        /// </summary>
        IIMUData ImuDataDevice { get; }
        /// <summary>
        /// Set while a GeoSense measurement is running.
        /// </summary>
        bool IsGeoSenseMeasurementRunning { get; set; }
    }
}
