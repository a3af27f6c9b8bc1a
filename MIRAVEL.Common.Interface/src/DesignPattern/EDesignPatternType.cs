/*
 * Enumerates design pattern kinds, including a chain variant whose constructor takes one
 * parameter.
 */
namespace MIRAVEL.Common.Interface.DesignPattern
{
  public enum EDesignPatternType
  {
    ChainOfResponsibility,
    Composite,
    Dekorator,
    Strategy,
    ChainHasOneCtorParam
  }
}
