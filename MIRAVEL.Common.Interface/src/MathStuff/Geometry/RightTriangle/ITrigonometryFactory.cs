/*
 * Builds trigonometry from a math proxy, an angle factory and a builder of conditions on doubles.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.Rule.Condition.Double;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface ITrigonometryFactory
    {
        ITrigonometry Create(IMath aMathProxy, IAngleFactory aAngleFactory, IConditionDoubleBuilder aConditionDoubleBuilder);
    }
}
