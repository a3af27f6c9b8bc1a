/*
 * Creates ICondition<EInspectionDirection> checks that take top and bottom pipe connection flags.
 * CreateInverted wraps an existing direction condition.
 */
namespace MIRAVEL.Common.Interface.Rule.Condition.InspectionDirection
{
    public interface IConditionInspectionDirectionFactory
    {
        ICondition<EInspectionDirection> CreateIsValid();

        ICondition<EInspectionDirection> CreateIsConnectedAtInspectionStart(bool aIsConnectedAtTop, bool aIsConnectedAtBottom);
        ICondition<EInspectionDirection> CreateIsConnectedAtInspectionEnd(bool aIsConnectedAtTop, bool aIsConnectedAtBottom);

        ICondition<EInspectionDirection> CreateInverted(ICondition<EInspectionDirection> aCondition);
    }
}
