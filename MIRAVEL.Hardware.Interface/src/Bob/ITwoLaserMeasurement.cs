/*
 * Controls the two-laser 3D measurement. Prepare, start with a speed, and stop drive the mode.
 * Three reference/measured calibration pairs plus a calibration date can be read back and are
 * saved together in one call. Two flags tell whether the control panel version and the camera
 * version can save and read these values.
 */
using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface des 3D-Sensors.
    /// </summary>
    public interface ITwoLaserMeasurement : IBp2Feature
    {
        void StartTwoLaserMode(int aSpeed);

        void StopTwoLaserMode();

        /// <summary>
        /// Kameraeinstellungen auf Messbereich fahren und abspeichern.
        /// </summary>
        /// <param name="aZoomlevel"></param>
        void PrepareTwoLaserMode(int aZoomlevel);

        /// <summary>
        /// Separate flags exist for the control panel version and the camera version.
        /// </summary>
        bool CanBpVersionSaveReadCalibValues { get; }
        bool CanCameraVersionSaveReadCalibValues { get; }
        double CalibrationReferenceValue01 { get; }
        double CalibrationReferenceValue02 { get; }
        double CalibrationReferenceValue03 { get; }
        double CalibrationMeasuredValue01 { get; }
        double CalibrationMeasuredValue02 { get; }
        double CalibrationMeasuredValue03 { get; }
        int CalibrationDate { get; }
        byte IdentifierCameraElectronic { get; }

        /// <summary>
        /// Arguments alternate reference and measured value per pair, in the same order as the 01
        /// to 03 properties. OnTwoLaserCalibChanged announces changed calibration values.
        /// </summary>
        void Save2LaserCalibrationValues(double aRefVal01, double aCalibVal01,
                                         double aRefVal02, double aCalibVal02,
                                         double aRefVal03, double aCalibVal03,
                                         int aCalibDate);
        event EventHandler OnTwoLaserCalibChanged;
    }
}
