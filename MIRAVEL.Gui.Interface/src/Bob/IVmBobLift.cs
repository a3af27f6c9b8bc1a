/*
 * Lift module with up, down and stop commands plus a read-only availability flag.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobLift : IVmBobBase
    {
        IViBobLift View { get; set; }

        void OnLiftUp();
        void OnLiftDown();
        void OnLiftStop();
        bool IsLiftAvailable { get; }
    }
}
