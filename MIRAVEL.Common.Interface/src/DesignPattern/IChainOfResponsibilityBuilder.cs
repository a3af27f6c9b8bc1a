/*
 * Builders that assemble a chain of responsibility and return it as T. The variants take one or
 * two constructor arguments, declared contravariant (in), so a builder accepting a base argument
 * type can stand in where a derived one is expected.
 */
namespace MIRAVEL.Common.Interface.DesignPattern
{
  public interface IChainOfResponsibilityBuilder<T>
  {
    T BuildChainOfResponsibility();
  }

  public interface IChainOfResponsibilityChainHasOneCtorParamsBuilder<T, in TCtorParam>
  {
    T BuildChainOfResponsibility(TCtorParam aCtorArg1);
  }

  public interface IChainOfResponsibilityChainHasTwoCtorParamsBuilder<T, in TCtorParam1, in TCtorParam2>
  {
    T BuildChainOfResponsibility(TCtorParam1 aCtorArg1, TCtorParam2 aCtorParam2);
  }
}
