/*
 * Sorts a list view's rows by one column's text, compared without regard to case in the current
 * culture. SortColumn records the column, sets Sorting, installs a comparer for that column and
 * order, and sorts at once. When ColumnSorting is on, a header click calls SortColumn with an
 * order chosen from the last sorted column.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace WinControls.ListViews
{
    /// <summary>
    /// A list view that sorts its rows by a column's text; with ColumnSorting a header click sorts
    /// by that column, a second click the other way.
    /// </summary>
    public class ExtendedListView : ListView
    {
        /// <summary>
        /// -1 matches no column, so the first header click on any column sorts ascending.
        /// </summary>
        private int sortedColumn = -1;

        public bool ColumnSorting { get; set; }

        public void SortColumn(int index, SortOrder order)
        {
            sortedColumn = index;
            Sorting = order;
            ListViewItemSorter = new ColumnComparer(index, order);
            Sort();
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            if (ColumnSorting)
            {
                // Clicking column 2 three times gives ascending, then descending, then ascending
                // again. A click on a different column always starts ascending.
                SortOrder order = (e.Column == sortedColumn && Sorting == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
                SortColumn(e.Column, order);
            }
        }

        private sealed class ColumnComparer : IComparer
        {
            private readonly int column;
            private readonly SortOrder order;

            public ColumnComparer(int column, SortOrder order)
            {
                this.column = column;
                this.order = order;
            }

            public int Compare(object x, object y)
            {
                int result = string.Compare(GetText((ListViewItem)x), GetText((ListViewItem)y), StringComparison.CurrentCultureIgnoreCase);
                return order == SortOrder.Descending ? -result : result;
            }

            private string GetText(ListViewItem item)
            {
                // A row with fewer subitems than the column index counts as empty text, so it
                // sorts first when ascending.
                return column < item.SubItems.Count ? item.SubItems[column].Text : string.Empty;
            }
        }
    }
}
