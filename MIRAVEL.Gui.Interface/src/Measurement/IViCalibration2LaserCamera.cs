/*
 * View for two-laser camera calibration. Callers push the instruction text and image, the
 * focus-check mode, button states, three measurement statuses and results, the camera type and
 * calibration values through write-only properties. Of the flags, only VerifyLaserFocusPossible
 * can also be read back.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.Interface.Measurement
{
  public interface IViCalibration2LaserCamera
  {
    IVmCalibration2LaserCamera ViewModel { get; set; }
    string InstructionText { set; }
    EMeasurementImage InstructionImage { set; }
    EVerify2LaserFocusMode Verify2LaserFocusMode { set; }
    bool StartVerify2LaserFocusButtonEnable { set; }
    bool StartMeasButtonEnable { set; }
    string StartMeasButtonText { set; }
    int Meas01Status { set; }
    int Meas02Status { set; }
    int Meas03Status { set; }
    double Meas01Result { set; }
    double Meas02Result { set; }
    double Meas03Result { set; }
    ECameraDevices CameraType { set; }
    int CalibDate { set; }
    double Calib01Value { set; }
    double Calib02Value { set; }
    double Calib03Value { set; }
    bool VerifyLaserFocusPossible { get; set; }
  }
}
