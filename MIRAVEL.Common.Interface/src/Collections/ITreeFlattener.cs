/*
 * Flattens a tree into one sequence of elements, starting at a root that is itself an element and
 * a node whose children are elements.
 */
using System.Collections.Generic;


namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    ITreeFlattener< in TRootElement, out TElement > where TRootElement : TElement, ITreeNode< TElement >
  {
    IEnumerable< TElement > Flatten( TRootElement aRootNode );    
  }

  public interface
    ITreeNode< out TChildren > : ITreeNode
  {    
    IEnumerable< TChildren > Children { get; }
    bool HasChildren { get; }
  }
}
