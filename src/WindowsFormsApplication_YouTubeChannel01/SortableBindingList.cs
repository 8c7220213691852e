/*
 * Lets a bound grid sort its rows by a column: SupportsSortingCore returns true so sorting is
 * offered, and ApplySortCore reorders the items in place and stores the property and direction
 * that the other Core properties report back.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace WindowsFormsApplication_YouTubeChannel01
{
    /// <summary>
    /// A BindingList that a DataGridView sorts by the clicked column.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private ListSortDirection sortDirection;
        private PropertyDescriptor sortProperty;

        public SortableBindingList()
        {
        }

        public SortableBindingList(IList<T> list) : base(list)
        {
        }

        protected override bool SupportsSortingCore { get { return true; } }

        protected override bool IsSortedCore { get { return isSorted; } }

        protected override ListSortDirection SortDirectionCore { get { return sortDirection; } }

        protected override PropertyDescriptor SortPropertyCore { get { return sortProperty; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // Keys are read through the PropertyDescriptor and compared by the default comparer,
            // and ToList copies the result out before any item is overwritten.
            var sorted = direction == ListSortDirection.Ascending
                ? Items.OrderBy(item => prop.GetValue(item)).ToList()
                : Items.OrderByDescending(item => prop.GetValue(item)).ToList();
            for (int i = 0; i < sorted.Count; i++)
            {
                // Writing into Items skips SetItem, so no per-item events fire; the one Reset
                // below redraws the grid.
                Items[i] = sorted[i];
            }
            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            // The items stay in sorted order; only the reported sort state is cleared.
            isSorted = false;
            sortProperty = null;
        }
    }
}
