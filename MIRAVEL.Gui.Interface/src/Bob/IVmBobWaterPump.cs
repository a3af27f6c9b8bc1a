/*
 * Water pump module with a switch command and stepwise rotation frequency changes.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobWaterPump : IVmBobBase
    {
        IViBobWaterPump View { set; }

        void SwitchPump();
        void DecreaseRotationFrequency();
        void IncreaseRotationFrequency();
    }
}
