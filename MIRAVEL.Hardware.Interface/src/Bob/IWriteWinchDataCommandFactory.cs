/*
 * Creates cutter-winch write commands: setting the length counter in metres and setting the water
 * pump rotation frequency.
 */
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Fabrik zum Erzeugen von ICutterWinchCmd-Kommando
    /// </summary>
    public interface IWriteWinchDataCommandFactory
    {        
        IDeviceCommand CreateSetCutterWinchLengthCounter(double aLengthInMetre);

        IDeviceCommand CreateSetWaterPumpRotationFrequency(int aRotationFrequency);
    }
}
