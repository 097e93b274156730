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
        private int Column;
        private SortOrder Order;

        public ListViewComparer(int column, SortOrder order)
        {
            Column = column;
            Order = order;
        }

        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None)
            {
                return 0;
            }
            string textX = ((ListViewItem)x).SubItems[Column].Text;
            string textY = ((ListViewItem)y).SubItems[Column].Text;

            int result;
            DateTime dateX, dateY;
            if (DateTime.TryParse(textX, out dateX) && DateTime.TryParse(textY, out dateY))
            {
                result = DateTime.Compare(dateX, dateY);
            }
            else
            {
                result = String.Compare(textX, textY);
            }

            if (Order == SortOrder.Descending)
            {
                return -result;
            }
            return result;
        }
    }
}
