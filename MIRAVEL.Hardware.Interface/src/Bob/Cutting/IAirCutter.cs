/*
 * Gives the lower and upper motor pressure limits for a device and maps a pressure reading to a
 * warning level for that device.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public interface IAirCutter
    {
        float LowerMotorPressureLimit(IBP2Base aBp2);

        float UpperMotorPressureLimit(IBP2Base aBp2);

        ECutterWarningLevel WarningLevel(float aPressureValue, IBP2Base aDevice);
    }
}
