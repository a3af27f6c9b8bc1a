// Stands in for the air cutter's pressure rules of the driver layer (IAirCutter): the motor's pressure range
// is the stand-in's own (settable) state; a pressure below the range is a warning, one above it switches the
// cutter off.
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Cutting;

namespace MIRAVEL.Devices.Stub
{
    public class AirCutter : IAirCutter
    {
        public float LowerLimit { get; set; } = 4f;
        public float UpperLimit { get; set; } = 8f;

        public float LowerMotorPressureLimit(IBP2Base aBp2) => LowerLimit;

        public float UpperMotorPressureLimit(IBP2Base aBp2) => UpperLimit;

        public ECutterWarningLevel WarningLevel(float aPressureValue, IBP2Base aDevice) =>
            aPressureValue < LowerLimit ? ECutterWarningLevel.Warning : aPressureValue > UpperLimit ? ECutterWarningLevel.CutterOff : ECutterWarningLevel.Ok;
    }
}
