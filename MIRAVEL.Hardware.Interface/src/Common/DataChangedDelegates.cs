/*
 * Delegate types for change notifications. The ones named EventHandler pass the sending object
 * together with the new int, string or uint value. The others pass only the new value, an on/off
 * flag or an enum state, and RefreshRequiredEvent passes nothing.
 */
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Hardware.Interface.Common
{
    public delegate void IntDataChangedEventHandler(object aSender, int aValue);

    public delegate void IntegerValueChangedEvent(int aValue);

    public delegate void IsActiveChangedEvent(bool aIsActive);

    public delegate void MotorDriveDirectionChangedEvent(EMotorDriveDirection aDirection);

    public delegate void PressureValueChangedEvent(float aPressureValue);

    public delegate void RefreshRequiredEvent();

    public delegate void StringDataChangedEventHandler(object aSender, string aValue);

    public delegate void TempomatStateEvent(ETempomatState aState);

    public delegate void UintDataChangedEventHandler(object aSender, uint aValue);

    public delegate void WinchDeviceChangedEvent(EWinchDevice aDevice);
}
