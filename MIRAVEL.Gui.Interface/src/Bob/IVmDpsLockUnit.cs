/*
 * Two lock unit commands, one for over pressure and one for low pressure.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmDpsLockUnit
    {
        void SwitchLockUnitOverPressure();
        void SwitchLockUnitLowPressure();
    }
}
