/*
 * Declares a write-only view for tilt calibration. The viewmodel pushes tractor and camera tilt
 * values, names, availability flags and the button state.
 */
using System;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViTiltCalibration
    {
        IVmTiltCalibration ViewModel { set; }
        
        bool TractorTiltAvailable { set; }

        Double TractorTiltValue { set; }

        String TractorName { set; }

        bool CameraTiltAvailable { set; }

        Double CameraTiltValue { set; }
        
        String CameraName { set; }

        Boolean TiltCalibrationButtonEnable { set; }
    }
}
