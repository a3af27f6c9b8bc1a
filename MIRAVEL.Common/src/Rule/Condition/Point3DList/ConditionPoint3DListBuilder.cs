/*
 * Builds point-list conditions about RAP points by combining the point builder's IsRAP condition
 * with enumerable conditions. The resulting sequence condition is then wrapped for IPoint3DList
 * through the list factory. All four collaborators are resolved lazily from the container and
 * cached per builder.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Enumerable;
using MIRAVEL.Common.Interface.Rule.Condition.Point3D;
using MIRAVEL.Common.Interface.Rule.Condition.Point3DList;

namespace MIRAVEL.Common.Rule.Condition.Point3DList
{
	public class ConditionPoint3DListBuilder : IConditionPoint3DListBuilder
	{
		private IEnumerableConditionFactory m_EnumerableConditionFactory;

		private IEnumerableConditionFactory EnumerableConditionFactory
		{
			get
			{
				if (m_EnumerableConditionFactory == null)
				{
					m_EnumerableConditionFactory = ContainerProvider.Container.GetInstance<IEnumerableConditionFactory>();
				}

				return m_EnumerableConditionFactory;
			}
		}

		private IConditionPoint3DBuilder m_ConditionPoint3DBuilder;

		private IConditionPoint3DBuilder ConditionPoint3DBuilder
		{
			get
			{
				if (m_ConditionPoint3DBuilder == null)
				{
					m_ConditionPoint3DBuilder = ContainerProvider.Container.GetInstance<IConditionPoint3DBuilder>();
				}

				return m_ConditionPoint3DBuilder;
			}
		}

		private IConditionPoint3DListFactory m_ConditionPoint3DListFactory;

		private IConditionPoint3DListFactory ConditionPoint3DListFactory
		{
			get
			{
				if (m_ConditionPoint3DListFactory == null)
				{
					m_ConditionPoint3DListFactory = ContainerProvider.Container.GetInstance<IConditionPoint3DListFactory>();
				}

				return m_ConditionPoint3DListFactory;
			}
		}

		private IEnumerableConditionBuilder m_EnumerableConditionBuilder;

		private IEnumerableConditionBuilder EnumerableConditionBuilder
		{
			get
			{
				if (m_EnumerableConditionBuilder == null)
				{
					m_EnumerableConditionBuilder = ContainerProvider.Container.GetInstance<IEnumerableConditionBuilder>();
				}

				return m_EnumerableConditionBuilder;
			}
		}

		public ICondition<IPoint3DList> CreateContainsRAP()
		{
			// CreateContains wraps the point condition, so the list condition passes if any point
			// is a RAP. An empty list yields false.
			var condition = ConditionPoint3DBuilder.CreateIsRAP();
			var listCondition = EnumerableConditionFactory.CreateContains(condition);

			return ConditionPoint3DListFactory.Create(listCondition);
		}

		/// <summary>
		/// Prüft, ob der erste/letzte Punkt ein RAP ist (abhängig von aInspectionDirection)
		/// </summary>
		/// <param name="aInspectionDirection"></param>
		/// <returns></returns>
		public ICondition<IPoint3DList> CreateIsFirstPointRAP(EInspectionDirection aInspectionDirection)
		{
			//RAPs
			var isRAP = ConditionPoint3DBuilder.CreateIsRAP();

			ICondition<IEnumerable<IPoint3D>> first;
			// The direction is fixed when the condition is built. ECSTRKA_NachUnten tests the
			// first point, and every other value, including ECSTRKA_NachOben or an invalid
			// direction, tests the last point.
			if (aInspectionDirection == EInspectionDirection.ECSTRKA_NachUnten)
			{
				first = EnumerableConditionBuilder.CreateCheckFirstElement(isRAP);
			}
			else
			{
				first = EnumerableConditionBuilder.CreateCheckLastElement(isRAP);
			}

			// With the shown enumerable classes, an empty point list makes the returned condition
			// false rather than throwing.
			return ConditionPoint3DListFactory.Create(first);
		}
	}
}
