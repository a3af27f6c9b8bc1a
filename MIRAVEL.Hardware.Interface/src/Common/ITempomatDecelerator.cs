/*
 * Velocity checks for slowing a tempomat: whether auto stop is required and whether switching on
 * is permitted.
 */
namespace MIRAVEL.Hardware.Interface.Common
{
    public interface ITempomatDecelerator : IDecelerator
    {
        bool IsAutoStopRequired(int aVelocity);
        bool IsRunning { get; }
        double DecelerationLimit { get; }
        bool GetSwitchOnPermission(int aVelocity);
    }
}
