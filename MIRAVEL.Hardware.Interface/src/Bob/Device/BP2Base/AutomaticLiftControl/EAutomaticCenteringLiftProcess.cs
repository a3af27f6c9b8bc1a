/*
 * Names lift process steps; values count implicitly from zero, so the default value is Up, not
 * None.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl
{
    public enum EAutomaticCenteringLiftProcess
    {
        Up,
        Down,
        Stop,
        CenteringDown,
        CenteringFinished,
        CenteringUp,
        Lower,
        None,
        Reference,
        Upper
    }
}
