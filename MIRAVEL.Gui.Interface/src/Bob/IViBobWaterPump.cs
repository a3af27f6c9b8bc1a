/*
 * Adds a write-only pump on-state to pump regulation.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobWaterPump : IViBobWaterPumpRegulation
    {
        bool IsPumpOn { set; }
    }
}
