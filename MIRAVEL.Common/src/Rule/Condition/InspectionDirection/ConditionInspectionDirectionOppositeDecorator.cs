/*
 * Decorates a direction condition so that it is evaluated on the direction returned by
 * InspectionDirectionHelper.Invert rather than on the given one. The helper is resolved from the
 * container the first time Check needs it.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.InspectionDirection
{
	public class ConditionInspectionDirectionOppositeDecorator : ICondition<EInspectionDirection>
	{
		private ICondition<EInspectionDirection> m_Condition;

		public ConditionInspectionDirectionOppositeDecorator(ICondition<EInspectionDirection> aCondition)
		{
			m_Condition = aCondition;
		}

		public bool Check(EInspectionDirection x)
		{
			// The wrapped condition never sees the original x, only the value Invert returns.
			var oppositeInspectionDirection = InspectionDirectionHelper.Invert(x);
			return m_Condition.Check(oppositeInspectionDirection);
		}

		private IInspectionDirectionHelper m_InspectionDirectionHelper;

		private IInspectionDirectionHelper InspectionDirectionHelper
		{
			get
			{
				if (m_InspectionDirectionHelper == null)
				{
					m_InspectionDirectionHelper = ContainerProvider.Container.GetInstance<IInspectionDirectionHelper>();
				}

				return m_InspectionDirectionHelper;
			}
		}
	}
}
