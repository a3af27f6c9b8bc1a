/*
 * Extends a generic stack with Rollback and RollbackAll operations.
 */
namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    IRollbackStack< T > : NetProxy.Collections.Generic.IStack< T >
  {
    void Rollback( );
    void RollbackAll( );
  }
}
