namespace MIRAVEL.Common.Interface.MathStuff
{
  /// <summary>
  /// The enum is used as a mathematical operator or to describe a mathematical operator.
  /// </summary>
  public enum EMathOperator
  {
    /// <summary>plus</summary>
    Add,
    /// <summary>minus</summary>
    Subtract,
    /// <summary>times</summary>
    Multiply,
    /// <summary>divided by</summary>
    Divide,
    Plus, Minus
  }
}
