/*
 * Bridges angle objects and the math proxy. Sin, Cos and Tan reject a null reference, then
 * GetAspectRatio feeds the angle's radian value to the proxy function, or returns NaN for a
 * null-object angle. Asin, Acos and Atan go the other way through GetAngle. GetAngle builds a
 * radian angle only when both the input ratio and the proxy's result pass the injected condition,
 * and returns a null angle otherwise.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public class MathAngleAdapter : IMathAngleAdapter
    {
        private readonly IMath m_MathProxy;
        private readonly IAngleFactory m_AngleFactory;
        private readonly ICondition<double> m_ConditionIsRealNumber;

        public MathAngleAdapter(IMath aMathProxy, IAngleFactory aAngleFactory, ICondition<double> aConditionIsRealNumber)
        {
            m_MathProxy = aMathProxy;
            m_AngleFactory = aAngleFactory;
            m_ConditionIsRealNumber = aConditionIsRealNumber;
        }

        public double Sin(IAngle aAngle)
        {
            if (aAngle == null)
            {
                throw new ArgumentNullException("aAngle");
            }
            return GetAspectRatio(aAngle, (math, radValue) => math.Sin(radValue));
        }

        public double Cos(IAngle aAngle)
        {
            if (aAngle == null)
            {
                throw new ArgumentNullException("aAngle");
            }
            return GetAspectRatio(aAngle, (math, radValue) => math.Cos(radValue));
        }

        public double Tan(IAngle aAngle)
        {
            if (aAngle == null)
            {
                throw new ArgumentNullException("aAngle");
            }
            return GetAspectRatio(aAngle, (math, radValue) => math.Tan(radValue));
        }

        /// <summary>
        /// The inverse functions take a double, so they have no null check; input they cannot use
        /// becomes a null angle instead of an exception.
        /// </summary>
        public IAngle Asin(double aSinValue)
        {
            return GetAngle(aSinValue, (math, sinValue) => math.Asin(sinValue));
        }

        public IAngle Acos(double aCosValue)
        {
            return GetAngle(aCosValue, (math, cosValue) => math.Acos(cosValue));
        }

        public IAngle Atan(double aTanValue)
        {
            return GetAngle(aTanValue, (math, tanValue) => math.Atan(tanValue));
        }

        private double GetAspectRatio(IAngle aAngle, Func<IMath, double, double> aMathFunc)
        {
            if (aAngle.IsNull)
            {
                return double.NaN;
            }
            return aMathFunc(m_MathProxy, aAngle.RadValue);
        }

        private IAngle GetAngle(double aAspectRatio, Func<IMath, double, double> aMathFunc)
        {
            // Checking the input first keeps the proxy from being called on values the condition
            // rejects; the second check covers the proxy's output, so a result the condition
            // rejects also ends in a null angle.
            if (m_ConditionIsRealNumber.Check(aAspectRatio))
            {
                double radValue = aMathFunc(m_MathProxy, aAspectRatio);
                if (m_ConditionIsRealNumber.Check(radValue))
                {
                    return m_AngleFactory.CreateRad(radValue);
                }
            }
            return m_AngleFactory.CreateNull();
        }
    }
}
