/*
 * Builds an angle computation from an angle factory and a math proxy.
 */
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.Interface.MathStuff.Angle
{
    public interface IAngleComputationFactory
    {
        IAngleComputation Create(IAngleFactory aAngleFactory, IMath aMathProxy);
    }
}
