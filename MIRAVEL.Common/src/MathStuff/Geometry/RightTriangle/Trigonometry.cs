/*
 * Right-triangle helpers built on injected math, angle and condition services. GetAngleBetween
 * derives the angle from side lengths with acos. ConvertToAngleBetween0And90Deg maps an angle from
 * any quadrant into 0 to 90 degrees through four range converters, which are built in the
 * constructor and share this instance's angle factory and lazily resolved angle computation.
 * CalcCosDistance and CalcSinDistance scale the cosine or sine of an angle by half a circle
 * diameter and return the absolute value.
 */
using System;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Double;
using MIRAVEL.Common.MathStuff.Angle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class Trigonometry : ITrigonometry
  {
    private IAngleComputation m_AngleComputationBuilder;
    private AngleBetween0And90DegreeConverter[] m_AngleBetween0And90DegreeConverters;
    private readonly IMath m_MathProxy;
    private readonly IAngleFactory m_AngleFactory;
    private IConditionDoubleBuilder m_ConditionDoubleBuilder;
    private ICondition<double> m_ConditionIsRealNumber;

    private IAngleComputation AngleComputation
    {
      // Filled from the container on first access; the converter lambdas also reach it through
      // this property.
      get { return m_AngleComputationBuilder ?? (m_AngleComputationBuilder = ContainerProvider.GetInstance<IAngleComputationBuilder>().Create()); }
    }

    public Trigonometry(IMath aMathProxy, IAngleFactory aAngleFactory, IConditionDoubleBuilder aConditionDoubleBuilder)
    {
      m_MathProxy = aMathProxy;
      m_AngleFactory = aAngleFactory;
      m_ConditionDoubleBuilder = aConditionDoubleBuilder;
      InitAngleConverters();
    }

    public IAngle GetAngleBetween(double aHypotenuseLength, double aCathetusLength)
    {
      // A zero hypotenuse skips the division and yields the factory's null angle.
      if (aHypotenuseLength != 0)
      {
        // Example: cathetus 1 and hypotenuse 2 give acos(0.5), about 1.047 rad (60 degrees). If
        // the value fails the real-number condition, the factory's null angle is returned.
        var angleRad = m_MathProxy.Acos(aCathetusLength/aHypotenuseLength);
        if (ConditionIsRealNumber.Check(angleRad))
        {
          return m_AngleFactory.CreateRad(angleRad);
        }
      }
      return m_AngleFactory.CreateNull();
    }

    public IAngle ConvertToAngleBetween0And90Deg(IAngle aAngleToConvert)
    {
      IAngle convertedAngle = null;
      if (aAngleToConvert != null)
      {
        AngleBetween0And90DegreeConverter angleBetween0And90DegreeConverter = null;
        // The ranges only touch at their limits, so at most one converter matches any angle.
        foreach (var converter in m_AngleBetween0And90DegreeConverters)
        {
          if (converter.IsResponsible(aAngleToConvert))
          {
            angleBetween0And90DegreeConverter = converter;
            break;
          }
        }
        convertedAngle = angleBetween0And90DegreeConverter?.Convert(aAngleToConvert);
      }
      // Angles outside the range (0, 360], such as 0, come back unchanged, and a null input
      // returns null.
      return convertedAngle ?? aAngleToConvert;
    }

    public decimal? CalcCosDistance(IAngle aAngle, decimal aCircleDiameter)
    {
      if (aAngle == null)
      {
        return null;
      }

      var cosAngle = AngleComputation.Cos(aAngle);
      return CalcDistanceByAngle(cosAngle, aCircleDiameter);
    }

    public decimal? CalcSinDistance(IAngle aAngle, decimal aCircleDiameter)
    {
      if (aAngle == null)
      {
        return null;
      }

      var sinAngle = AngleComputation.Sin(aAngle);
      return CalcDistanceByAngle(sinAngle, aCircleDiameter);
    }

    private decimal? CalcDistanceByAngle(double aSinOrCosAngle, decimal aCircleDiameter)
    {
      // Example: cos 60 degrees = 0.5 and diameter 10 give 0.5 * 5 = 2.5. Casting a NaN or
      // infinite double to decimal throws OverflowException.
      decimal? distance = (decimal) aSinOrCosAngle*(aCircleDiameter/2);
      distance = Math.Abs(distance.Value);
      return distance;
    }

    private ICondition<double> ConditionIsRealNumber
    {
      get { return m_ConditionIsRealNumber ?? (m_ConditionIsRealNumber = m_ConditionDoubleBuilder.CreateIsRealNumber()); }
    }

    private void InitAngleConverters()
    {
      // Traced examples: 30 becomes 90 - (90 - 30) = 30; 200 becomes 90 - (270 - 200) = 20; 300
      // becomes 90 - (300 - 270) = 60.
      m_AngleBetween0And90DegreeConverters = new[]
      {
        new AngleBetween0And90DegreeConverter(0, 90, aAngle => AngleComputation.Subtract(m_AngleFactory.CreateDeg(90), aAngle), m_AngleFactory),
        new AngleBetween0And90DegreeConverter(90, 180, aAngle => AngleComputation.Subtract(aAngle, m_AngleFactory.CreateDeg(90)), m_AngleFactory),
        new AngleBetween0And90DegreeConverter(180, 270, aAngle => AngleComputation.Subtract(m_AngleFactory.CreateDeg(270), aAngle), m_AngleFactory),
        new AngleBetween0And90DegreeConverter(270, 360, aAngle => AngleComputation.Subtract(aAngle, m_AngleFactory.CreateDeg(270)), m_AngleFactory)
      };
    }
  }
}
