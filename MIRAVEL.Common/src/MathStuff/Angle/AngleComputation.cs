/*
 * Does arithmetic and trigonometry on angles through their radian values. Add and Subtract reject
 * null references, then share Compute: a null-object operand gives a null result, and otherwise
 * Compute applies the given operation and lets the angle factory build the result. Sin and Cos
 * pass the radian value to the math proxy and return NaN for a null-object angle.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class AngleComputation : IAngleComputation
    {
        private readonly IAngleFactory m_AngleFactory;
        private readonly IMath m_MathProxy;

        public AngleComputation(IAngleFactory aAngleFactory, IMath aMathProxy)
        {
            m_AngleFactory = aAngleFactory;
            m_MathProxy = aMathProxy;
        }

        public IAngle Add(IAngle aSummand1, IAngle aSummand2)
        {
            if (aSummand1 == null)
            {
                throw new ArgumentNullException("aSummand1");
            }
            if (aSummand2 == null)
            {
                throw new ArgumentNullException("aSummand2");
            }
            // The raw sum goes to CreateRad without normalizing, so 3π/2 plus π/2 is passed on as
            // 2π.
            return Compute(aSummand1, aSummand2, (summand1, summand2) => (summand1 + summand2));
        }

        public IAngle Subtract(IAngle aMinuend, IAngle aSubtrahend)
        {
            if (aMinuend == null)
            {
                throw new ArgumentNullException("aMinuend");
            }
            if (aSubtrahend == null)
            {
                throw new ArgumentNullException("aSubtrahend");
            }
            return Compute(aMinuend, aSubtrahend, (minuend, subtrahend) => (minuend - subtrahend));
        }

        public double Sin(IAngle aAngle)
        {
            if (aAngle == null)
            {
                throw new ArgumentNullException("aAngle");
            }
            // A null-object angle yields NaN rather than an exception, matching how Compute yields
            // a null angle.
            if (aAngle.IsNull)
            {
                return double.NaN;
            }
            return m_MathProxy.Sin(aAngle.RadValue);
        }

        public double Cos(IAngle aAngle)
        {
            if (aAngle == null)
            {
                throw new ArgumentNullException("aAngle");
            }
            if (aAngle.IsNull)
            {
                return double.NaN;
            }
            return m_MathProxy.Cos(aAngle.RadValue);
        }

        private IAngle Compute(IAngle aAngle1, IAngle aAngle2, Func<double, double, double> aFuncOnRadValue)
        {
            // If either operand is a null angle the whole result is null, so the delegate only
            // ever receives radian values from non-null angles.
            if (aAngle1.IsNull || aAngle2.IsNull)
            {
                return m_AngleFactory.CreateNull();
            }
            double radValueResult = aFuncOnRadValue(aAngle1.RadValue, aAngle2.RadValue);
            return m_AngleFactory.CreateRad(radValueResult);
        }
    }
}
