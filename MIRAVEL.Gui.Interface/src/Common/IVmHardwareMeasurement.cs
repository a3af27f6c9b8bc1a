/*
 * View-model contract for measurement hardware: holds the view, a DIO24 reference and Lisy board
 * settings, reacts to Lisy activation and calibration loading, and exposes Argus4 calibration
 * validity and two coefficients read-only.
 */
using MIRAVEL.Hardware.Interface.Measurement;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IVmHardwareMeasurement
    {
        void Init();
        IViHardwareMeasurement View { get; set; }

        IDIO24 Dio24 { set; get; }
        int LisyBoardNumber { set; get; }

        bool LisyBoardAvailable { set; }

        bool LisyBoardActive { set; get; }

        void OnLisyBoardActiveChanged();
        void OnLoadArgusCalib();
        bool Argus4CalibValid { get; }
        double Argus4CalibK1 { get; }
        double Argus4CalibK2 { get; }

    }
}
