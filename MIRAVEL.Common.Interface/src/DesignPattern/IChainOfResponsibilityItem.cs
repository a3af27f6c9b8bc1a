/*
 * A chain member that is linked to the next handler through SetSuccessor.
 */
namespace MIRAVEL.Common.Interface.DesignPattern
{
  public interface IChainOfResponsibilityItem<T>
  {
    void SetSuccessor(T aSuccessor);
  }
}
