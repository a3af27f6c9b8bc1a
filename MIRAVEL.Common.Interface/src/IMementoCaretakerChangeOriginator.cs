/*
 * A caretaker whose originator can be swapped for another IMemento.
 */
namespace MIRAVEL.Common.Interface
{
  public interface
    IMementoCaretakerChangeOriginator<TSpecialMemento> : IMementoCaretaker
  {
    void ChangeOriginator( IMemento<TSpecialMemento> aNewOriginator );
  }
}
