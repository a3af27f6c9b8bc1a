/*
 * Cutter bracing module with one swap command plus stepwise decrease and increase commands.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCutterBracing : IVmBobBase
    {
        IViBobCutterBracing View { get; set; }

        void SwapCutterBracing();
        void DecreaseBracing();
        void IncreaseBracing();
    }
}
