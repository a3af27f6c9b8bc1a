/*
 * Describes a lateral guide view with its view model and a readable force-down button active flag.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobLisyLateralGuide : IViBobBase
    {
        IVmBobLisyLateralGuide ViewModelLisyLateralGuide { get; set; }
        bool ForceLateralGuideDownButtonActive { get; set; }
    }
}
