/*
 * Produces distance conditions around varying positions that all share one distance comparison
 * fixed at construction. Each Create call hands the new base position and that comparison to the
 * point condition factory, which is resolved from the container on first use.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Point3D;

namespace MIRAVEL.Common.Rule.Condition.Point3D
{
public class ConditionPoint3DDistanceFactory : IConditionPoint3DDistanceAbstractFactory
{
	private ICondition<double> m_DistanceCondition;
	private IConditionPoint3DFactory m_ConditionPoint3DFactory;

    /// <summary>
    /// ctor der Klasse <see cref="ConditionPoint3DDistanceFactory"/>
    /// </summary>
    /// <param name="aDistanceCondition">aDistanceCondition der Klasse <see cref="ConditionPoint3DDistanceFactory"/></param>
	public ConditionPoint3DDistanceFactory (ICondition<double> aDistanceCondition)
	{
		m_DistanceCondition = aDistanceCondition;
	}

	public ICondition<Interface.MathStuff.IPoint3D> Create (Interface.MathStuff.IPoint3D aBasicPosition)
	{
		// The same comparison instance is reused by every condition this factory creates.
		return this.ConditionPoint3DFactory.CreateDistanceCondition(aBasicPosition, m_DistanceCondition);
	}

	private IConditionPoint3DFactory ConditionPoint3DFactory
	{
		get
		{
			return m_ConditionPoint3DFactory
				?? (m_ConditionPoint3DFactory = ContainerProvider.Container.GetInstance<IConditionPoint3DFactory>());
		}
	}
}
}
