/*
 * Decision warning state that can be marked as equivalent to a switch-on decision.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public interface ICuttingStateDecisionWarning : ICuttingState
    {
        bool IsEquivalentToSwitchOnDecision { set; }
    }
}
