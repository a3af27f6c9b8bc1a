/*
 * Supplies an object's key names and its key values as two arrays.
 */
namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    IMultiKey
  {
    string[] GetKeys( );
    object[] GetKeyValues( );
  }
}
