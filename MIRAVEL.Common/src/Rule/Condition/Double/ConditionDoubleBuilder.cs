/*
 * Builds a "real number" condition for doubles by combining the simple conditions from the double
 * factory with boolean operators. It negates IsNaN and IsInfinity and requires both negations to
 * hold. Both factories are fetched from the container on first use.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Double;

namespace MIRAVEL.Common.Rule.Condition.Double
{
	public class ConditionDoubleBuilder : IConditionDoubleBuilder
	{
		private IConditionDoubleFactory m_ConditionDoubleFactory;

		/// <summary>
		/// The factory is resolved from ContainerProvider.Container on the first access only and
		/// then cached in the field for every later call.
		/// </summary>
		private IConditionDoubleFactory ConditionDoubleFactory
		{
			get
			{
				if (m_ConditionDoubleFactory == null)
				{
					m_ConditionDoubleFactory = ContainerProvider.Container.GetInstance<IConditionDoubleFactory>();
				}

				return m_ConditionDoubleFactory;
			}
		}

		private IBooleanConditionFactory m_BooleanConditionFactory;

		private IBooleanConditionFactory BooleanConditionFactory
		{
			get
			{
				if (m_BooleanConditionFactory == null)
				{
					m_BooleanConditionFactory = ContainerProvider.Container.GetInstance<IBooleanConditionFactory>();
				}

				return m_BooleanConditionFactory;
			}
		}

		public ICondition<double> CreateIsRealNumber()
		{
			var conditionIsNaN = ConditionDoubleFactory.CreateIsNaN();
			var conditionIsNotNaN = BooleanConditionFactory.CreateNot(conditionIsNaN);

			var conditionIsInfinity = ConditionDoubleFactory.CreateIsInfinity();
			var conditionIsNotInfinity = BooleanConditionFactory.CreateNot(conditionIsInfinity);

			// The result passes only finite numbers. For example, 1.5 passes both negations and
			// yields true. NaN fails the first negation, and both PositiveInfinity and
			// NegativeInfinity fail the second, because double.IsInfinity covers both signs.
			return BooleanConditionFactory.CreateAnd(new System.Collections.Generic.List<ICondition<double>>
			{
				conditionIsNotNaN,
				conditionIsNotInfinity
			});
		}
	}
}
