/*
 * Extension method that styles a DataGridView with white background and rows, azure selection with
 * black text, and the grid's own font and text colour.
 */
using System.Drawing;
using System.Windows.Forms;
namespace ProfileEditor.UserControls
{
    internal static class StyleUI
    {
        internal static void SetProfileEditorStyle(this DataGridView grid)
        {
            // A null grid is ignored, so callers need no null check.
            if (grid == null)
                return;
            var rowStyle = new DataGridViewCellStyle();
            rowStyle.SelectionBackColor = Color.Azure;
            rowStyle.SelectionForeColor = Color.Black;
            // Font and colour are copied at call time, so later changes to the grid's font are not
            // picked up.
            rowStyle.Font = grid.Font;
            rowStyle.ForeColor = grid.ForeColor;
            grid.DefaultCellStyle = rowStyle.Clone();
            rowStyle = new DataGridViewCellStyle();
            rowStyle.BackColor = Color.White;
            rowStyle.Font = grid.Font;
            rowStyle.ForeColor = grid.ForeColor;
            rowStyle.SelectionBackColor = Color.Azure;
            rowStyle.SelectionForeColor = Color.Black;
            grid.AlternatingRowsDefaultCellStyle = rowStyle.Clone();
            grid.BackgroundColor = Color.White;

        }
    }
}
