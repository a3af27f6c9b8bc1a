/*
 * Creates a MathAngleAdapter from the given proxy, angle factory and condition, without checks;
 * the condition decides which ratios and results the adapter's inverse functions accept.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class MathAngleAdapterFactory : IMathAngleAdapterFactory
    {
        public IMathAngleAdapter Create(IMath aMathProxy, IAngleFactory aAngleFactory, ICondition<double> aConditionIsRealNumber)
        {
            return new MathAngleAdapter(aMathProxy, aAngleFactory, aConditionIsRealNumber);
        }
    }
}
