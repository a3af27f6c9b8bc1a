/*
 * Keeps the math proxy, angle factory and condition builder given at construction. On every Create
 * call it passes these same instances to the trigonometry factory, so every Trigonometry it builds
 * shares these dependencies.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.Rule.Condition.Double;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class TrigonometryBuilder : ITrigonometryBuilder
  {
    private ITrigonometryFactory m_TrigonometryFactory;
    private IMath m_MathProxy;
    private IAngleFactory m_AngleFactory;
    private IConditionDoubleBuilder m_ConditionDoubleBuilder;

    public TrigonometryBuilder(ITrigonometryFactory aTrigonometryFactory, IMath aMathProxy, IAngleFactory aAngleFactory, IConditionDoubleBuilder aConditionDoubleBuilder)
    {
      m_TrigonometryFactory = aTrigonometryFactory;
      m_MathProxy = aMathProxy;
      m_AngleFactory = aAngleFactory;
      m_ConditionDoubleBuilder = aConditionDoubleBuilder;
    }

    public ITrigonometry Create()
    {
      return m_TrigonometryFactory.Create(m_MathProxy, m_AngleFactory, m_ConditionDoubleBuilder);
    }
  }
}
