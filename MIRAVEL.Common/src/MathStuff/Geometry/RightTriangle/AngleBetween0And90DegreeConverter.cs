/*
 * Converts an angle lying in one degree range into a 0 to 90 degree value. IsResponsible decides
 * whether an angle falls in the range; Trigonometry asks each of its converters in turn and uses
 * the first match. Convert copies the angle through the factory, applies the supplied function to
 * the copy, then subtracts that result from 90 degrees. When the converter is not responsible,
 * Convert returns null.
 */
using System;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class AngleBetween0And90DegreeConverter
  {
    private readonly double m_LowerLimitDegree;
    private readonly double m_UpperLimitDegree;
    private readonly IAngle m_Angle90Degree;
    private IAngleComputation m_AngleComputationBuilder;
    private readonly IAngleFactory m_AngleFactory;
    private IAngleComputation AngleComputation
    {
      // Resolved from the container on first use and then kept for later calls.
      get { return m_AngleComputationBuilder ?? (m_AngleComputationBuilder = ContainerProvider.GetInstance<IAngleComputationBuilder>().Create()); }
    }

    public AngleBetween0And90DegreeConverter(double aLowerLimitDegree, double aUpperLimitDegree, Func<IAngle, IAngle> aConvertAngleFunc, IAngleFactory aAngleFactory)
    {
      m_LowerLimitDegree = aLowerLimitDegree;
      m_UpperLimitDegree = aUpperLimitDegree;
      m_AngleFactory = aAngleFactory;
      m_Angle90Degree = m_AngleFactory.CreateDeg(90);
      ConvertAngleFunc = aConvertAngleFunc;
    }

    public bool IsResponsible(IAngle aAngle)
    {
      bool isResponsible = false;
      if (aAngle != null)
      {
        // The range excludes the lower limit and includes the upper one. For limits 0 and 90, an
        // angle of 90 matches but an angle of 0 does not.
        if (aAngle.DegValue360 > m_LowerLimitDegree && aAngle.DegValue360 <= m_UpperLimitDegree)
        {
          isResponsible = true;
        }
      }
      return isResponsible;
    }

    public IAngle Convert(IAngle aAngleToConvert)
    {
      IAngle convertedAngle = null;
      if (IsResponsible(aAngleToConvert))
      {
        //aAngleToConvert is an internal property of the responsible outer class.
        //To not change that property the angle gets cloned.
        var tempAngle = m_AngleFactory.CreateDeg(aAngleToConvert.DegValue360);
        // Example for limits 90 and 180 with the function a - 90: 120 becomes 30, and the result
        // is 90 - 30 = 60.
        convertedAngle = AngleComputation.Subtract(m_Angle90Degree, ConvertAngleFunc(tempAngle));
      }
      return convertedAngle;
    }

    private Func<IAngle, IAngle> ConvertAngleFunc { get; }
  }
}
