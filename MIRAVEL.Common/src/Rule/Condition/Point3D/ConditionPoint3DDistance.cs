/*
 * Tests a point's distance from a fixed reference position. A distance helper, resolved lazily
 * from the container, computes the distance, and the stored double condition judges it.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Point3D
{
public class ConditionPoint3DDistance : ICondition<IPoint3D>
{
	private IPoint3D m_Position;
	private ICondition<double> m_DistanceCompareCondition;
	private IPoint3DArithmeticHelper m_Point3DArithmeticHelper;

    /// <summary>
    /// ctor der Klasse <see cref="ConditionPoint3DDistance"/>
    /// </summary>
    /// <param name="aPosition">aPosition der Klasse <see cref="ConditionPoint3DDistance"/></param>
    /// <param name="aDistanceCompareCondition">aDistanceCompareCondition der Klasse <see cref="ConditionPoint3DDistance"/></param>
	public ConditionPoint3DDistance (Interface.MathStuff.IPoint3D aPosition, ICondition<double> aDistanceCompareCondition)
	{
		m_Position = aPosition;
		m_DistanceCompareCondition = aDistanceCompareCondition;
	}

	public bool Check (Interface.MathStuff.IPoint3D x)
	{
		// A null-flagged point or a NaN coordinate on either side yields false before the helper
		// is called. For example, a point with Z = NaN fails even a condition that would accept
		// every distance.
		if (m_Position.IsNull || x.IsNull ||
			double.IsNaN (m_Position.X) || double.IsNaN (m_Position.Y) || double.IsNaN (m_Position.Z) ||
			double.IsNaN (x.X) || double.IsNaN (x.Y) || double.IsNaN (x.Z)) {
			return false;
		}

		double distance = Point3DArithmeticHelper.Distance (m_Position, x);
		return m_DistanceCompareCondition.Check (distance);
	}

	private IPoint3DArithmeticHelper Point3DArithmeticHelper {
		get {
			return m_Point3DArithmeticHelper
				?? (m_Point3DArithmeticHelper = ContainerProvider.Container.GetInstance<IPoint3DArithmeticHelper> ());
		}
	}
}
}
