using System;
using System.Collections;
using System.Windows.Forms;

namespace Fenvorio.Argus
{
    /// <summary>
    /// Sorts ListView rows by one column, reading the cell text as plain text, a number or a
    /// percentage depending on the flags.
    /// </summary>
    internal class ListViewColumnSorter : IComparer
    {
        int _ColumnToSort;
        SortOrder _SortOrder;
        CaseInsensitiveComparer _Comparer;
        bool _IsNumber;
        bool _IsPercentage;

        // Class constructor.  Initializes various elements
        internal ListViewColumnSorter()
        {
            _ColumnToSort = 0;  // Initialize the column to '0'
            _IsNumber = false;
            _IsPercentage = false;
            // With SortOrder.None, Compare always returns 0, so setting a column alone does not
            // reorder rows.
            _SortOrder = SortOrder.None;  // Initialize the sort order to 'none'
            _Comparer = new CaseInsensitiveComparer();
        }

        internal int SortColumn
        {
            get { return _ColumnToSort; }
            set { _ColumnToSort = value; }
        }

        internal bool IsNumber
        {
            get { return _IsNumber; }
            set { _IsNumber = value; }
        }

        internal bool IsPercentage
        {
            get { return _IsPercentage; }
            set { _IsPercentage = value; }
        }

        internal SortOrder Order
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }

        // This method is inherited from the IComparer interface.  It compares the two objects passed using a case insensitive comparison.
        public int Compare(object lx, object ly)
        {
            // Both arguments must be ListViewItem and have a sub-item at SortColumn; otherwise the
            // cast or the index throws.
            ListViewItem listX = (ListViewItem)lx;
            ListViewItem listY = (ListViewItem)ly;
            int compareResult = 0;

            // IsNumber is checked first, so it wins if both flags are set.
            if (_IsNumber)
            {
                // Double.Parse uses the current culture and throws on empty or non-numeric text,
                // so a numeric column must hold only parseable numbers.
                double itemX = Double.Parse(listX.SubItems[_ColumnToSort].Text);
                double itemY = Double.Parse(listY.SubItems[_ColumnToSort].Text);

                // Equal values and NaN on either side leave the result at 0.
                if (itemX > itemY)
                {
                    compareResult = 1;
                }

                if (itemX < itemY)
                {
                    compareResult = -1;
                }
            }
            else if (_IsPercentage)
            {
                // Drops the last character, expected to be the percent sign, before parsing:
                // "87.5%" sorts as 87.5. Empty text makes Substring throw.
                double itemX = Double.Parse(listX.SubItems[_ColumnToSort].Text.Substring(0, listX.SubItems[_ColumnToSort].Text.Length - 1));
                double itemY = Double.Parse(listY.SubItems[_ColumnToSort].Text.Substring(0, listY.SubItems[_ColumnToSort].Text.Length - 1));

                if (itemX > itemY)
                {
                    compareResult = 1;
                }

                if (itemX < itemY)
                {
                    compareResult = -1;
                }
            }
            else
            {
                // Case-insensitive text comparison using the current culture, so "apple" and
                // "Apple" sort as equal.
                compareResult = _Comparer.Compare(listX.SubItems[_ColumnToSort].Text, listY.SubItems[_ColumnToSort].Text);
            }
            // Calculate correct return value based on object comparison
            if (_SortOrder == SortOrder.Ascending)
            {
                // Ascending sort is selected, return normal result of compare operation
                return compareResult;
            }
            else if (_SortOrder == SortOrder.Descending)
            {
                // Descending sort is selected, return negative result of compare operation
                return (-compareResult);
            }
            else
            {
                // Return '0' to indicate they are equal
                return 0;
            }
        }
    }
}
