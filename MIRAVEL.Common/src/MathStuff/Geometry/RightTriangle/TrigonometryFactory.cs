/*
 * Constructs a Trigonometry from the given dependencies, passing them through unchanged and
 * without null checks.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.Rule.Condition.Double;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class TrigonometryFactory : ITrigonometryFactory
  {
    public ITrigonometry Create(IMath aMathProxy, IAngleFactory aAngleFactory, IConditionDoubleBuilder aConditionDoubleBuilder)
    {
      return new Trigonometry(aMathProxy, aAngleFactory, aConditionDoubleBuilder);
    }
  }
}
