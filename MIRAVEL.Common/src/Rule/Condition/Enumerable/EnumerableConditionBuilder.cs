/*
 * Builds first-element and last-element checks by passing the proxy's First or Last method as the
 * selector to the factory's CreateCheckOneElement. The factory and the proxy are each resolved
 * lazily from the container and cached.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.NetProxy.Collections.Generic;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Enumerable;

namespace MIRAVEL.Common.Rule.Condition.Enumerable
{
	public class EnumerableConditionBuilder : IEnumerableConditionBuilder
	{
		private IEnumerableConditionFactory m_EnumerableConditionFactory;

		private IEnumerableConditionFactory EnumerableConditionFactory
		{
			get
			{
				if (m_EnumerableConditionFactory == null)
				{
					m_EnumerableConditionFactory =
						ContainerProvider.Container.GetInstance<IEnumerableConditionFactory>();
				}

				return m_EnumerableConditionFactory;
			}
		}

		private IEnumerableProxy m_EnumerableProxy;

		private IEnumerableProxy EnumerableProxy
		{
			get
			{
				if (m_EnumerableProxy == null)
				{
					m_EnumerableProxy = ContainerProvider.Container.GetInstance<IEnumerableProxy>();
				}

				return m_EnumerableProxy;
			}
		}

		public ICondition<System.Collections.Generic.IEnumerable<TItem>> CreateCheckFirstElement<TItem>(
			ICondition<TItem> aCondition)
		{
			// Accessing EnumerableProxy while creating the method-group delegate resolves the
			// proxy at build time, and that proxy is bound into the delegate. With
			// ConditionCheckOneElement, an empty sequence yields false instead of calling First.
			return EnumerableConditionFactory.CreateCheckOneElement(aCondition, EnumerableProxy.First<TItem>);
		}

		public ICondition<System.Collections.Generic.IEnumerable<TItem>> CreateCheckLastElement<TItem>(
			ICondition<TItem> aCondition)
		{
			// Same as the first-element case but selects with Last, so for a list such as [a, b,
			// c] the condition is applied to c.
			return EnumerableConditionFactory.CreateCheckOneElement(aCondition, EnumerableProxy.Last<TItem>);
		}
	}
}
