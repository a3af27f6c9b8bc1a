using System.ComponentModel;
namespace MIRAVEL.Common.Interface.Lists
{
  /// <summary>
  /// Define an interface that the binding list can use to invoke changed events in
  /// the list elements. The binding list use this interface to publish its elements
  /// changes, if the element store the also implement this interface and employ the
  /// binding list changed function through the InvokeListChanged function.
  /// </summary>
  /// <typeparam name="T"></typeparam>
  public interface IBindingListExtra<T>
  {
    /// <summary>
    /// Called by elements to raise a change event through their owning binding list.
    /// </summary>
    void InvokeListChanged(ListChangedEventArgs args);
  }
}
