/*
 * Gives BindingList in-place sorting for bound controls such as DataGridView. When a sort is
 * requested, ApplySortCore orders the items by the chosen property, writes them back into the same
 * underlying list, records the property and direction for the sort-state overrides, and raises a
 * Reset. The nested comparer puts nulls first and falls back to ordinal text comparison when two
 * values cannot be compared directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Ping.EntityFramework.Winform.Pager
{
    /// <summary>
    /// 支持按列头排序的 BindingList
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private ListSortDirection _direction;
        private PropertyDescriptor _property;

        public SortableBindingList() { }

        /// <summary>
        /// A null list is replaced by an empty one, so Items is never null.
        /// </summary>
        public SortableBindingList(List<T> list) : base(list ?? new List<T>()) { }

        /// <summary>
        /// BindingList reports SupportsSorting from this override, which lets bound controls offer
        /// column-header sorting.
        /// </summary>
        protected override bool SupportsSortingCore => true;
        protected override bool IsSortedCore => _isSorted;
        protected override ListSortDirection SortDirectionCore => _direction;
        protected override PropertyDescriptor SortPropertyCore => _property;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // Both constructors leave Items as a List<T>, so this cast holds; with the list
            // constructor, the caller's own list is the one reordered.
            var items = (List<T>)Items;
            var sorted = direction == ListSortDirection.Ascending
                ? items.OrderBy(x => prop.GetValue(x), Comparer.Default).ToList()
                : items.OrderByDescending(x => prop.GetValue(x), Comparer.Default).ToList();
            // The same list is cleared and refilled, not replaced, because Items cannot be
            // reassigned and keeps pointing at that instance.
            items.Clear();
            items.AddRange(sorted);
            _property = prop;
            _direction = direction;
            _isSorted = true;
            // A Reset with index -1 tells bound controls to re-read the whole list.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Only the sort state is cleared; the items keep their sorted order.
        /// </summary>
        protected override void RemoveSortCore()
        {
            _isSorted = false;
            _property = null;
        }

        /// <summary>
        /// Nulls sort before everything else, and two nulls are equal. Two values of the same
        /// IComparable type use CompareTo; any other pair is compared by the ordinal order of their
        /// ToString text, so 5 and "abc" are compared as "5" and "abc".
        /// </summary>
        private class Comparer : IComparer<object>
        {
            public static readonly Comparer Default = new Comparer();

            public int Compare(object x, object y)
            {
                if (x == null) return y == null ? 0 : -1;
                if (y == null) return 1;
                var c = x as IComparable;
                return c != null && x.GetType() == y.GetType() ? c.CompareTo(y) : string.CompareOrdinal(x.ToString(), y.ToString());
            }
        }
    }
}
