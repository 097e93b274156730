using System;
using System.Collections;
using System.Windows.Forms;

namespace ClipBoardManager
{
    /// <summary>
    /// Compares two ListViewItems on the text of one column: as dates when both texts read as
    /// dates (the "Copié le/à" column), otherwise as text.
    /// </summary>
    class ListViewComparer : IComparer
    {
        private int ColumnNumber;
        private SortOrder SortOrder;

        public ListViewComparer(int column_number, SortOrder sort_order)
        {
            ColumnNumber = column_number;
            SortOrder = sort_order;
        }

        public int Compare(object x, object y)
        {
            if (SortOrder == SortOrder.None)
            {
                return 0;
            }
            string string_x = ((ListViewItem)x).SubItems[ColumnNumber].Text;
            string string_y = ((ListViewItem)y).SubItems[ColumnNumber].Text;

            int result;
            DateTime date_x, date_y;
            if (DateTime.TryParse(string_x, out date_x) && DateTime.TryParse(string_y, out date_y))
            {
                result = DateTime.Compare(date_x, date_y);
            }
            else
            {
                result = String.Compare(string_x, string_y);
            }

            if (SortOrder == SortOrder.Descending)
            {
                return -result;
            }
            return result;
        }
    }
}
