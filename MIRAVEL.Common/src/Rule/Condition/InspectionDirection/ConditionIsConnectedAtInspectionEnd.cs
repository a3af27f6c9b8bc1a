/*
 * Reports whether the manhole is connected at the end of the inspection for a given direction,
 * using top and bottom connection flags fixed at construction.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.InspectionDirection
{
	public class ConditionIsConnectedAtInspectionEnd : ICondition<EInspectionDirection>
	{
		private readonly bool m_IsConnectedAtTop;
		private readonly bool m_IsConnectedAtBottom;

		public ConditionIsConnectedAtInspectionEnd(
			bool aIsConnectedAtTop,
			bool aIsConnectedAtBottom)
		{
			m_IsConnectedAtTop = aIsConnectedAtTop;
			m_IsConnectedAtBottom = aIsConnectedAtBottom;
		}

		public bool Check(EInspectionDirection x)
		{
			// ECSTRKA_NachOben maps to the top flag and ECSTRKA_NachUnten to the bottom flag.
			if (x == EInspectionDirection.ECSTRKA_NachOben)
			{
				return m_IsConnectedAtTop;
			}
			else if (x == EInspectionDirection.ECSTRKA_NachUnten)
			{
				return m_IsConnectedAtBottom;
			}

			// Any other direction value counts as not connected.
			return false;
		}
	}
}
