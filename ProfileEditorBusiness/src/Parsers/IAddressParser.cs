using System.Collections.Generic;
using System.Windows.Forms;

namespace ProfileEditor.Business
{
    /// <summary>
    /// Reads and checks the address strings of one kind of tag for a driver.
    /// </summary>
    public interface IAddressParser
    {
        /// <summary>
        /// True when the address parses and every field is allowed.
        /// </summary>
        bool ValidateAddress(string address);

        /// <summary>
        /// Checks the address cells of a grid row before it is added, fills the columns derived
        /// from the address into rowValues (indexed like grid.Columns) and adds the indexes of
        /// check box columns that must be disabled to disabledColumns.
        /// </summary>
        bool ValidateAndPopulateRow(DataGridView grid, object[] rowValues, List<int> disabledColumns);
    }
}
