/*
 * A modal dialog that edits one UnitRow in place. The row is either a base unit, whose BaseUnitId
 * equals its own Id, or a conversion unit tied to a base unit by a multiplier and an offset. The
 * constructor stores the row, builds a UnitValidator over it and GlobalVariables.dsUnits, and
 * calls PopulateEditGrid, which fills the controls and locks the fields that do not apply to the
 * unit's kind. On Save, SetResultUnitProperty parses the fields, writes them into the row and runs
 * the validator's checks, and only full success sets DialogResult to OK. The caller then reads the
 * changed row through EditedUnit.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using PowerLogic;
using PowerLogic.Globalization;
using PowerLogic.UserControls;
using ProfileEditor.Business;
using UnitRow = ProfileEditor.Data.Units.UnitRow;

#endregion

namespace ProfileEditor.UserControls
{
    public class frmAddEditUnitsSimple : PLWinForm
    {
		/// <summary>
		/// Supplies the localized error texts shown by SetResultUnitProperty.
		/// </summary>
		private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

		/// <summary>
		/// Passes null for the extra units, and the main constructor turns that into an empty list.
		/// </summary>
		public frmAddEditUnitsSimple(UnitRow unitRow)
			: this(unitRow, null)
		{
		}

        #region Members

        /// <summary>
        /// Shared by all instances, and used only when Save finds no selected base unit.
        /// </summary>
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor");

        /// <summary>
        /// Units business classes that determine the data to be added, edited or deleted from on OK
        /// </summary>
        private UnitRow _rowToEdit;
		/// <summary>
		/// Built once per dialog over _rowToEdit. Its check methods take no arguments, so the
		/// values must be written into the row before they are called.
		/// </summary>
		private UnitValidator _validator;
        /// <summary>
        /// Extra rows offered as base unit choices next to the base units of
        /// GlobalVariables.dsUnits. Never null after construction.
        /// </summary>
        List<UnitRow> _additionalUnits;

        private System.ComponentModel.IContainer components = null;
        private ComboBox comboBoxBaseUnit;
        private Label labelBaseUnit;
        private Button buttonCancel;
        private TextBox textBoxBaseUnitAbbr;
        private Label labelActionDesc;
        private Label labelBaseUnitAbbr;
        private GroupBox groupBoxUnitInfo;
        private Label labelMultiplier;
        private Label labelConvertTo;
        private TextBox textBoxMultiplier;
        private Button buttonSave;
        private TextBox textBoxConvertTo;
        private TextBox textBoxConversionUnitAbbr;
        private Label labelConversionUnitAbbr;
        private Label labelOffset;
        private TextBox textBoxOffset;

        #endregion

        /// <summary>
        /// Returns the same row object the caller passed in, so after OK it already holds the new
        /// values.
        /// </summary>
        public UnitRow EditedUnit
        {
            get
            {
                return _rowToEdit;
            }
        }

        #region Constructor/s

        /// <summary>
        /// InitializeComponent must run first because PopulateEditGrid writes into the controls it
        /// creates. A null unitRow leaves every field cleared and editable.
        /// </summary>
        public frmAddEditUnitsSimple(UnitRow unitRow, List<UnitRow> additionalUnits)
        {
            InitializeComponent();

            _rowToEdit = unitRow;
			_validator = new UnitValidator(_rowToEdit, GlobalVariables.dsUnits);
            _additionalUnits = additionalUnits ?? new List<UnitRow>();

            PopulateEditGrid();
        }
        #endregion

        #region Methods


        /// <summary>
        /// Resets every field to empty and editable, so PopulateEditGrid only has to lock what the
        /// unit's kind forbids.
        /// </summary>
        private void ClearEditGrid()
        {
            comboBoxBaseUnit.Items.Clear();
            comboBoxBaseUnit.Text = "";
            comboBoxBaseUnit.DropDownStyle = ComboBoxStyle.DropDown;
            textBoxBaseUnitAbbr.Text = "";
            textBoxConversionUnitAbbr.Text = "";
            textBoxConvertTo.Text = "";
            textBoxMultiplier.Text = "";
            textBoxOffset.Text = "";
            labelActionDesc.Text = "";

            // Set to visible on the base unit changes
            comboBoxBaseUnit.Enabled = true;

            // Make all parameters able to be edited on the base unit is changed
            textBoxBaseUnitAbbr.ReadOnly = false;
            textBoxConversionUnitAbbr.ReadOnly = false;
            textBoxConvertTo.ReadOnly = false;
            textBoxMultiplier.ReadOnly = false;
            textBoxOffset.ReadOnly = false;
        }

        /// <summary>
        /// Turns the text of double.ToString into plain digits when it uses scientific notation.
        /// For example, 1.5E-05 splits into "1.5" and -5, the exponent becomes -5 - (3 - 1) + 1 =
        /// -6, and the digits become "15". The padding branch then yields "0.000015". Likewise
        /// 1.5E+20 gives "15" followed by 19 zeros.
        /// </summary>
        private static string DoubleToString(double d)
        {
            string strResult = d.ToString();

            // Check whether the result is scientific notation.
            if (strResult.Contains("E"))
            {
                // Extract scientific notation.
                string[] sciNotation = strResult.Split('E');

                if (sciNotation.Length == 2)
                {
                    // Assigning variables from splited value.
                    string number = sciNotation[0];
                    string expression = sciNotation[1];
                    string strDecimalSep = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

                    int expressionValue = 0;

                    // An exponent that int.TryParse rejects returns the notation unchanged.
                    if (!int.TryParse(expression, out expressionValue))
                    {
                        return strResult;
                    }

                    // Get number from input.
                    // Check whether the number has decimal character.
                    if (number.Contains(strDecimalSep))
                    {
                        // Calculate expression.
                        expressionValue = expressionValue - (number.Length - number.IndexOf(strDecimalSep)) + 1;

                        // Removed decimal character.
                        number = number.Replace(strDecimalSep, "");
                    }

                    // Set initial result.
                    strResult = number;


                    // Check whether we need to add zero or decimal separator to number.
                    if (expressionValue > 0)
                    {
                        // Adding zero.
                        for (int i = 0; i < expressionValue; i++)
                        {
                            strResult += "0";
                        }
                    }
                    else if (expressionValue < 0)
                    {
                        // Adding zero.
                        int decimalIndex = strResult.Length + expressionValue;

                        // When the separator falls inside the digits, it is simply inserted:
                        // "12345" with an exponent of -2 gives index 3, so "123.45".
                        if (decimalIndex > 1)
                        {
                            // Nothing else to do (but adding decimal serapator)
                            strResult = strResult.Insert(decimalIndex, strDecimalSep);
                        }
                        else
                        {
                            // Adding zero.
                            for (int i = 0; i >= decimalIndex; i--)
                            {
                                strResult = "0" + strResult;
                            }

                            // Add decimal separator.
                            strResult = strResult.Insert(1, strDecimalSep);
                        }
                    }
                }
            }

			return strResult;
        }

        /// <summary>
        /// Lists the base units from the global set first, then every extra row. It selects
        /// whichever row has the given Id.
        /// </summary>
        private void LoadBaseUnitsComboBox(short selectedID)
        {
            comboBoxBaseUnit.Items.Clear();

            AddBaseUnitsToComboBox(GlobalVariables.dsUnits, selectedID);
            AddBaseUnitsToComboBox(_additionalUnits, selectedID);

            comboBoxBaseUnit.DisplayMember = "DisplayName";
        }

        private void AddBaseUnitsToComboBox(Data.Units units, short selectedID)
        {
            // A base unit is a row whose BaseUnitId equals its own Id.
            EnumerableRowCollection<UnitRow> baseUnitRows = from x in units.Unit
                       where x.BaseUnitId == x.Id
                       select x;

            PutUnitRowsInComboBox(baseUnitRows, selectedID);
        }

        /// <summary>
        /// Extra rows are added without the base-unit filter.
        /// </summary>
        private void AddBaseUnitsToComboBox(List<UnitRow> units, short selectedID)
        {
            PutUnitRowsInComboBox(units, selectedID);
        }

        /// <summary>
        /// If more than one row matches selectedID, the last match stays selected and its name
        /// stays in the abbreviation box.
        /// </summary>
        private void PutUnitRowsInComboBox(IEnumerable<UnitRow> unitRows, short selectedID)
        {
            foreach (UnitRow row in unitRows)
            {
                comboBoxBaseUnit.Items.Add(row);
                if (row.Id == selectedID)
                {
                    comboBoxBaseUnit.SelectedItem = row;
                    textBoxBaseUnitAbbr.Text = row.Name;
                }
            }
        }

        /// <summary>
        /// Fill up the Add / Edit Grid
        /// </summary>
        private void PopulateEditGrid()
        {
            ClearEditGrid();

            if (_rowToEdit == null)
                return;

            // Conversion unit: DropDownList restricts the choice to listed base units. The base
            // unit's abbreviation is shown read-only.
            if (_rowToEdit.Id != _rowToEdit.BaseUnitId)
            {
                comboBoxBaseUnit.DropDownStyle = ComboBoxStyle.DropDownList;
                LoadBaseUnitsComboBox(_rowToEdit.BaseUnitId);

                textBoxConvertTo.Text = _rowToEdit.DisplayName;
                textBoxConversionUnitAbbr.Text = _rowToEdit.Name;
                textBoxMultiplier.Text = DoubleToString(_rowToEdit.Multiplier);
                textBoxOffset.Text = DoubleToString(_rowToEdit.Offset);

                // Make the Base Unit Abbreviation textbox read-only
                textBoxBaseUnitAbbr.ReadOnly = true;

                // The combo is locked only when the stored base unit was found in the list.
                // Otherwise the user can still pick one, which Save requires.
                if (comboBoxBaseUnit.SelectedIndex != -1)
                {
                    // Base Unit Combobox will be visible and the Base Unit Abbreviation textbox will be invisible when the editing row is not a base unit
                    comboBoxBaseUnit.Enabled = false;
                }
            }
            else if (_rowToEdit.Id == _rowToEdit.BaseUnitId)
            {
                comboBoxBaseUnit.DropDownStyle = ComboBoxStyle.DropDown;
                comboBoxBaseUnit.Text = _rowToEdit.DisplayName;
                textBoxBaseUnitAbbr.Text = _rowToEdit.Name;

                // Make all parameters read-only when the editing row is a base unit
                textBoxConversionUnitAbbr.ReadOnly = true;
                textBoxConvertTo.ReadOnly = true;
                textBoxMultiplier.ReadOnly = true;
                textBoxOffset.ReadOnly = true;
            }
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Wired to every editable field, so any edit re-enables Save.
        /// </summary>
        private void AnyField_TextChanged(object sender, EventArgs e)
        {
            buttonSave.Enabled = true;
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// DialogResult is set only on success, so on a failed save the modal dialog stays open
        /// with the user's input.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (SetResultUnitProperty())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Set the value of the unit, using Validator
        /// </summary>
        private Boolean SetResultUnitProperty()
        {
            short baseUnitId = 0;
            string displayName = "";
            string name = "";
            double multiplier = 0;
            double offset = 0;

            // Base units always save with multiplier 1, offset 0 and a BaseUnitId pointing to
            // themselves. The name comes from the combo text.
            if (_rowToEdit.Id == _rowToEdit.BaseUnitId)
            {
                displayName = comboBoxBaseUnit.Text.Trim();
                name = textBoxBaseUnitAbbr.Text.Trim();
                multiplier = 1;
                offset = 0;
                baseUnitId = _rowToEdit.Id;
            }
            else
            {
                displayName = textBoxConvertTo.Text.Trim();
                name = textBoxConversionUnitAbbr.Text.Trim();
                // Null when nothing in the DropDownList is selected, such as when the stored base
                // unit was not listed and the user picked none.
                UnitRow baseUnitRow = comboBoxBaseUnit.SelectedItem as UnitRow;
                if (baseUnitRow == null)
                {
					RtlMessageBox.Show(_UserControlsResources.GetString("generic.savefailed.message"), _UserControlsResources.GetString("generic.error.title"));
                    // Publish the Exception Error
                    _ePublisher.Publish(new PMOApplicationException("frmAddEditUnits - AddNewUnit: DataRows = NULL ",
                                                                    EventLogEntryType.Error),
                                        null,
                                        null);
                    return false;
                }

                // A zero multiplier is rejected together with unparsable text. The offset may be
                // zero or negative.
                if (!double.TryParse(textBoxMultiplier.Text.Trim(), out multiplier) || multiplier == 0)
                {
					RtlMessageBox.Show(_UserControlsResources.GetString("generic.multiplier.message"), _UserControlsResources.GetString("generic.error.title"));
                    return false;
                }

                if (!double.TryParse(textBoxOffset.Text.Trim(), out offset))
                {
					RtlMessageBox.Show(_UserControlsResources.GetString("generic.offset.message"), _UserControlsResources.GetString("generic.error.title"));
                    return false;
                }

                baseUnitId = baseUnitRow.Id;
            }

            // Assign the row value
            _rowToEdit.BaseUnitId = baseUnitId;
            _rowToEdit.Name = name;
            _rowToEdit.DisplayName = displayName;
            _rowToEdit.Multiplier = multiplier;
            _rowToEdit.Offset = offset;

            // Validate the new value
			if (!_validator.ValidateAbbrExists())
			{
				RtlMessageBox.Show(_UserControlsResources.GetString("frmaddeditunits.messagebox.abbreviation"), _UserControlsResources.GetString("generic.error.title"));
                return false;
			}

			if (!_validator.ValidateNameExists())
			{
				RtlMessageBox.Show(_UserControlsResources.GetString("frmaddeditunits.messagebox.unitsname"), _UserControlsResources.GetString("generic.error.title"));
                return false;
			}

            return true;
        }


        /// <summary>
        /// Set the Abbreviation to match on the unit combobox changed.
        /// </summary>
        private void comboBoxBaseUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem can be null, for example after the item list is cleared, so the
            // abbreviation box is then left as is.
            UnitRow selectedRow = comboBoxBaseUnit.SelectedItem as UnitRow;
            if (selectedRow == null)
            {
                return;
            }

            textBoxBaseUnitAbbr.Text = selectedRow.Name;
        }

        /// <summary>
        /// Set the result if the user cancel editing
        /// </summary>
        private void frmAddEditUnits_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A successful save closes without asking. Any other close, including the Cancel
            // button and the title-bar close, reaches the prompt.
            if (this.DialogResult == DialogResult.OK)
                return;

            if (RtlMessageBox.Show("Are you sure you want to cancel editing this unit?", "Cancel Unit Edit", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                // Answering No cancels the close, and the dialog keeps its edits.
                e.Cancel = true;
                return;
            }

            // Makes the caller see Cancel even when the close did not come from the Cancel button.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// KeyPress filter for the multiplier and offset boxes. It lets through backspace, digits,
        /// one leading minus and one decimal separator. Only typed keys pass through here, so the
        /// double.TryParse calls in SetResultUnitProperty remain the final check.
        /// </summary>
        private void Numeric_Text_Validation(object sender, KeyPressEventArgs e)
        {
            TextBox source = sender as TextBox;

            if (source == null)
                return;

            // Handle backspace press.
            if (e.KeyChar == 8)
            {
                return;
            }

            string strDecimalSep = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            // Becomes false once the text holds a minus, which blocks a second one.
            bool negativeAllowed = !source.Text.Contains("-");

            // Keeps the minus first: with the text "-5" and the caret at 0, typing '3' would give
            // "3-5", so the key is dropped.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                //can add more digits unless it is a negative and selection is at the start
                if (negativeAllowed || source.SelectionStart > 0)
                    return;

            }
            else if ((e.KeyChar == '-') && negativeAllowed && source.SelectionStart == 0)
            {
                //allow negative sign at start of a field that doesn't contain one
                return;
            }
            else if ((e.KeyChar.ToString() == strDecimalSep) && !source.Text.Contains(strDecimalSep))
            {
                //allow including decimal place unless it is a negative and selection is at the start
                if (negativeAllowed || source.SelectionStart > 0)
                    return;
            }

            //otherwise cancel the character.
            e.Handled = true;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Frees the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. It wires TextChanged of the combo and every text box to
        /// AnyField_TextChanged, KeyPress of the multiplier and offset boxes to
        /// Numeric_Text_Validation, the Save button's Click to buttonOk_Click, and FormClosing to
        /// the confirmation handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxBaseUnit = new ComboBox();
            this.labelBaseUnit = new Label();
            this.buttonCancel = new Button();
            this.textBoxBaseUnitAbbr = new TextBox();
            this.labelActionDesc = new Label();
            this.labelBaseUnitAbbr = new Label();
            this.groupBoxUnitInfo = new GroupBox();
            this.labelOffset = new Label();
            this.textBoxOffset = new TextBox();
            this.textBoxConversionUnitAbbr = new TextBox();
            this.labelConversionUnitAbbr = new Label();
            this.labelMultiplier = new Label();
            this.labelConvertTo = new Label();
            this.textBoxConvertTo = new TextBox();
            this.textBoxMultiplier = new TextBox();
            this.buttonSave = new Button();
            this.groupBoxUnitInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxBaseUnit
            // 
            this.comboBoxBaseUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBaseUnit.FormattingEnabled = true;
            this.comboBoxBaseUnit.Location = new System.Drawing.Point(9, 64);
            this.comboBoxBaseUnit.MaxLength = 50;
            this.comboBoxBaseUnit.Name = "comboBoxBaseUnit";
            this.comboBoxBaseUnit.Size = new System.Drawing.Size(227, 24);
            this.comboBoxBaseUnit.TabIndex = 2;
            this.comboBoxBaseUnit.SelectedIndexChanged += new EventHandler(this.comboBoxBaseUnit_SelectedIndexChanged);
            this.comboBoxBaseUnit.TextChanged += new EventHandler(this.AnyField_TextChanged);
            // 
            // labelBaseUnit
            // 
            this.labelBaseUnit.AutoSize = true;
            this.labelBaseUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBaseUnit.Location = new System.Drawing.Point(7, 44);
            this.labelBaseUnit.Name = "labelBaseUnit";
            this.labelBaseUnit.Size = new System.Drawing.Size(66, 16);
            this.labelBaseUnit.TabIndex = 1;
            this.labelBaseUnit.Text = "Base Unit";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(434, 218);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(87, 26);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // textBoxBaseUnitAbbr
            // 
            this.textBoxBaseUnitAbbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxBaseUnitAbbr.Location = new System.Drawing.Point(269, 64);
            this.textBoxBaseUnitAbbr.MaxLength = 8;
            this.textBoxBaseUnitAbbr.Name = "textBoxBaseUnitAbbr";
            this.textBoxBaseUnitAbbr.Size = new System.Drawing.Size(227, 22);
            this.textBoxBaseUnitAbbr.TabIndex = 4;
            this.textBoxBaseUnitAbbr.TextChanged += new EventHandler(this.AnyField_TextChanged);
            // 
            // labelActionDesc
            // 
            this.labelActionDesc.AutoSize = true;
            this.labelActionDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActionDesc.Location = new System.Drawing.Point(6, 18);
            this.labelActionDesc.Name = "labelActionDesc";
            this.labelActionDesc.Size = new System.Drawing.Size(76, 16);
            this.labelActionDesc.TabIndex = 0;
            this.labelActionDesc.Text = "Description";
            // 
            // labelBaseUnitAbbr
            // 
            this.labelBaseUnitAbbr.AutoSize = true;
            this.labelBaseUnitAbbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBaseUnitAbbr.Location = new System.Drawing.Point(267, 46);
            this.labelBaseUnitAbbr.Name = "labelBaseUnitAbbr";
            this.labelBaseUnitAbbr.Size = new System.Drawing.Size(145, 16);
            this.labelBaseUnitAbbr.TabIndex = 3;
            this.labelBaseUnitAbbr.Text = "Base Unit Abbreviation";
            // 
            // groupBoxUnitInfo
            // 
            this.groupBoxUnitInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxUnitInfo.Controls.Add(this.labelOffset);
            this.groupBoxUnitInfo.Controls.Add(this.textBoxOffset);
            this.groupBoxUnitInfo.Controls.Add(this.textBoxConversionUnitAbbr);
            this.groupBoxUnitInfo.Controls.Add(this.textBoxBaseUnitAbbr);
            this.groupBoxUnitInfo.Controls.Add(this.comboBoxBaseUnit);
            this.groupBoxUnitInfo.Controls.Add(this.labelActionDesc);
            this.groupBoxUnitInfo.Controls.Add(this.labelBaseUnit);
            this.groupBoxUnitInfo.Controls.Add(this.labelConversionUnitAbbr);
            this.groupBoxUnitInfo.Controls.Add(this.labelBaseUnitAbbr);
            this.groupBoxUnitInfo.Controls.Add(this.labelMultiplier);
            this.groupBoxUnitInfo.Controls.Add(this.labelConvertTo);
            this.groupBoxUnitInfo.Controls.Add(this.textBoxConvertTo);
            this.groupBoxUnitInfo.Controls.Add(this.textBoxMultiplier);
            this.groupBoxUnitInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBoxUnitInfo.Location = new System.Drawing.Point(12, 13);
            this.groupBoxUnitInfo.Name = "groupBoxUnitInfo";
            this.groupBoxUnitInfo.Size = new System.Drawing.Size(509, 192);
            this.groupBoxUnitInfo.TabIndex = 0;
            this.groupBoxUnitInfo.TabStop = false;
            this.groupBoxUnitInfo.Text = "Unit Conversion Information";
            // 
            // labelOffset
            // 
            this.labelOffset.AutoSize = true;
            this.labelOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOffset.Location = new System.Drawing.Point(266, 135);
            this.labelOffset.Name = "labelOffset";
            this.labelOffset.Size = new System.Drawing.Size(42, 16);
            this.labelOffset.TabIndex = 11;
            this.labelOffset.Text = "Offset";
            // 
            // textBoxOffset
            // 
            this.textBoxOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxOffset.Location = new System.Drawing.Point(269, 154);
            this.textBoxOffset.Name = "textBoxOffset";
            this.textBoxOffset.Size = new System.Drawing.Size(164, 22);
            this.textBoxOffset.TabIndex = 12;
            this.textBoxOffset.TextChanged += new EventHandler(this.AnyField_TextChanged);
            this.textBoxOffset.KeyPress += new KeyPressEventHandler(this.Numeric_Text_Validation);
            // 
            // textBoxConversionUnitAbbr
            // 
            this.textBoxConversionUnitAbbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxConversionUnitAbbr.Location = new System.Drawing.Point(269, 110);
            this.textBoxConversionUnitAbbr.MaxLength = 8;
            this.textBoxConversionUnitAbbr.Name = "textBoxConversionUnitAbbr";
            this.textBoxConversionUnitAbbr.Size = new System.Drawing.Size(227, 22);
            this.textBoxConversionUnitAbbr.TabIndex = 8;
            this.textBoxConversionUnitAbbr.TextChanged += new EventHandler(this.AnyField_TextChanged);
            // 
            // labelConversionUnitAbbr
            // 
            this.labelConversionUnitAbbr.AutoSize = true;
            this.labelConversionUnitAbbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConversionUnitAbbr.Location = new System.Drawing.Point(267, 91);
            this.labelConversionUnitAbbr.Name = "labelConversionUnitAbbr";
            this.labelConversionUnitAbbr.Size = new System.Drawing.Size(179, 16);
            this.labelConversionUnitAbbr.TabIndex = 7;
            this.labelConversionUnitAbbr.Text = "Convert To Unit Abbreviation";
            // 
            // labelMultiplier
            // 
            this.labelMultiplier.AutoSize = true;
            this.labelMultiplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMultiplier.Location = new System.Drawing.Point(7, 135);
            this.labelMultiplier.Name = "labelMultiplier";
            this.labelMultiplier.Size = new System.Drawing.Size(61, 16);
            this.labelMultiplier.TabIndex = 9;
            this.labelMultiplier.Text = "Multiplier";
            // 
            // labelConvertTo
            // 
            this.labelConvertTo.AutoSize = true;
            this.labelConvertTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConvertTo.Location = new System.Drawing.Point(7, 91);
            this.labelConvertTo.Name = "labelConvertTo";
            this.labelConvertTo.Size = new System.Drawing.Size(68, 16);
            this.labelConvertTo.TabIndex = 5;
            this.labelConvertTo.Text = "Convert to";
            // 
            // textBoxConvertTo
            // 
            this.textBoxConvertTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxConvertTo.Location = new System.Drawing.Point(9, 110);
            this.textBoxConvertTo.MaxLength = 50;
            this.textBoxConvertTo.Name = "textBoxConvertTo";
            this.textBoxConvertTo.Size = new System.Drawing.Size(226, 22);
            this.textBoxConvertTo.TabIndex = 6;
            this.textBoxConvertTo.TextChanged += new EventHandler(this.AnyField_TextChanged);
            // 
            // textBoxMultiplier
            // 
            this.textBoxMultiplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxMultiplier.Location = new System.Drawing.Point(10, 154);
            this.textBoxMultiplier.Name = "textBoxMultiplier";
            this.textBoxMultiplier.Size = new System.Drawing.Size(164, 22);
            this.textBoxMultiplier.TabIndex = 10;
            this.textBoxMultiplier.TextChanged += new EventHandler(this.AnyField_TextChanged);
            this.textBoxMultiplier.KeyPress += new KeyPressEventHandler(this.Numeric_Text_Validation);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Location = new System.Drawing.Point(306, 218);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(118, 26);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save && Exit";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new EventHandler(this.buttonOk_Click);
            // 
            // frmAddEditUnitsSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 256);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxUnitInfo);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddEditUnitsSimple";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add Edit Units";
            this.FormClosing += new FormClosingEventHandler(this.frmAddEditUnits_FormClosing);
            this.groupBoxUnitInfo.ResumeLayout(false);
            this.groupBoxUnitInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
