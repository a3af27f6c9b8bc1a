/*
 * Builds a math angle adapter from a math proxy, an angle factory and a condition that tests
 * doubles for being real numbers.
 */
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Interface.MathStuff.Angle
{
    public interface IMathAngleAdapterFactory
    {
        IMathAngleAdapter Create(IMath aMathProxy, IAngleFactory aAngleFactory, ICondition<double> aConditionIsRealNumber);
    }
}
