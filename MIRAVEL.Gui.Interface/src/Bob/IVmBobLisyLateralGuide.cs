/*
 * Lisy lateral guide module with an availability flag and a force-down command.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobLisyLateralGuide : IVmBobBase
    {
        IViBobLisyLateralGuide View { get; set; }

        bool IsLisyAvailable { get; }

        void ForceLateralGuideDown();
    }
}
