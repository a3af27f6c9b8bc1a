/*
 * Builds distance condition factories from a threshold. The lazily resolved comparison factory
 * turns the distance into a less-or-equal or a greater comparison, and a new distance factory
 * wraps it for later use with any base position.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Point3D;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;

namespace MIRAVEL.Common.Rule.Condition.Point3D
{
public class ConditionPoint3DDistanceFactoryBuilder : IConditionPoint3DDistanceFactoryBuilder
{
	private IComparableConditionFactory m_ComparableConditionFactory;

	public IConditionPoint3DDistanceAbstractFactory CreateDistanceLessEqual (double aMaxDistance)
	{
		// Each call creates a new factory; only the comparison factory itself is cached.
		return new ConditionPoint3DDistanceFactory(ComparableConditionFactory.CreateLessEqual(aMaxDistance));
	}

	public IConditionPoint3DDistanceAbstractFactory CreateDistanceGreater (double aMinDistance)
	{
		return new ConditionPoint3DDistanceFactory(ComparableConditionFactory.CreateGreater(aMinDistance));
	}

	private IComparableConditionFactory ComparableConditionFactory {
		get {
			return m_ComparableConditionFactory
				?? (m_ComparableConditionFactory = ContainerProvider.Container.GetInstance<IComparableConditionFactory> ());
		}
	}
}
}
