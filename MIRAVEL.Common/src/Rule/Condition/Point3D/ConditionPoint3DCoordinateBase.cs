/*
 * Tests one coordinate of a point. A projection function extracts a double from the IPoint3D, and
 * a double condition is applied to that value.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Point3D
{
	public class ConditionPoint3DCoordinateBase : MIRAVEL.Common.Interface.Rule.Condition.ICondition<IPoint3D>
	{
		private ICondition<double> m_CoordinateCondition;
		private Func<IPoint3D, double> m_CoordinateFunction;

		/// <summary>
		/// The constructor is protected, so this public class can only be instantiated through
		/// subclasses that supply the projection, such as the X variant.
		/// </summary>
		protected ConditionPoint3DCoordinateBase(ICondition<double> aCoordinateCondition, Func<IPoint3D, double> aCoordinateFunction)
		{
			m_CoordinateCondition = aCoordinateCondition;
			m_CoordinateFunction = aCoordinateFunction;
		}

		public bool Check(IPoint3D x)
		{
			return m_CoordinateCondition.Check(m_CoordinateFunction(x));
		}
	}
}
