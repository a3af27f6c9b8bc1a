/*
 * Tests a point's sewage point attribute with an attribute condition. It falls back to a
 * configured default when no attribute can be read.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Point3D
{
	public class ConditionPoint3DPointAttributeSewage : MIRAVEL.Common.Interface.Rule.Condition.ICondition<IPoint3D>
	{
		private ICondition<EPointAttributeSewage> m_PointAttributeCondition;
		private bool m_DefaultValueIfNoPointAttribute;

		public ConditionPoint3DPointAttributeSewage(
			ICondition<EPointAttributeSewage> aPointAttributeCondition,
			bool aDefaultValueIfNoPointAttribute)
		{
			m_PointAttributeCondition = aPointAttributeCondition;
			m_DefaultValueIfNoPointAttribute = aDefaultValueIfNoPointAttribute;
		}

		public bool Check(IPoint3D x)
		{
			// The as cast yields null both for a null x and for points that do not implement
			// IHasPointAttributeSewage, so both reach the default.
			var sewagePoint = x as IHasPointAttributeSewage;
			if (sewagePoint != null)
			{
				if (sewagePoint.PointAttributeSewage.HasValue)
				{
					return m_PointAttributeCondition.Check(sewagePoint.PointAttributeSewage.Value);
				}
			}

			// Also reached when the nullable PointAttributeSewage has no value. The attribute
			// condition is never called in these cases.
			return m_DefaultValueIfNoPointAttribute;
		}
	}
}
