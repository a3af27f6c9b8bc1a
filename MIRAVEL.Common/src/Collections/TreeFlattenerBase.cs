/*
 * Flattens a tree into a sequence of its nodes in depth-first pre-order, each node before its
 * children. Children of the root type are expanded recursively; any other child is added as a leaf
 * without looking inside it. Duplicates are dropped only after the whole traversal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class TreeFlattenerBase<TRootElement, TElement> : ITreeFlattener<TRootElement, TElement>
        where TRootElement : class, TElement, ITreeNode<TElement>
    {
        public IEnumerable<TElement> Flatten(TRootElement aRootNode)
        {
            if (aRootNode == null)
                throw new ArgumentNullException("aRootNode");

            List<TElement> nodes = new List<TElement>();
            AddNodeAndChildren(aRootNode, nodes);
            // Distinct uses default equality, so a node reached by two paths appears only once in
            // the result.
            return nodes.Distinct();
        }

        private void AddNodeAndChildren(TRootElement aNode, IList<TElement> aNodes)
        {
            aNodes.Add(aNode);
            foreach (TElement child in aNode.Children)
            {
                // The structure must be acyclic: duplicates are removed only after traversal, so a
                // child leading back to an ancestor would recurse without end.
                TRootElement subNode = child as TRootElement;
                if (subNode != null)
                {
                    AddNodeAndChildren(subNode, aNodes);
                }
                else
                {
                    aNodes.Add(child);
                }
            }
        }
    }
}
