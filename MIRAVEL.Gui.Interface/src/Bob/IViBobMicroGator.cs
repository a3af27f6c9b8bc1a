/*
 * Describes a MicroGator view that takes everything write-only: its view model, the actual and
 * given motor rotation frequency with a unit string, and enable flags for speed control and for
 * increase and decrease.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobMicroGator : IViBobBase
    {
        IVmBobMicroGator ViewModel { set; }

        string MotorRotationFrequencyUnit { set; }

        int MotorRotationFrequency { set; }

        int GivenMotorRotationFrequency { set; }

        bool IsSpeedControlEnabled { set; }

        bool IsIncreaseControlEnabled { set; }

        bool IsDecreaseControlEnabled { set; }
    }
}
