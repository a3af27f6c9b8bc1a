/*
 * Page lifecycle contract with guards for leaving, closing and entering, start and close requests
 * that return bool, and callbacks for finished transitions.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollablePage
    {
        bool CanLeave { get; }
        bool CanClose { get; }
        bool CanEnter { get; }

        bool StartShowing();
        bool StartHiding();
        bool Closing();
        
        void FinishedShowing();
        void FinishedHiding();
    }
}
