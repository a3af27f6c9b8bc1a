/*
 * Shared base for enumerable conditions. It gives subclasses an IEnumerableProxy that is resolved
 * from the container on first access and then cached per instance.
 */
using MIRAVEL.Common.Interface.NetProxy.Collections.Generic;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Common.Rule.Condition.Enumerable
{
	public abstract class EnumerableConditionBase
	{
		private IEnumerableProxy m_EnumerableProxy;

		protected IEnumerableProxy EnumerableProxy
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
	}
}
