/*
 * Creates conditions on single sewage point attribute values: equality tests for the top and
 * bottom RAP attributes, their Or combination, and membership in a set the caller supplies. The
 * comparison, boolean and enumerable factories are each resolved from the container on first use
 * and cached in fields.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;
using MIRAVEL.Common.Interface.Rule.Condition.Enumerable;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition.PointAttributeSewage;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.PointAttributeSewage
{
public class PointAttributeSewageConditionBuilder : IPointAttributeSewageConditionBuilder
{
	private IComparableConditionFactory m_ComparableConditionFactory;
	private IBooleanConditionFactory m_BooleanConditionFactory;
	private IEnumerableConditionFactory m_EnumerableConditionFactory;

	public ICondition<EPointAttributeSewage> CreateIsRAP ()
	{
		// Only the top and bottom attributes count here. Unlike the point builder's RAP check, the
		// plain Rap value is not included.
		return this.BooleanConditionFactory.CreateOr<EPointAttributeSewage>((IEnumerable<ICondition<EPointAttributeSewage>>)new List<ICondition<EPointAttributeSewage>> {
                CreateIsRAPTop() , CreateIsRAPBottom()
            }
		);
	}

	public ICondition<EPointAttributeSewage> CreateIsRAPTop ()
	{
		return ComparableConditionFactory.CreateEqual(EPointAttributeSewage.RapTopAttribute);
	}

	public ICondition<EPointAttributeSewage> CreateIsRAPBottom ()
	{
		return ComparableConditionFactory.CreateEqual(EPointAttributeSewage.RapBottomAttribute);
	}

	public ICondition<EPointAttributeSewage> CreateIsAttributeOf (IEnumerable<EPointAttributeSewage> aAttributes)
	{
		// The collection is passed straight to the enumerable factory, which decides membership.
		return EnumerableConditionFactory.CreateIsContained(aAttributes);
	}

	/// <summary>
	/// Resolved lazily and shared by both RAP equality methods.
	/// </summary>
	private IComparableConditionFactory ComparableConditionFactory {
		get {
			return m_ComparableConditionFactory
				?? (m_ComparableConditionFactory = MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<IComparableConditionFactory> ());
		}
	}

	private IBooleanConditionFactory BooleanConditionFactory {
		get {
			return m_BooleanConditionFactory
				?? (m_BooleanConditionFactory = MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<IBooleanConditionFactory> ());
		}
	}

	private IEnumerableConditionFactory EnumerableConditionFactory {
		get {
			return m_EnumerableConditionFactory
				?? (m_EnumerableConditionFactory = MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<IEnumerableConditionFactory> ());
		}
	}
}
}
