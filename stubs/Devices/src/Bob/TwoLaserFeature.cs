// Stands in for the crawler's two-laser unit of the driver layer (ITwoLaserMeasurement): two-laser mode switches
// the crawler's lasers on and, while it runs, turns the camera head round by one step for each frame the camera
// grabs (each step sets the rotation angle and so raises the crawler's angle-change event, as a rotation command
// does); it keeps the calibration values it is given and reports them back.
using System;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Devices.Stub
{
    public class TwoLaserFeature : ITwoLaserMeasurement
    {
        private readonly BobMachine m_Machine;
        /// <summary>Each frame (ten a second) the head turns by 3° per speed step (speed 1..4: 30..120 °/s); 0 out of two-laser mode.</summary>
        private int m_DegreesPerStep;

        public TwoLaserFeature(BobMachine aMachine)
        {
            m_Machine = aMachine;
            CanBpVersionSaveReadCalibValues = CanCameraVersionSaveReadCalibValues = true;
            // calibrated today, exactly (the program's date form: year % 1000, month, day as YYMMDD)
            DateTime now = DateTime.Now;
            Save2LaserCalibrationValues(200, 200, 500, 500, 500, 500, (now.Year % 1000) * 10000 + now.Month * 100 + now.Day);
        }

        public bool CanBpVersionSaveReadCalibValues { get; set; }
        public bool CanCameraVersionSaveReadCalibValues { get; set; }
        public double CalibrationReferenceValue01 { get; private set; }
        public double CalibrationReferenceValue02 { get; private set; }
        public double CalibrationReferenceValue03 { get; private set; }
        public double CalibrationMeasuredValue01 { get; private set; }
        public double CalibrationMeasuredValue02 { get; private set; }
        public double CalibrationMeasuredValue03 { get; private set; }
        public int CalibrationDate { get; private set; }
        public byte IdentifierCameraElectronic { get; set; }
        public int ZoomLevel { get; private set; }

        public event EventHandler OnTwoLaserCalibChanged;

        /// <summary>The lasers go on and the head turns at the given speed until two-laser mode stops.</summary>
        public void StartTwoLaserMode(int aSpeed)
        {
            m_Machine.Laser = true;
            m_DegreesPerStep = 3 * Math.Max(1, aSpeed);
        }

        public void StopTwoLaserMode()
        {
            m_DegreesPerStep = 0;
            m_Machine.Laser = false;
        }

        /// <summary>The step of the turn between two frames the camera grabs.</summary>
        public void Turn() => m_Machine.RotationAngle = (m_Machine.RotationAngle + m_DegreesPerStep) % 360;

        /// <summary>The camera goes to the measuring range's zoom level with its lasers on.</summary>
        public void PrepareTwoLaserMode(int aZoomlevel)
        {
            ZoomLevel = aZoomlevel;
            m_Machine.Laser = true;
        }

        public void Save2LaserCalibrationValues(double aRefVal01, double aCalibVal01, double aRefVal02, double aCalibVal02, double aRefVal03, double aCalibVal03, int aCalibDate)
        {
            CalibrationReferenceValue01 = aRefVal01; CalibrationMeasuredValue01 = aCalibVal01;
            CalibrationReferenceValue02 = aRefVal02; CalibrationMeasuredValue02 = aCalibVal02;
            CalibrationReferenceValue03 = aRefVal03; CalibrationMeasuredValue03 = aCalibVal03;
            CalibrationDate = aCalibDate;
            OnTwoLaserCalibChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
