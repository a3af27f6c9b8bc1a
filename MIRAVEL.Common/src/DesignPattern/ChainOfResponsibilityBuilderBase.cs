/*
 * Builds chains of responsibility: a subclass produces the items, and the base links each one to
 * the next and returns the head. The three public builders differ only in how many arguments they
 * pass on to CreateItemList. The items themselves only need SetSuccessor, so the chain is ordered
 * exactly as the sequence yields them.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.DesignPattern;

namespace MIRAVEL.Common.DesignPattern
{
    public abstract class ChainOfResponsibilityBuilderBase<T> where T : class, IChainOfResponsibilityItem<T>
    {
        protected void  SetItemSuccessors(IEnumerable<T> aItemList)
        {
            if (aItemList == null)
            {
                return;
            }

            // Links each item to the one that follows it in enumeration order; the last item never
            // gets a successor set, and a null list changes nothing.
            T lPreviousItem = null;
            foreach (T lItem in aItemList)
            {
                if (lPreviousItem != null)
                {
                    lPreviousItem.SetSuccessor(lItem);
                }
                lPreviousItem = lItem;
            }
          

        }

        protected T ConnectChainAndReturnFirstChainItem(IEnumerable<T> aItemList)
        {
            T lFirstChainItem = null;
            if (aItemList != null)
            {
                SetItemSuccessors(aItemList);
                // The sequence is enumerated twice, here and inside SetItemSuccessors, so it must
                // yield the same instances both times, such as a list or array. Otherwise the
                // returned head is not the item that was linked. An empty list returns null.
                lFirstChainItem = aItemList.FirstOrDefault();
            }
            return lFirstChainItem;
        }
    }

    public abstract class ChainOfResponsibilityBuilder<T> : ChainOfResponsibilityBuilderBase<T>, IChainOfResponsibilityBuilder<T> where T : class, IChainOfResponsibilityItem<T>
    {
        protected abstract IEnumerable<T> CreateItemList();

        public T BuildChainOfResponsibility()
        {
            IEnumerable<T> lItemList = CreateItemList();
            return ConnectChainAndReturnFirstChainItem(lItemList);
        }
    }

    public abstract class ChainOfResponsibilityBuilderChainHasOneCtorParams<T, TCtorParam> : ChainOfResponsibilityBuilderBase<T>, IChainOfResponsibilityChainHasOneCtorParamsBuilder<T, TCtorParam> where T : class, IChainOfResponsibilityItem<T>
    {
        protected abstract IEnumerable<T> CreateItemList(TCtorParam aCtorParam);

        public T BuildChainOfResponsibility(TCtorParam aCtorParam)
        {
            IEnumerable<T> lItemList = CreateItemList(aCtorParam);
            return ConnectChainAndReturnFirstChainItem(lItemList);
        }
    }

    public abstract class ChainOfResponsibilityBuilderChainHasTwoCtorParams<T, TCtorParam1, TCtorParam2> : ChainOfResponsibilityBuilderBase<T>, IChainOfResponsibilityChainHasTwoCtorParamsBuilder<T, TCtorParam1, TCtorParam2> where T : class, IChainOfResponsibilityItem<T>
    {
        protected abstract IEnumerable<T> CreateItemList(TCtorParam1 aCtorParam1, TCtorParam2 aCtorParam2);

        public T BuildChainOfResponsibility(TCtorParam1 aCtorParam1, TCtorParam2 aCtorParam2)
        {
            IEnumerable<T> lItemList = CreateItemList(aCtorParam1, aCtorParam2);
            return ConnectChainAndReturnFirstChainItem(lItemList);
        }
    }
}
