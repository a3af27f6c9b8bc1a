/*
 * Creates an AngleComputation from the given angle factory and math proxy, both taken from
 * AngleComputationBuilder's injected fields.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class AngleComputationFactory : IAngleComputationFactory
    {
        public IAngleComputation Create(IAngleFactory aAngleFactory, IMath aMathProxy)
        {
            return new AngleComputation(aAngleFactory, aMathProxy);
        }
    }
}
