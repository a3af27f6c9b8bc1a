/*
 * Contract for the real-time two-laser measurement behind the GUI. A caller sets it up through the
 * two Init overloads and InitCalibrationParameter, can test the camera with CheckCameraStart and
 * read the CheckCamera values, and runs a measurement with Start and Stop. Video hardware is
 * brought up and released through InitVideoHardware and DeInitVideoHardware. OnMeasurementFinished
 * is an event that callers subscribe to, and Result exposes an ITwoLaserLibSlice.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;

using MIRAVEL.Measurement.Interface.Software.TwoLaser;

using MIRAVEL.Service.Interface;

using System;
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Measurement
{
  public interface ITwoLaserRealTimeMeasurement
  {
    /// <summary>
    /// This overload takes a flag and a unit system and returns nothing; the other Init takes a
    /// TwoLaserParameter and returns an ETwoLaserLibReturnValue.
    /// </summary>
    void Init(bool aCalcCalibrationResultDiameter, EUnitSystem aUnitSystem);

    string OrpheusDebugFoto { get; }

    int[] CheckCameraPointSizes { get; }
    double CheckCameraPointDistance { get; }
    bool CheckCameraResult { get; }
    bool CheckCameraResultDistance { get; }
    bool CheckCameraResultPointSizes0 { get;  }
    bool CheckCameraResultPointSizes1 { get;  }
    string CheckCameraResultDistanceText { get; }
    string CheckCameraResultPointSizes0Text { get; }
    string CheckCameraResultPointSizes1Text { get; }
    string CheckCameraPicturename { get; }


    /// <summary>
    /// Returns a bool and hands back an error text and a Bitmap through out parameters, which the
    /// implementation must assign before every normal return.
    /// </summary>
    bool CheckCameraStart(TwoLaserParameter aTwoLaserParameter, out string aErrorText, out Bitmap aBitmap);

    /// <summary>
    /// Takes three reference and calibration value pairs, plus a calibration date as an int.
    /// </summary>
    void InitCalibrationParameter(double aRefVal01, double aCalibVal01, double aRefVal02, double aCalibVal02, double aRefVal03, double aCalibVal03, int aCalibDate);
    ETwoLaserLibReturnValue Init(TwoLaserParameter aTwoLaserParameter);
    /// <summary>
    /// Takes a slice count next to the parameters; aErrorText is an out parameter for the failure
    /// text.
    /// </summary>
    bool Start(TwoLaserParameter aTwoLaserCameraParameter, int aNumSlices, out string aErrorText);
    void Stop();
    bool InitVideoHardware();
    bool CheckCameraStateForTwoLaserMeasurement();
    void DeInitVideoHardware();
    event EventHandler OnMeasurementFinished;
    ITwoLaserLibSlice Result { get; }
    double CalibrationResultDiameter { get; }
    bool VideoHardwareCompatible { get;}
    string ErrorString { get; }



    #region Debug


    bool TESTMODE { get; set; }
    bool TESTPROFILART { get; set; }
    #endregion
  }
}
