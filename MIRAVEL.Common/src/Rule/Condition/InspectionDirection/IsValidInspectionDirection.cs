/*
 * Accepts a direction only when it is ECSTRKA_NachOben or ECSTRKA_NachUnten. Every other enum
 * value fails.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.InspectionDirection
{
	public class IsValidInspectionDirection : ICondition<EInspectionDirection>
	{
		public bool Check(EInspectionDirection aDirection)
		{
			return (aDirection == EInspectionDirection.ECSTRKA_NachOben
			        || aDirection == EInspectionDirection.ECSTRKA_NachUnten);
		}
	}
}
