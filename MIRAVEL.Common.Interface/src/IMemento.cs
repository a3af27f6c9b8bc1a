/*
 * An originator that creates a memento of its state and restores from one.
 */
namespace MIRAVEL.Common.Interface
{
  public interface
    IMemento<SpecialMemento>
  {
    SpecialMemento CreateMemento( );
    void SetMemento( SpecialMemento aMemento );
  }
}
