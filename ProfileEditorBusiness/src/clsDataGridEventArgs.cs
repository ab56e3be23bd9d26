using System;

namespace ProfileEditor.Business
{
    /// <summary>
    /// A click on a grid button cell: the column's Tag (the OnClickMethod name) and the row.
    /// </summary>
    public class clsDataGridEventArgs : EventArgs
    {
        #region Private Fields
        private object _objTag;
        private int _iRowIndex;
        #endregion

        #region Constructors
        public clsDataGridEventArgs(object tag, int rowIndex)
        {
            _objTag = tag;
            _iRowIndex = rowIndex;
        }
        #endregion

        #region Properties
        public object Tag
        {
            get { return _objTag; }
        }

        public int RowIndex
        {
            get { return _iRowIndex; }
        }
        #endregion
    }
}
