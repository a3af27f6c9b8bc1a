/*
 * Describes lift controls used inside lift centering: up and down button states and a call to
 * recalculate control dimensions.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobLiftForLiftCenter
    {
        void CallRecalculateControlDimensions();
        bool LiftUpButtonOn { get; set; }

        bool LiftDownButtonOn { get; set; }
    }
}
