using System;
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Panoramo;
using MIRAVEL.Hardware.Interface.Dps;
using MIRAVEL.Hardware.Interface.Measurement;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Hardware;

#pragma warning disable S927

namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// Aggregate view of the connected inspection hardware. Besides its own members it carries the
    /// change events of ISystemDataChange and the length counter data of IServiceSystemLC, so
    /// consumers subscribe here instead of on each device.
    /// </summary>
    public interface IServiceSystemData : ISystemDataChange, IConstruction, IServiceSystemLC
    {
        event EventHandler OnStatusChanged;
        event HardwareInfoReadyEvent OnHardwareInfoReady;

        /// <summary>
        /// Each sub-data object below covers one device group; the Available flags further down
        /// tell whether its values can be read at all.
        /// </summary>
        EConstructionType ConstructionType { get; }
        IServiceSystemCutterData MillingData { get; }
        IServiceSystemCameraInfoData CameraInfoData { get; }

        IServiceSystemWinchData ServiceSystemWinchData { get; }
        IServiceSystemLateralWinchData ServiceSystemLateralWinchData { get; }
        IServiceSystemKraData ServiceSystemKraData { get; }
        IServiceSystemImuData ServiceSystemImuData { get; }
        ITempomat Tempomat { get; }

        /// <summary>
        /// Check these flags before reading the related values, because the values are only
        /// meaningful while the matching flag is true.
        /// </summary>
        bool SystemDataAvailable { get; }
        bool SystemKraDataAvailable { get; }

        /// <summary>
        /// wird vom LIS-Y abgefragt, ob während des LKU-Betriebs der Packer eingerichtet ist (BK3:Direction=true, BK2:Direction=false)
        /// </summary>
        bool IsPushMode { get; }
        /// <summary>
        ///  wird vom tractor bekannt gemacht, ob ein Längenzähler vorhanden ist
        /// </summary>
        bool LengthCounterAvailable { get; }

        bool AngleDataAvailable { get; }


        /// <summary>
        /// Initialisiert den ServiceSystemWinchData
        /// </summary>
        void Initialize();

        IBop BopDevice { get; }
        IPanoramoDll PanoramoDevice { get; }
        IHardwareDeviceBase EdeDevice { get; }

        bool IsHardwareInfoReady();
        void CheckVideoHardware();

        #region RS 232 Device Events - Empfangen der Daten
        #region BK1 and BK2 Angles
        /// <summary>
        /// AnglesValid gates all nullable angle values below; a null angle means there is no value
        /// to show, not zero degrees.
        /// </summary>
        bool
            AnglesValid { get; }
        double?
            PanDirectionAngle { get; }
        double? PanOriginalAngle { get; }
        double? RotDirectionAngle { get; }
        double? RotOriginalAngle { get; }
        /// <summary>
        /// Clock position of the viewing direction, an int and not an angle in degrees.
        /// </summary>
        int ViewDirectionClock { get; }
        double? LisyDistanceWhileCoupleOut { get; }     // double - wird, wenn gültig, ausgewertet

        #endregion

        #region Length and Speed

        /// <summary>
        /// Setzt Längenzähler
        /// </summary>
        /// <returns>true wenn die Messung auf eine (Satelitten)Bobsystem läuft</returns>
        bool ResetDistance(double aResetDistance);


        /// <summary>
        /// Setzen der Distance im Panoramo Body
        /// </summary>
        bool ResetDistancePanoramo(double aResetLength);

        /// <summary>
        /// Preset value for the length counter, kept separate from the live counters LC1 and LC2.
        /// </summary>
        double LcPreset { get; set; }

        #endregion

        #region System Time and Date
        /// <summary>
        /// Date and Time are separate DateTime values; read only the date part of Date and only the
        /// time part of Time.
        /// </summary>
        DateTime Date { get; set; }
        /// <summary>
        /// setzt die Time im EDE. Es muss die aktuelle Ortszeit sein.
        /// </summary>
        DateTime Time { get; set; }


        #endregion


        #region SystemData
        string TextSystemData { get; }

        /// <summary>
        /// Counters shown on the overlay; VideoCounterText is their text form for display only.
        /// </summary>
        int PhotoCounter { get; set; }
        int VideoCounter { get; set; }
        string VideoCounterText { get; }
        #endregion

        #endregion

        #region RS 232 Device Events - Tilt Value
        /// <summary>
        /// Read DigTilt only while TiltValid is true, and Temperature only while
        /// TemperatureAvailable is true.
        /// </summary>
        bool TiltValid { get; }
        double DigTilt { get; }

        bool TemperatureAvailable { get; }
        double Temperature { get; }

        /// <summary>
        /// The two flags choose which tilt offset is reset, tractor, camera or both; passing false
        /// for both resets nothing.
        /// </summary>
        void ResetTilt(bool aTractor, bool aCamera); // Tilt Winkel Offset zurücksetzen
        bool IsFKTConnected { get; set; }

        ETractorDevices TractorDevice { get; }

        EInspectionDirection DriveDirectionLisyTraktor { get; set; }
        #endregion

        #region Lift data (new and only written)

        /// <summary>
        /// LiftHeight has meaning only while LiftHeightValid is true. TractorCanHaveLift describes
        /// the tractor type and does not say a lift is fitted.
        /// </summary>
        bool LiftHeightValid { get; }
        int LiftHeight { get; }
        bool TractorCanHaveLift { get; }
        #endregion


        #region Laser constants

        /// <summary>
        /// The three nullable constants are only evaluated while LaserConstantsValid is true.
        /// </summary>
        bool LaserConstantsValid { get; }
        int? LaserConstant1 { get; }
        int? LaserConstant2 { get; }
        int? LaserConstant3 { get; }
        #endregion


        #region Forward Camera Device

        ECameraDevices CameraDevice { get; }
        bool IsCameraDeviceHd { get; }
        #endregion



        #region Lateral Camera Device

        /// <summary>
        /// Unlike the forward camera, the lateral camera device can be set. Check
        /// IsLateralCameraTypeKnown before trusting the value.
        /// </summary>
        ECameraDevices LateralCameraDevice { get; set; }
        bool IsLateralCameraDeviceHd { get; }
        #endregion



        #region Current Camera Device

        /// <summary>
        /// The camera currently in use, which is either the forward or the lateral device.
        /// </summary>
        ECameraDevices CurrentCameraDevice { get; }
        bool IsLateralCameraTypeKnown { get; }
        #endregion

        #region EEx Protection

        /// <summary>
        /// EexWindowMessageIsShown tracks the open warning. ConfirmEexMessage takes the owner
        /// window because it runs in the Windows Forms UI.
        /// </summary>
        bool EexProtection { get; }
        bool EexProtectionFired { get; }
        bool EexWindowMessageIsShown { get; }

        void ConfirmEexMessage(IWin32Window aOwner);

        #endregion

        /// <summary>
        /// DataMode selects which data block the EDE sends, as listed in EEde7DataMode.
        /// </summary>
        EEde7DataMode DataMode { get; set; }
        bool LISYMode { get; set; }


        /// <summary>
        /// Funktion für LisyMeasurement ob aktuell ein Datentransfer im Gang ist
        /// </summary>
        bool LisyInfoReady { get; }

        /// <summary>
        /// Verfügbarkeit Lisy-Board
        /// </summary>
        bool LisyBoardAvailable { get; }

        /// <summary>
        /// Read K1 and K2 only while Argus4CalibValid is true.
        /// </summary>
        bool Argus4CalibValid { get; }
        double Argus4CalibK1 { get; }
        double Argus4CalibK2 { get; }

        bool TractorTiltCalibAvailable { get; }

        bool ResetTiltAvailableForIMUData { get; }

        /// <summary>
        /// The result code can be passed to GetErrorMessageImuPanoDllConnection to get display
        /// text.
        /// </summary>
        EPanoDllResult CheckImuPanoDllConnectionWhenPanoTractor();
        string GetErrorMessageImuPanoDllConnection(EPanoDllResult aCheckImuPanoDllConnection);
        /// <summary>
        /// Funktion prüft, ob es sich um den Typ PANORAMO_TRAKTOR handelt.
        /// </summary>
        bool IsPanoramoTractor { get; }

        /// <summary>
        /// Lisy-Board mit Port und Modul
        /// </summary>
        IDIO24 LisyBoard { get; }
        /// <summary>
        /// Raw device models behind the typed devices above; a hardware change swaps these.
        /// </summary>
        IHardwareDeviceBase ModelEde { get; }
        IHardwareDeviceBase ModelBob { get; }

        ECameraDevices ObserverCameraDevice { get; }
        ECameraDevices RearCameraDevice { get; }

        /// <summary>
        /// Hardware Version Bob
        /// </summary>
        IHardwareVersionInfo HardwareVersionInformation { get; }

        /// <summary>
        /// Lisy Device Type.
        /// </summary>
        ELisyDevices LisyDevice { get; }
        ELiftDevices LiftDevice { get; }

        MIRAVEL.Hardware.Interface.Video.IVideoSwitch VideoSwitch { get; }

        /// <summary>
        /// Eexkit
        /// </summary>
        EExtensionKitDevices ExtensionKitDevice { get; }
        IPanoramoWinch PanoramoWinch { get; }
    }
}
