/*
 * Tempomat commands: a toggle, plus stepwise velocity increase and decrease.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobTempomat
    {
        void ToggleTempomat();
        void IncreaseTempomatVelocity();
        void DecreaseTempomatVelocity();
    }
}
