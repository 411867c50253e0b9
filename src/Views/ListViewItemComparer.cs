/*
 * Compares two ListView rows by one column for ListView sorting. The type of the first row's
 * sub-item Tag chooses how the text is compared, and Order can reverse the result.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;


namespace myVocabulary.Views
{
    class ListViewItemComparer : IComparer
    {
        private int _col;
        private System.Windows.Forms.SortOrder _order;
        public System.Windows.Forms.SortOrder Order
        {
            get { return _order; }
            set { _order = value; }
        }
        public int SortColumn
        {
            get { return _col; }
            set { _col = value; }
        }
        public ListViewItemComparer()
        {
            _col = 0;
        }
        public ListViewItemComparer(int column)
        {
            _col = column;
        }
        public ListViewItemComparer(int column, SortOrder order)
        {
            _col = column;
            _order = order;
        }
        public int Compare(object x, object y)
        {
            // A Tag of any type other than DateTime, Int32, string or null leaves the result at
            // -1.
            int returnVal = -1;
            ListViewItem _x = (ListViewItem)x;
            ListViewItem _y = (ListViewItem)y;

            
            if (_x.SubItems[_col].Tag is System.DateTime)
            {
                // Only the first row's Tag is checked; DateTime.Parse uses the current culture and
                // throws on text that is not a date.
                DateTime dtX = DateTime.Parse(_x.SubItems[_col].Text);
                DateTime dtY = DateTime.Parse(_y.SubItems[_col].Text);
                returnVal = DateTime.Compare(dtX, dtY);
            }
            if (_x.SubItems[_col].Tag is System.Int32)
            {
                int intX, intY;
                // Numeric comparison puts "9" before "10", while the text fallback would put "10"
                // first.
                if (Int32.TryParse(_x.SubItems[_col].Text, out intX) && Int32.TryParse(_y.SubItems[_col].Text, out intY))
                    returnVal = intX.CompareTo(intY);
                else
                    returnVal = String.Compare(_x.SubItems[_col].Text, _y.SubItems[_col].Text);
            }
            if (_x.SubItems[_col].Tag == null || _x.SubItems[_col].Tag is System.String)
            {
                returnVal = String.Compare(_x.SubItems[_col].Text, _y.SubItems[_col].Text);
            }

            // Order defaults to SortOrder.None, so the constructors without an order sort
            // ascending.
            if(_order == SortOrder.Descending)
            {
                returnVal *= -1;                
            }

            return returnVal;
        }

    }
}
