/*
 * Describes pump regulation that takes everything write-only: its view model, rotation frequency,
 * flow rate with unit, and enable flags for the increase and decrease buttons.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobWaterPumpRegulation : IViBobBase
    {
        IVmBobWaterPump ViewModel { set; }
        int RotationFrequency { set; }
        double FlowRateValue { set; }
        string FlowRateUnit { set; }
        bool IsIncreaseButtonEnable { set; }
        bool IsDecreaseButtonEnable { set; }
    }
}
