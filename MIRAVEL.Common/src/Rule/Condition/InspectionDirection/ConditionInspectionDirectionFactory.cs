/*
 * Creates the basic inspection-direction conditions: validity, connected at the inspection start,
 * connected at the inspection end, and the inverting decorator. Each call returns a new object, so
 * connection flags passed here stay fixed in that instance.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.InspectionDirection;

namespace MIRAVEL.Common.Rule.Condition.InspectionDirection
{
	public class ConditionInspectionDirectionFactory : IConditionInspectionDirectionFactory
	{
		public ICondition<EInspectionDirection> CreateIsValid()
		{
			return new IsValidInspectionDirection();
		}

		public ICondition<EInspectionDirection> CreateIsConnectedAtInspectionStart(
			bool aIsConnectedAtTop,
			bool aIsConnectedAtBottom)
		{
			return new ConditionIsConnectedAtInspectionStart(aIsConnectedAtTop, aIsConnectedAtBottom);
		}

		public ICondition<EInspectionDirection> CreateIsConnectedAtInspectionEnd(bool aIsConnectedAtTop,
			bool aIsConnectedAtBottom)
		{
			return new ConditionIsConnectedAtInspectionEnd(aIsConnectedAtTop, aIsConnectedAtBottom);
		}

		/// <summary>
		/// The returned decorator changes the input direction before delegating. It is not a
		/// boolean NOT of the wrapped condition.
		/// </summary>
		public ICondition<EInspectionDirection> CreateInverted(ICondition<EInspectionDirection> aCondition)
		{
			return new ConditionInspectionDirectionOppositeDecorator(aCondition);
		}
	}
}
