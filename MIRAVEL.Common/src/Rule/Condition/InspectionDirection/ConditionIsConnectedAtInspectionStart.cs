/*
 * Reports whether the manhole is connected at the start of the inspection for a given direction,
 * using top and bottom connection flags fixed at construction.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.InspectionDirection
{
	public class ConditionIsConnectedAtInspectionStart : ICondition<EInspectionDirection>
	{
		private readonly bool m_IsConnectedAtTop;
		private readonly bool m_IsConnectedAtBottom;

		public ConditionIsConnectedAtInspectionStart(
			bool aIsConnectedAtTop,
			bool aIsConnectedAtBottom)
		{
			m_IsConnectedAtTop = aIsConnectedAtTop;
			m_IsConnectedAtBottom = aIsConnectedAtBottom;
		}

		public bool Check(EInspectionDirection x)
		{
			// This mapping mirrors the end condition: ECSTRKA_NachOben reads the bottom flag and
			// ECSTRKA_NachUnten reads the top flag.
			if (x == EInspectionDirection.ECSTRKA_NachOben)
			{
				return m_IsConnectedAtBottom;
			}
			else if (x == EInspectionDirection.ECSTRKA_NachUnten)
			{
				return m_IsConnectedAtTop;
			}

			// Any other direction value counts as not connected.
			return false;
		}
	}
}
