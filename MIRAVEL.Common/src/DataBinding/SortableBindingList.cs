/*
 * Extends BindingList<T> with sorting by one property and with cleanup of items that leave the
 * list. When items are cleared or removed, any that implement IObserverDropSubject get DropSubject
 * called first. The binding framework drives sorting through ApplySortCore, which reorders the
 * inner List<T> in place with PropertyComparer and then raises a Reset change. The sort state
 * stored there is what the Core properties report back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace MIRAVEL.Common.DataBinding
{
    public class SortableBindingList<T> : BindingList<T>
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private bool m_isSorted;

        private PropertyDescriptor m_PropertyDescriptor;
        private ListSortDirection m_ListSortDirection;

        #region Clear

        /// <summary>
        /// Each item is told to drop its subject while it is still in the list, before
        /// base.ClearItems empties it.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (Object obj in this)
            {
                if (obj is MIRAVEL.Common.Observer.IObserverDropSubject)
                {
                    ((MIRAVEL.Common.Observer.IObserverDropSubject)obj).DropSubject();
                }
            }
            base.ClearItems();
        }

        /// <summary>
        /// The item at index is read before base.RemoveItem, since afterwards that slot holds the
        /// next item or is out of range.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            if (this[index] is MIRAVEL.Common.Observer.IObserverDropSubject)
            {
                ((MIRAVEL.Common.Observer.IObserverDropSubject)this[index]).DropSubject();
            }

            base.RemoveItem(index);
        }

        #endregion

        #region Sortieren

        /// <summary>
        /// Sorting happens only when the wrapped list is a List&lt;T&gt;; otherwise the order stays
        /// and IsSortedCore turns false. A Reset is raised in either case so bound controls reload
        /// every row.
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // Get list to sort
            List<T> items = this.Items as List<T>;

            // I assume if you have an item list inside
            // your BindingList then it's probably what
            // you want to sort too ;)
            if (items == null)
            {
                m_isSorted = false;
            }
            else
            {
                PropertyComparer<T> pc = new PropertyComparer<T>(prop, direction);
                items.Sort(pc);
                m_isSorted = true;
                m_PropertyDescriptor = prop;
                m_ListSortDirection = direction;
            }
            // tell the listbox it's all changed
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Only clears the flag; the items keep their sorted order, and the last property and
        /// direction stay stored.
        /// </summary>
        protected override void RemoveSortCore()
        {
            m_isSorted = false;
        }

        protected override bool SupportsSortingCore
        {
            get
            {
                return true;
            }
        }

        protected override bool IsSortedCore
        {
            get
            {
                return m_isSorted;
            }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get
            {
                return m_ListSortDirection;
            }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get
            {
                return m_PropertyDescriptor;
            }
        }

        #endregion

    }
}
