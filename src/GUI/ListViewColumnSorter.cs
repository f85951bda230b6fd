using System;
using System.Collections;
using System.Windows.Forms;

namespace pridaLia.Duplicate_Eliminator.GUI
{
    /// <summary>
    /// Sorts the results list by the text of one column. Text that holds a whole number on both
    /// rows, as in the Size and Duplicate Group columns, is compared as a number.
    /// </summary>
    class ListViewColumnSorter : IComparer
    {
        /// <summary>
        /// Rows start sorted by the Duplicate Group column, so each group stays together as rows
        /// are added.
        /// </summary>
        private int _sortColumn = 3;
        private SortOrder _order = SortOrder.Ascending;

        public int SortColumn
        {
            get { return _sortColumn; }
            set { _sortColumn = value; }
        }

        public SortOrder Order
        {
            get { return _order; }
            set { _order = value; }
        }

        public int Compare(object x, object y)
        {
            string textX = ((ListViewItem)x).SubItems[_sortColumn].Text;
            string textY = ((ListViewItem)y).SubItems[_sortColumn].Text;
            long numberX, numberY;
            int result;
            if (long.TryParse(textX, out numberX) && long.TryParse(textY, out numberY))
                result = numberX.CompareTo(numberY);
            else
                result = String.Compare(textX, textY);

            if (_order == SortOrder.Descending)
                result = -result;
            return result;
        }
    }
}
