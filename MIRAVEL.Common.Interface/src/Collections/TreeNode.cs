/*
 * An empty marker interface, the non-generic base of ITreeNode<TChildren>.
 */
namespace MIRAVEL.Common.Interface.Collections
{ 
  public interface
    ITreeNode
  {
  }
}
