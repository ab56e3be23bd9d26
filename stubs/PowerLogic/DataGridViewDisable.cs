// Stands in for the maker's shared library (namespace PowerLogic.UserControls): grid button and
// check box cells that can be disabled (drawn greyed, not clickable) and their columns.
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace PowerLogic.UserControls
{
    #region Button

    public class clsDataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public clsDataGridViewDisableButtonColumn()
        {
            this.CellTemplate = new clsDataGridViewDisableButtonCell();
        }
    }

    /// <summary>A button cell that is drawn greyed and not pressed when disabled, and with red
    /// text when its content is marked invalid.</summary>
    public class clsDataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        private bool _bEnabled = true;
        private bool _bIsValid = true;

        public bool Enabled
        {
            get { return _bEnabled; }
            set { _bEnabled = value; }
        }

        public bool IsValid
        {
            get { return _bIsValid; }
            set { _bIsValid = value; }
        }

        public override object Clone()
        {
            clsDataGridViewDisableButtonCell cell = (clsDataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = _bEnabled;
            cell.IsValid = _bIsValid;
            return cell;
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (_bEnabled) { base.OnMouseDown(e); }
        }

        protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
        {
            if (_bEnabled) { base.OnMouseUp(e); }
        }

        protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
        {
            if (_bEnabled) { base.OnKeyDown(e, rowIndex); }
        }

        protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
        {
            if (_bEnabled) { base.OnKeyUp(e, rowIndex); }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (_bEnabled)
            {
                if (!_bIsValid)
                {
                    cellStyle = new DataGridViewCellStyle(cellStyle);
                    cellStyle.ForeColor = Color.Red;
                    cellStyle.SelectionForeColor = Color.Red;
                }
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue,
                    errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                using (SolidBrush brush = new SolidBrush(cellStyle.BackColor))
                {
                    graphics.FillRectangle(brush, cellBounds);
                }
            }
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }

            Rectangle rcButton = cellBounds;
            Rectangle rcBorder = BorderWidths(advancedBorderStyle);
            rcButton.X += rcBorder.X;
            rcButton.Y += rcBorder.Y;
            rcButton.Width -= rcBorder.X + rcBorder.Width;
            rcButton.Height -= rcBorder.Y + rcBorder.Height;
            ButtonRenderer.DrawButton(graphics, rcButton, PushButtonState.Disabled);

            string strText = formattedValue as string;
            if (!string.IsNullOrEmpty(strText))
            {
                TextRenderer.DrawText(graphics, strText, cellStyle.Font, rcButton, SystemColors.GrayText);
            }
        }
    }

    #endregion

    #region CheckBox

    public class clsDataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public clsDataGridViewDisableCheckBoxColumn()
        {
            this.CellTemplate = new clsDataGridViewDisableCheckBoxCell();
        }
    }

    /// <summary>A check box cell that is drawn greyed and cannot be toggled when disabled.</summary>
    public class clsDataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        private bool _bEnabled = true;

        public bool Enabled
        {
            get { return _bEnabled; }
            set { _bEnabled = value; }
        }

        public override object Clone()
        {
            clsDataGridViewDisableCheckBoxCell cell = (clsDataGridViewDisableCheckBoxCell)base.Clone();
            cell.Enabled = _bEnabled;
            return cell;
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            if (_bEnabled) { base.OnContentClick(e); }
        }

        protected override void OnContentDoubleClick(DataGridViewCellEventArgs e)
        {
            if (_bEnabled) { base.OnContentDoubleClick(e); }
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (_bEnabled) { base.OnMouseDown(e); }
        }

        protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
        {
            if (_bEnabled) { base.OnMouseUp(e); }
        }

        protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
        {
            if (_bEnabled) { base.OnKeyDown(e, rowIndex); }
        }

        protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
        {
            if (_bEnabled) { base.OnKeyUp(e, rowIndex); }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (_bEnabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue,
                    errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                using (SolidBrush brush = new SolidBrush(cellStyle.BackColor))
                {
                    graphics.FillRectangle(brush, cellBounds);
                }
            }
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }

            bool bChecked = formattedValue is CheckState ? (CheckState)formattedValue == CheckState.Checked
                : formattedValue is bool && (bool)formattedValue;
            CheckBoxState state = bChecked ? CheckBoxState.CheckedDisabled : CheckBoxState.UncheckedDisabled;
            Size szGlyph = CheckBoxRenderer.GetGlyphSize(graphics, state);
            Point ptGlyph = new Point(cellBounds.X + (cellBounds.Width - szGlyph.Width) / 2,
                cellBounds.Y + (cellBounds.Height - szGlyph.Height) / 2);
            CheckBoxRenderer.DrawCheckBox(graphics, ptGlyph, state);
        }
    }

    #endregion
}
