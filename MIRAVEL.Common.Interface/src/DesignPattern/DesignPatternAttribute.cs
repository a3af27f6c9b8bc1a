using System;

namespace MIRAVEL.Common.Interface.DesignPattern
{
  /// <summary>
  /// Names the design pattern a class takes part in.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
  public class DesignPatternAttribute : Attribute
  {
    public DesignPatternAttribute(EDesignPatternType aPatternType)
    {
      PatternType = aPatternType;
    }

    public EDesignPatternType PatternType { get; }
  }
}
