/*
 * Runs a modal dialog that creates, copies, edits and deletes engineering-unit templates in
 * GlobalVariables.dsTemplates, along with the per-tag unit exceptions attached to them. Four radio
 * buttons pick a mode. Each mode click runs EnableOrDisableControls to refill the template combo,
 * and the combo's selection change runs LoadTemplate to fill the unit grid (one row per base unit)
 * and the two tag trees. Edits in the grid, name box, lock box and trees enable buttonSave. Its
 * Enabled state doubles as the unsaved-changes flag that RequestScreenChange checks before any
 * mode switch, template switch or close. SaveTemplate writes the grid and exception tree back into
 * dataset rows and persists them through clsDALlib, rejecting all pending template changes if that
 * fails.
 */
using PowerLogic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using PowerLogic.UserControls;
using PowerLogic.Globalization;
using ProfileEditor.Business;
using TemplateRow = ProfileEditor.Data.Templates.TemplateRow;
using UnitExceptionRow = ProfileEditor.Data.Templates.UnitExceptionRow;
using UnitRow = ProfileEditor.Data.Units.UnitRow;
using System.Collections;
using ProfileEditor.Data;
using System.Linq;
using ProjectRow = ProfileEditor.Data.Projects.ProjectRow;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Each mode button's Click handler sets _CurrentRadioButton, and EnableOrDisableControls,
    /// LoadDataGrid and SaveDataGrid branch on that field by reference.
    /// </summary>
    public class frmSetupUnitTemplates : PLWinForm
    {
        #region Private Variables

        // Logger
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor");

        /// <summary>
        /// Holds the template whose contents are currently loaded, taken from the combo selection.
        /// SaveDataGrid writes Edit Existing changes into this row, and the combo handler reselects
        /// it when the user refuses a template switch.
        /// </summary>
        private TemplateRow _drvCurrentItem = null;
        /// <summary>
        /// Holds the active mode button. It stays null until the first mode handler runs, and a
        /// handler assigns it only after RequestScreenChange allows the switch.
        /// </summary>
        private RadioButton _CurrentRadioButton = null;
        /// <summary>
        /// Supplies every localized column header, label and message string the dialog shows.
        /// </summary>
        private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);
        private Font _FontRegular = null;
        /// <summary>
        /// Bold copy of the regular radio font, used to mark the active mode button. The regular
        /// font is read from radioButtonCreateFrom after InitializeComponent has set it.
        /// </summary>
        private Font _FontBold = null;
        /// <summary>
        /// Holds the newline-separated display names of projects whose UnitTemplateName matches one
        /// template. GetListOfAssociatedProjects overwrites it on each call, so it reflects only
        /// the last template passed in.
        /// </summary>
        private string _ListOfProjects = "";
        /// <summary>
        /// Names a template to open on load; when it is empty, the dialog starts in Create New.
        /// </summary>
        private string _TemplateToEdit = "";
        #endregion
        #region Public Properties
        /// <summary>
        /// Returns the combo's displayed text rather than the TemplateRow, so it is empty when
        /// nothing is selected.
        /// </summary>
        public string SelectedTemplate
        {
            get { return comboBoxUnitsTemplate.Text; }
        }

        /// <summary>
        /// Must be set before the form loads, because frmSetupUnitTemplates_Load reads it only
        /// once.
        /// </summary>
        public string TemplateToEdit
        {
            get
            {
                return _TemplateToEdit;
            }

            set
            {
                _TemplateToEdit = value;
            }
        }
        #endregion

        #region Public Constructors
        /// <summary>
        /// Builds the six grid columns in display order. Each column's Tag, 0 or 1, tells
        /// ShowOrHideColumns whether the column is always shown (0) or only when Show Advanced
        /// Fields is checked (1). ShowOrHideColumns runs here once so the advanced columns start
        /// hidden, because checkBoxAdvanced starts unchecked.
        /// </summary>
        public frmSetupUnitTemplates()
        {
            InitializeComponent();
            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());
            // The fonts are captured after InitializeComponent so the regular one matches the
            // designer's; the bold one is derived from it.
            _FontRegular = radioButtonCreateFrom.Font;
            _FontBold = new Font(_FontRegular, FontStyle.Bold);
            StyleUI.SetProfileEditorStyle(dgvUnits);
            // Column order matters: LoadDataGrid adds each row's cells in exactly this order (base
            // name, base abbreviation, conversion combo, conversion abbreviation, multiplier,
            // offset).
            dgvUnits.Columns.Add(GetTextBoxColumn(DataGridViewAutoSizeColumnMode.AllCells, true, "BaseUnit", _UserControlsResources.GetString("frmsetupunittemplates.dgvunits.baseunit.header.text"), 1));
            dgvUnits.Columns.Add(GetTextBoxColumn(DataGridViewAutoSizeColumnMode.Fill, true, "BaseUnitAbbr", _UserControlsResources.GetString("frmsetupunittemplates.dgvunits.baseunitabbr.header.text"), 1));
            using (DataGridViewComboBoxColumn dgvUnit = new DataGridViewComboBoxColumn())
            {
                dgvUnit.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvUnit.Name = "ConvUnit";
                dgvUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvUnit.HeaderText = _UserControlsResources.GetString("frmsetupunittemplates.dgvunits.convunit.header.text");
                // Tag 0 keeps the conversion combo visible even when the advanced fields are
                // hidden.
                dgvUnit.Tag = 0;
                dgvUnits.Columns.Add(dgvUnit);
            }
            dgvUnits.Columns.Add(GetTextBoxColumn(DataGridViewAutoSizeColumnMode.Fill, true, "ConvUnitAbbr", _UserControlsResources.GetString("frmsetupunittemplates.dgvunits.convunitabbr.header.text"), 0)); // shown by default
            dgvUnits.Columns.Add(GetTextBoxColumn(DataGridViewAutoSizeColumnMode.AllCells, true, "Multiplier", _UserControlsResources.GetString("frmsetupunittemplates.dgvunits.multiplier.header.text"), 1));
            dgvUnits.Columns.Add(GetTextBoxColumn(DataGridViewAutoSizeColumnMode.AllCells, true, "Offset", _UserControlsResources.GetString("frmsetupunittemplates.dgvunits.offset.header.text"), 1));
            ShowOrHideColumns();
            // cmbUnits holds UnitRow objects. Showing them by display name lets tvTags_AfterSelect
            // find entries with FindStringExact on a unit's DisplayName.
            cmbUnits.DisplayMember = GlobalVariables.dsUnits.Unit.DisplayNameColumn.ColumnName;
       }

        /// <summary>
        /// Creates a non-sortable text column. If a property setter throws, dgcol is still non-null
        /// in the finally block and is disposed, so no half-built column escapes. On success dgcol
        /// is set to null, so the finally block leaves the returned column alone and the caller
        /// owns it.
        /// </summary>
        private static DataGridViewTextBoxColumn GetTextBoxColumn(DataGridViewAutoSizeColumnMode resizeMode, bool readOnly, string name, string headerText, object tag)
        {
            DataGridViewTextBoxColumn dgcol = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn result = null;
            try
            {
                dgcol.AutoSizeMode = resizeMode;
                dgcol.ReadOnly = readOnly;
                dgcol.Name = name;
                dgcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgcol.HeaderText = headerText;
                dgcol.Tag = tag;
                result = dgcol;
                dgcol = null;
            }
            finally
            {
                if (dgcol != null)
                {
                    dgcol.Dispose();
                }
            }
            return result;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Resets the upper controls to a common editable state, then adjusts them for the active
        /// mode and refills comboBoxUnitsTemplate with that mode's templates. Create From lists
        /// every template sorted by name; Edit Existing and Delete list only unlocked templates
        /// with negative IDs. Delete also drops any template a project references. Create New
        /// returns before the list is built, so its combo stays empty and disabled. Selecting index
        /// 0 at the end raises SelectedIndexChanged, which loads that template.
        /// </summary>
        private void EnableOrDisableControls()
        {
            // Radio availability is recomputed first because templates may have been added, saved
            // or deleted since the last refresh.
            EnableOrDisableRadioButtons();
            TemplateRow[] aTemplateRows = null;
            comboBoxUnitsTemplate.Items.Clear();
            comboBoxUnitsTemplate.Enabled = false;
            labelUnitsTemplate.Enabled = false;
            labelUnitsTemplateName.Enabled = true;
            textBoxUnitsTemplateName.Enabled = true;
            tcUnits.Enabled = true;
            dgvUnits.Enabled = true;
            checkBoxLockTemplate.Enabled = true;
            buttonListProjects.Enabled = true;
            labelTemplateComboNote.Visible = false;
            // Unchecked here so a previous lock state never carries into the new mode;
            // LoadDataGrid sets it again from the selected template in Edit Existing and Delete.
            checkBoxLockTemplate.Checked = false;

            if (_CurrentRadioButton == radioButtonCreateNew)
            {
                textBoxUnitsTemplateName.Text = "";
                labelUnitsTemplate.Text = "";
                // Create New has no source template, so the project list button has nothing to
                // show.
                buttonListProjects.Enabled = false;
                return;
            }
            else if (_CurrentRadioButton == radioButtonCreateFrom)
            {
                labelUnitsTemplate.Text = _UserControlsResources.GetString("frmsetupunittemplates.createfromunitstemplate");
                // Load Standard and Custom Templates
                aTemplateRows = GlobalVariables.dsTemplates.Template.Select("", GlobalVariables.dsTemplates.Template.NameColumn.ColumnName + " ASC") as TemplateRow[];
                textBoxUnitsTemplateName.Text = "";
            }
            else if (_CurrentRadioButton == radioButtonEditExisting)
            {
                // A negative Id marks a custom template, because GetNextTemplateInsertID only
                // hands out negative IDs. This is the same filter EnableOrDisableRadioButtons uses
                // to enable this mode.
                labelUnitsTemplate.Text = _UserControlsResources.GetString("frmsetupunittemplates.editexistingunitstemplate");
                //Only Load Custom Templates
                // Exclude Locked Templates.
                aTemplateRows = GlobalVariables.dsTemplates.Template.Select(GlobalVariables.dsTemplates.Template.IdColumn.ColumnName + " < 0 " +
                    "AND " + GlobalVariables.dsTemplates.Template.LockedColumn.ColumnName + " = " + bool.FalseString, GlobalVariables.dsTemplates.Template.NameColumn.ColumnName + " ASC") as TemplateRow[];
            }
            else if (_CurrentRadioButton == radioButtonDelete)
            {
                labelUnitsTemplate.Text = _UserControlsResources.GetString("frmsetupunittemplates.deleteunitstemplate3");
                // Exclude Locked Templates.
                aTemplateRows = GlobalVariables.dsTemplates.Template.Select(GlobalVariables.dsTemplates.Template.IdColumn.ColumnName + " < 0 " +
                    "AND " + GlobalVariables.dsTemplates.Template.LockedColumn.ColumnName + " = " + bool.FalseString, GlobalVariables.dsTemplates.Template.NameColumn.ColumnName + " ASC") as TemplateRow[];
                // Delete mode is view-only: the name, grid, exception tab, lock box and project
                // list are disabled, leaving only the combo and the Delete button active.
                labelUnitsTemplateName.Enabled = false;
                textBoxUnitsTemplateName.Enabled = false;
                dgvUnits.Enabled = false;
                tcUnits.Enabled = false; // disable tab control
                checkBoxLockTemplate.Enabled = false;
                buttonListProjects.Enabled = false;
                labelTemplateComboNote.Visible = true;
            }
            Application.DoEvents();
            // A null Select result is logged and leaves the combo empty and disabled, and
            // buttonSave keeps whatever state it had.
            if (aTemplateRows == null)
            {
                _ePublisher.Publish(new PMOApplicationException("frmSetupUnitTemplates - LoadTemplateNameComboBox: DataRows = NULL ", EventLogEntryType.Error));
                return;
            }
            // Clearing Save marks the state clean before the selection change below loads a
            // template.
            buttonSave.Enabled = false;

            foreach (TemplateRow row in aTemplateRows)
            {
                // In Delete mode a template is listed only when GetListOfAssociatedProjects finds
                // no project using its name. That call overwrites _ListOfProjects for each row, so
                // the value left afterwards belongs to the last row checked until the selection
                // handler recomputes it.
                if (_CurrentRadioButton == radioButtonDelete)
                {
                    // Do not add Templates that are associated with Projects:
                    GetListOfAssociatedProjects(row);
                    if (string.IsNullOrEmpty(_ListOfProjects.Trim()))
                    {
                        comboBoxUnitsTemplate.Items.Add(row);
                    }
                }
                else
                {
                    comboBoxUnitsTemplate.Items.Add(row);
                }
            }
            // The combo shows TemplateRow objects through this column name, and
            // frmSetupUnitTemplates_Load relies on the displayed text to find a template with
            // FindStringExact.
            comboBoxUnitsTemplate.DisplayMember = GlobalVariables.dsUnits.Unit.NameColumn.ColumnName;
            // When no template qualifies, the combo and its label stay disabled and this method
            // loads no template.
            if (comboBoxUnitsTemplate.Items.Count > 0)
            {
                comboBoxUnitsTemplate.SelectedIndex = 0;
                comboBoxUnitsTemplate.Enabled = true;
                labelUnitsTemplate.Enabled = true;
            }
        }

        /// <summary>
        /// Enables each mode button from the current template table. Create From needs at least one
        /// template of any kind, and Edit Existing needs an unlocked template with a negative ID.
        /// Delete Existing also needs at least one such template that no project references.
        /// buttonDelete is enabled only when Delete mode is active and a deletable template exists.
        /// Create New is never disabled here.
        /// </summary>
        private void EnableOrDisableRadioButtons()
        {
            radioButtonCreateFrom.Enabled = GlobalVariables.dsTemplates.Template.Count > 0;
            // Enable "Edit Existing" and "Delete Existing" if custom units templates exist
            TemplateRow[] aTemplateRows = GlobalVariables.dsTemplates.Template.Select(GlobalVariables.dsTemplates.Template.IdColumn.ColumnName + " < 0 " +
                   "AND " + GlobalVariables.dsTemplates.Template.LockedColumn.ColumnName + " = " + bool.FalseString) as TemplateRow[];
            if (aTemplateRows != null && aTemplateRows.Length > 0)
            {
                radioButtonEditExisting.Enabled = true;
                bool deleteExistingEnabled = !AllHaveAssociatedProjects(aTemplateRows);
                radioButtonDelete.Enabled = deleteExistingEnabled;
                buttonDelete.Enabled = deleteExistingEnabled && (_CurrentRadioButton == radioButtonDelete);
            }
            else
            {
                radioButtonDelete.Enabled = false;
                radioButtonEditExisting.Enabled = false;
                buttonDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Collects, one per line, the display names of projects whose UnitTemplateName equals the
        /// template's name, using case-sensitive string equality. Example: projects A and B both
        /// using the template give "A\r\nB\r\n". The list stays empty for a null row and whenever
        /// Create New or Create From is checked.
        /// </summary>
        private void GetListOfAssociatedProjects(TemplateRow drvItem)
        {
            _ListOfProjects = "";
            if (drvItem == null || radioButtonCreateNew.Checked || radioButtonCreateFrom.Checked)
            {
                return;
            }

            foreach (ProjectRow drvr in GlobalVariables.dsProjects.Project.Rows)
            {
                if (drvr.UnitTemplateName == drvItem.Name)
                {
                    _ListOfProjects += drvr.ProjectDisplayName + "\r\n";
                }
            }
        }

        /// <summary>
        /// Returns the ID for a new custom template: one below the lowest negative ID in use, so
        /// custom IDs grow downward. With custom IDs -1 and -3, the ascending sort puts -3 first
        /// and the result is -4. It returns -1 when no negative ID exists, and 0 only when Select
        /// returns null, which SaveDataGrid treats as failure.
        /// </summary>
        private static short GetNextTemplateInsertID()
        {
            // Get the lowest Template ID (if 0, then new ID will be -1)
            TemplateRow[] aTemplateRows = GlobalVariables.dsTemplates.Template.Select(GlobalVariables.dsTemplates.Template.IdColumn.ColumnName + " < 0",
                GlobalVariables.dsTemplates.Template.IdColumn.ColumnName + " ASC") as TemplateRow[];
            if (aTemplateRows == null)
            {
                _ePublisher.Publish(new PMOApplicationException("frmSetupUnitTemplates - GetNextTemplateInsertID(): DataRows = NULL) ", EventLogEntryType.Error));
                return 0;
            }
            if (aTemplateRows.Length > 0)
            {
                return (short)(aTemplateRows[0].Id - 1);
            }
            return -1;
        }

        /// <summary>
        /// Returns null when nothing is selected or the selected item is not a TemplateRow.
        /// </summary>
        private TemplateRow GetSelectedRowFromComboBox()
        {
            TemplateRow row = null;
            if (comboBoxUnitsTemplate.SelectedItem != null)
                row = comboBoxUnitsTemplate.SelectedItem as TemplateRow;
            return row;
        }

        /// <summary>
        /// Returns true only when every given template is referenced by at least one project's
        /// UnitTemplateName; null or empty input yields false. The inner loop keeps scanning after
        /// a match, but the outer loop stops at the first template with no project, which decides
        /// the result.
        /// </summary>
        private static bool AllHaveAssociatedProjects(TemplateRow[] pTemplateRows)
        {
            if (pTemplateRows == null || pTemplateRows.Length == 0)
            {
                return false;
            }
            bool allHaveProjects = true;
            foreach (TemplateRow aTemplateRow in pTemplateRows)
            {
                bool foundAssociatedProject = false;
                foreach (DataRow drvr in GlobalVariables.dsProjects.Project.Rows)
                {
                    if (((ProjectRow)drvr).UnitTemplateName == aTemplateRow.Name)
                    {
                        foundAssociatedProject = true;
                    }
                }
                if (!foundAssociatedProject)
                {
                    allHaveProjects = false;
                    break;
                }
            }
            return allHaveProjects;
        }

        /// <summary>
        /// Refreshes both tabs from the current mode and combo selection. Filling the grid sets the
        /// name text, which raises TextChanged and enables Save, so Save is cleared last to leave a
        /// freshly loaded template marked unchanged.
        /// </summary>
        private void LoadTemplate()
        {
            LoadDataGrid();
            LoadTags();
      
            buttonSave.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the grid with one row per base unit (a unit whose Id equals its own
        /// BaseUnitId), sorted by display name. Each row's combo offers every unit with that base.
        /// The preselected entry is the template's choice for that base unit, or the base unit
        /// itself in Create New or when the template has no entry. Example: base unit 5 with a
        /// template entry 5 → 12 shows unit 12's display name, abbreviation, multiplier and offset.
        /// </summary>
        private void LoadDataGrid()
        {
            // Maps each base unit ID to the unit ID the selected template chose for it.
            // Hashtable.Add throws if the template holds two unit rows for the same base unit.
            Hashtable htNewConvValues = new Hashtable();
            dgvUnits.CancelEdit(); // Mono: an open combo edit is dropped before the rows it belongs to are cleared
            dgvUnits.Rows.Clear();
            // Cleared so Create New and Create From start unnamed; Edit Existing and Delete refill
            // it below.
            textBoxUnitsTemplateName.Text = "";
            short iNewConvValue;

            UnitRow[] dvBaseUnits = GlobalVariables.dsUnits.Unit.Select(GlobalVariables.dsUnits.Unit.IdColumn.ColumnName + " = " +
                GlobalVariables.dsUnits.Unit.BaseUnitIdColumn.ColumnName, GlobalVariables.dsUnits.Unit.DisplayNameColumn.ColumnName + " ASC") as UnitRow[];
            // If the base-unit query returns null, the grid is left empty.
            if (dvBaseUnits == null)
            {
                return;
            }
            if (_CurrentRadioButton != radioButtonCreateNew)
            {
                TemplateRow drv = GetSelectedRowFromComboBox();
                if (drv != null)
                {
                    foreach (ProfileEditor.Data.Templates.UnitRow drvUnit in drv.GetUnitRows())
                    {
                        htNewConvValues.Add(drvUnit.BaseUnitId, drvUnit.SelectedUnitId);
                    }
                    // Only Edit Existing and Delete show the source template's name and lock
                    // state; Create From copies its units but leaves the name empty here.
                    if (_CurrentRadioButton == radioButtonEditExisting || _CurrentRadioButton == radioButtonDelete)
                    {
                        textBoxUnitsTemplateName.Text = drv.Name;
                        checkBoxLockTemplate.Checked = drv.Locked;
                    }
                }
            }

            foreach (UnitRow drvBase in dvBaseUnits)
            {
                using (DataGridViewTextBoxCell dgcBaseUnitName = new DataGridViewTextBoxCell())
                using (DataGridViewTextBoxCell dgcBaseUnitAbbr = new DataGridViewTextBoxCell())
                using (DataGridViewComboBoxCell dgcConvUnitList = new DataGridViewComboBoxCell())
                using (DataGridViewTextBoxCell dgcConvUnitAbbr = new DataGridViewTextBoxCell())
                using (DataGridViewTextBoxCell dgcConvMultiplier = new DataGridViewTextBoxCell())
                using (DataGridViewTextBoxCell dgcConvOffset = new DataGridViewTextBoxCell())
                using (DataGridViewRow dgvRow = new DataGridViewRow()) 
                {
                    // The row Tag keeps the base UnitRow, which GetConvUnit reads to limit the
                    // name lookup to this base unit's family.
                    dgvRow.Tag = drvBase;
                    dgcBaseUnitName.Value = drvBase.DisplayName;
                    dgcBaseUnitAbbr.Value = drvBase.Name;

                    // Only populate the conversion list with units that are based off of the row's base unit.
                    UnitRow[] dvConvUnits = GlobalVariables.dsUnits.Unit.Select(GlobalVariables.dsUnits.Unit.BaseUnitIdColumn.ColumnName + " = " +
                        drvBase.Id, GlobalVariables.dsUnits.Unit.DisplayNameColumn.ColumnName + " ASC") as UnitRow[];
                    // A null result ends the loop, so this base unit and all later ones get no
                    // grid row.
                    if (dvConvUnits == null)
                    {
                        break;
                    }
                    if (_CurrentRadioButton != radioButtonCreateNew)
                    {
                        // A template with no entry for this base unit falls back to the base unit
                        // itself. The base unit is always in the conversion list, because its
                        // BaseUnitId equals its own Id.
                        iNewConvValue = (htNewConvValues.ContainsKey(drvBase.Id)) ? (short)htNewConvValues[drvBase.Id] : drvBase.Id;
                    }
                    else
                    {
                        iNewConvValue = drvBase.Id;
                    }
                    dgcConvUnitList.DisplayMember = GlobalVariables.dsUnits.Unit.DisplayNameColumn.ColumnName;
                    dgcConvUnitList.ValueMember = GlobalVariables.dsUnits.Unit.IdColumn.ColumnName;
                    foreach (UnitRow drvConv in dvConvUnits)
                    {
                        dgcConvUnitList.Items.Add(drvConv.DisplayName); // Mono's combo cell ignores DisplayMember/ValueMember, so items and value are display names (see GetConvUnit)
                        // If no listed unit matches iNewConvValue, the combo value and the
                        // abbreviation, multiplier and offset cells stay empty, and SaveDataGrid
                        // then skips this row.
                        if (drvConv.Id == iNewConvValue)
                        {
                            dgcConvUnitList.Value = drvConv.DisplayName;
                            dgcConvUnitAbbr.Value = drvConv.Name;
                            dgcConvMultiplier.Value = drvConv.Multiplier;
                            dgcConvOffset.Value = drvConv.Offset;
                        }
                    }
                    // Cells are added in the same order as the constructor's columns.
                    dgvRow.Cells.AddRange(new DataGridViewCell[] { dgcBaseUnitName, dgcBaseUnitAbbr, dgcConvUnitList, dgcConvUnitAbbr, dgcConvMultiplier, dgcConvOffset });
                    dgvUnits.Rows.Add(dgvRow);
                }
            }
        }

        /// <summary>
        /// Splits the real-time tags that allow conversion between the two trees. A tag with a unit
        /// exception in the selected template goes to tvExceptions under the exception's unit, with
        /// its ApplyConversion flag. Every other tag goes to tvTags under its own engineering unit.
        /// Tags whose unit ID matches no unit row appear in neither tree, and only the first
        /// exception per tag is used. With no template selected, every qualifying tag lands in
        /// tvTags.
        /// </summary>
        private void LoadTags()
        {
            tvExceptions.Nodes.Clear();
            tvTags.Nodes.Clear();
            // cmbUnits is refilled by tvTags_AfterSelect once a node in tvTags is chosen.
            cmbUnits.Items.Clear();
            List<UnitExceptionRow> unitExceptions = new List<UnitExceptionRow>();
            TemplateRow row = GetSelectedRowFromComboBox();
            if (row != null)
                unitExceptions = row.GetUnitExceptionRows().ToList();

            // Standard and custom tags are merged into a temporary dataset so both sets go through
            // one loop; the dataset is disposed when loading ends.
            using (ProfileEditor.Data.Tags tags = new ProfileEditor.Data.Tags())
            {
                tags.Merge(GlobalVariables.dsTags);
                tags.Merge(GlobalVariables.dsCustomTags);

                // Type is compared as a string against the numeric value of TagType.RealTime.
                foreach (Tags.TagRow tag in tags.Tag.Where(x => x.Type == ((int)TagType.RealTime).ToString() && x.IgnoreConv == false))
                {
                    UnitExceptionRow[] ueArray = unitExceptions.Where(x => x.TagId == tag.TagID).ToArray();
                    if (ueArray.Length > 0)
                    {
                        UnitExceptionRow uexception = ueArray.First();
                        UnitRow unit = GlobalVariables.dsUnits.Unit.FindById(uexception.SelectedUnitId);
                        if (unit != null)
                        {
                            UnitTreeHelper.AddTopic(tvExceptions, tag, unit, uexception.ApplyConversion);
                        }
                    }
                    else
                    {
                        UnitRow unit = GlobalVariables.dsUnits.Unit.FindById(tag.EngUnits);
                        if (unit != null)
                        {
                            UnitTreeHelper.AddTopic(tvTags, tag, unit);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks whether to save when Save is enabled; with Save disabled it returns Yes without
        /// asking. Yes means the caller may proceed and No means it must stay. Answering Yes saves
        /// and proceeds only if SaveTemplate succeeds. Answering No proceeds without saving.
        /// Cancel, or closing the box, stays.
        /// </summary>
        private DialogResult RequestScreenChange()
        {
            DialogResult result = DialogResult.Yes;
            if (buttonSave.Enabled == true)
            {
                DialogResult drConfirm = RtlMessageBox.Show(this,
                    _UserControlsResources.GetString("frmsetupunittemplates.saveunitstemplate"),
                    _UserControlsResources.GetString("frmsetupunittemplates.saveunitstemplateconfirm"),
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (drConfirm == DialogResult.Yes)
                {
                    if (!SaveTemplate())
                    {
                        result = DialogResult.No;
                    }
                }
                else if (drConfirm != DialogResult.No)
                {
                    result = DialogResult.No;
                }
            }
            return result;
        }

        /// <summary>
        /// Validates the name and grid, then writes the template row, its unit rows and its tag
        /// exceptions into GlobalVariables.dsTemplates, and persists the dataset through clsDALlib.
        /// Every failure returns false and leaves buttonSave as it was. A failed persist rejects
        /// all pending changes in the template dataset, not only this template's.
        /// </summary>
        private bool SaveTemplate()
        {
            // A name made only of whitespace counts as empty, and the stored name is the trimmed
            // text.
            string sName = textBoxUnitsTemplateName.Text.Trim();
            if (sName.Length == 0)
            {
                RtlMessageBox.Show(_UserControlsResources.GetString("frmsetupunittemplates.messagebox.templatenoname"), _UserControlsResources.GetString("generic.error.title"));
                return false;
            }

            if (dgvUnits.Columns.Contains("ConvUnit") == false)
            {
                RtlMessageBox.Show(_UserControlsResources.GetString("generic.savefailed.message"), _UserControlsResources.GetString("generic.error.title"));
                _ePublisher.Publish(new PMOApplicationException("frmSetupUnitTemplates - SaveDataGrid: Columns not present ", EventLogEntryType.Error));
                return false;
            }

            // Null means SaveDataGrid has already shown the problem, and it returns null only
            // before changing any dataset row.
            TemplateRow aTemplateRow = SaveDataGrid(sName);
            if (aTemplateRow == null)
                return false;

            // Exceptions are written after SaveDataGrid so that their parent template row,
            // including a newly added one, already exists.
            SaveTagUnitExceptions(aTemplateRow);

            if (!clsDALlib.SaveUnitsTemplatesDataSet())
            {
                RtlMessageBox.Show(_UserControlsResources.GetString("generic.savefailed.message"), _UserControlsResources.GetString("generic.error.title"));
                // Reverts every pending change in dsTemplates, including the rows just written,
                // while the grid and trees keep the user's edits for another attempt.
                GlobalVariables.dsTemplates.RejectChanges();
                return false;
            }
            // Save is cleared before switching to Edit Existing so the switch does not ask to save
            // again. If the mode is already Edit Existing, the click handler returns early and the
            // combo is not rebuilt. While another mode button is being clicked, the switch is
            // skipped so the clicked mode's handler sets the mode.
            buttonSave.Enabled = false;

            if (_CurrentRadioButton == null || _CurrentRadioButton.Checked)
            {
                radioButtonEditExisting.Checked = true;
                radioButtonEditExisting_Click(null, null);
            }

            return true;
        }

        /// <summary>
        /// Replaces the template's exception rows with the contents of tvExceptions, which is read
        /// three levels deep: root nodes, then unit nodes whose Tag is a UnitRow, then tag nodes
        /// whose Tag is a TagRow. Each tag node becomes one row holding the tag ID, the unit's ID
        /// and the node's check state. That is the same flag LoadTags passes to AddTopic from
        /// ApplyConversion. Nodes with other Tag types are skipped.
        /// </summary>
        private void SaveTagUnitExceptions(TemplateRow tRow)
        {
            // All prior unit exceptions for this template shall be removed.
            foreach (UnitExceptionRow ueRow in tRow.GetUnitExceptionRows().ToList())
            {
                ueRow.Delete();
            }

            foreach (TreeNode tnParent in tvExceptions.Nodes)
            {
                foreach (TreeNode tnChild in tnParent.Nodes)
                {
                    UnitRow unitParent = tnChild.Tag as UnitRow;
                    if (unitParent != null)
                    {
                        // all child nodes are tags that need to go into the unitexception table.
                        foreach (TreeNode cNode in tnChild.Nodes)
                        {
                            Tags.TagRow cRow = cNode.Tag as Tags.TagRow;
                            if (cRow != null)
                            {
                                GlobalVariables.dsTemplates.UnitException.AddUnitExceptionRow(cRow.TagID, unitParent.Id, cNode.Checked, tRow);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks the template row to fill and rewrites its unit rows from the grid. Create New and
        /// Create From add a row with the next negative ID, while Edit Existing updates
        /// _drvCurrentItem in place. In any other mode, including Delete, no row is chosen and the
        /// save fails with a message. The name check ignores the row's own ID, so an edited
        /// template may keep its name.
        /// </summary>
        private TemplateRow SaveDataGrid(string sName)
        {
            TemplateRow drvItem = null;
            int iConvUnitColNum = -1;
            short iNewID = 0;

            iConvUnitColNum = dgvUnits.Columns["ConvUnit"].Index;
            if (_CurrentRadioButton == radioButtonCreateNew || _CurrentRadioButton == radioButtonCreateFrom)
            {
                iNewID = GetNextTemplateInsertID();
                // Zero comes only from a failed Select in GetNextTemplateInsertID and is never
                // used as an ID.
                if (iNewID == 0)
                {
                    RtlMessageBox.Show(_UserControlsResources.GetString("generic.savefailed.message"), _UserControlsResources.GetString("generic.error.title"));
                    _ePublisher.Publish(new PMOApplicationException("frmSetupUnitTemplates - SaveDataGrid(): Insert ID failed ", EventLogEntryType.Error));
                    return null;
                }
                if (TemplateNameExists(sName, iNewID))
                {
                    RtlMessageBox.Show(_UserControlsResources.GetString("frmsetupunittemplates.messagebox.templatenameexists"), _UserControlsResources.GetString("generic.error.title"));
                    return null;
                }
                drvItem = GlobalVariables.dsTemplates.Template.AddTemplateRow(iNewID, sName, checkBoxLockTemplate.Checked);
            }
            else if (_CurrentRadioButton == radioButtonEditExisting)
            {
                drvItem = _drvCurrentItem;
                if (drvItem == null)
                {
                    RtlMessageBox.Show(_UserControlsResources.GetString("generic.savefailed.message"), _UserControlsResources.GetString("generic.error.title"));
                    _ePublisher.Publish(new PMOApplicationException("frmSetupUnitTemplates - SaveDataGrid(): DataRows = NULL (Add failure) ", EventLogEntryType.Error));
                    return null;
                }
                if (TemplateNameExists(sName, drvItem.Id))
                {
                    RtlMessageBox.Show(_UserControlsResources.GetString("frmsetupunittemplates.messagebox.templatenameexists"), _UserControlsResources.GetString("generic.error.title"));
                    return null;
                }
                drvItem.Name = sName;
                drvItem.Locked = checkBoxLockTemplate.Checked;
            }
            if (drvItem == null)
            {
                RtlMessageBox.Show(_UserControlsResources.GetString("generic.savefailed.message"), _UserControlsResources.GetString("generic.error.title"));
                _ePublisher.Publish(new PMOApplicationException("frmSetupUnitTemplates - SaveDataGrid(): DataRows = NULL (Add failure) ", EventLogEntryType.Error));
                return null;
            }
            
            // All existing unit rows are removed first, so the template ends up with exactly the
            // grid's current choices.
            foreach (ProfileEditor.Data.Templates.UnitRow drvUnit in drvItem.GetUnitRows().ToList())
            {
                drvUnit.Delete();
            }
            UnitRow dvConvUnit = null;
            foreach (DataGridViewRow dgvRow in dgvUnits.Rows)
            {
                // A grid row whose selection is empty, or names no unit of its base unit, is
                // skipped, so the template gets no entry for that base unit. The stored base ID
                // comes from the chosen unit, not from the grid row.
                if (dgvRow.Cells[iConvUnitColNum].Value != null)
                {
                    dvConvUnit = GetConvUnit(dgvRow); // the cell holds a display name (Mono)
                    if (dvConvUnit != null)
                    {
                        GlobalVariables.dsTemplates.Unit.AddUnitRow(dvConvUnit.BaseUnitId, dvConvUnit.Id, drvItem);
                    }
                }
            }
            return drvItem;
        }

        /// <summary>
        /// Shows or hides each grid column according to its Tag. A Tag of 1, or a Tag that is not
        /// an int, ties the column's visibility to checkBoxAdvanced, while any other int, such as
        /// 0, leaves the column untouched. With the constructor's tags, only ConvUnit and
        /// ConvUnitAbbr stay visible when advanced fields are off.
        /// </summary>
        private void ShowOrHideColumns()
        {
            foreach (DataGridViewColumn dgc in dgvUnits.Columns)
            {
                int iShowHide = 1;
                if (dgc.Tag is int)
                {
                    iShowHide = (int)dgc.Tag;
                }
                if (iShowHide == 1)
                {
                    dgc.Visible = checkBoxAdvanced.Checked;
                }
            }
        }

        /// <summary>
        /// Returns true when any template other than the one with iExcludedID has the same name
        /// after ToUpperInvariant, so "Metric" and "METRIC" collide. A null Select result is logged
        /// and reported as a clash, which blocks the save.
        /// </summary>
        private static bool TemplateNameExists(string sName, short iExcludedID)
        {
            TemplateRow[] aTemplateRows = GlobalVariables.dsTemplates.Template.Select(GlobalVariables.dsTemplates.Template.IdColumn.ColumnName + " <> " + iExcludedID) as TemplateRow[];
            if (aTemplateRows == null)
            {
                _ePublisher.Publish(new PMOApplicationException("frmSetupUnitTemplates - TemplateNameExists(): DataRows = NULL ", EventLogEntryType.Error));
                return true;
            }
            foreach (TemplateRow row in aTemplateRows)
            {
                if (row.Name.ToUpperInvariant() == sName.ToUpperInvariant())
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
        #region Override Methods
        #endregion

        #region Event Methods
        /// <summary>
        /// Opens in Create New unless TemplateToEdit was set. With a name, it switches to Edit
        /// Existing and selects the combo entry whose displayed text matches exactly. Locked,
        /// non-custom or unknown templates are not in that list, so the dialog then falls back to
        /// Create New.
        /// </summary>
        private void frmSetupUnitTemplates_Load(object sender, EventArgs e)
        {
            // _CurrentRadioButton is still null here; with Save disabled, RequestScreenChange
            // returns Yes, so the mode handler never needs the previous button.
            buttonSave.Enabled = false;
            if (string.IsNullOrEmpty(_TemplateToEdit))
            {
                // Checked is set before the handler is called directly, because the handlers are
                // wired to Click and changing Checked does not raise it.
                radioButtonCreateNew.Checked = true;
                radioButtonCreateNew_Click(null, null);
            }
            else
            {
                radioButtonEditExisting.Checked = true;
                radioButtonEditExisting_Click(null, null);
                comboBoxUnitsTemplate.SelectedIndex = comboBoxUnitsTemplate.FindStringExact(_TemplateToEdit);
                if (comboBoxUnitsTemplate.SelectedIndex == -1)
                {
                    // Didn't find/fit the template, select the create new option
                    radioButtonCreateNew.Checked = true;
                    radioButtonCreateNew_Click(null, null);
                }
            }
        }
        #endregion
        #region Event Methods
        /// <summary>
        /// Offers to save pending changes, opens the unit editor modally, then reloads the grid and
        /// trees so any added or edited units appear.
        /// </summary>
        private void buttonAddEdit_Click(object sender, EventArgs e)
        {
            // if the user has made some changes for the current template
            if (RequestScreenChange() == DialogResult.No)
            {
                return;
            }
            using (frmAddEditUnits frmAE = new frmAddEditUnits())
            {
                frmAE.ShowDialog();
            }
            LoadTemplate();
        }

        /// <summary>
        /// Closes with Cancel. Edits not yet saved never reached the dataset, because only
        /// SaveTemplate writes rows.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            buttonSave.Enabled = false; // avoid prompting user to save changes
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Deletes the selected template after confirmation, removing its unit rows before the
        /// template row, and persists at once. On a persist failure all pending template changes
        /// are rejected and the lists are not refreshed. On success the combo is rebuilt; when no
        /// deletable template remains the dialog switches to Create New, otherwise the first
        /// remaining entry is loaded.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DialogResult drConfirm = RtlMessageBox.Show(this,
                _UserControlsResources.GetString("frmsetupunittemplates.deleteunitstemplate"),
                _UserControlsResources.GetString("frmsetupunittemplates.deleteunitstemplateconfirm"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (drConfirm != DialogResult.Yes)
            {
                return;
            }
            TemplateRow drvItem = GetSelectedRowFromComboBox();
            if (drvItem == null)
            {
                return;
            }
            // Delete the child rows first (due to parent-child relationship)
            foreach (ProfileEditor.Data.Templates.UnitRow drvUnit in drvItem.GetUnitRows())
            {
                drvUnit.Delete();
            }
            drvItem.Delete();
            if (!clsDALlib.SaveUnitsTemplatesDataSet())
            {
                RtlMessageBox.Show(_UserControlsResources.GetString("generic.savefailed.message"), _UserControlsResources.GetString("generic.error.title"));
                GlobalVariables.dsTemplates.RejectChanges();
                return;
            }
            EnableOrDisableControls();
            if (comboBoxUnitsTemplate.Items.Count == 0)
            {
                radioButtonCreateNew.Checked = true;
                radioButtonCreateNew_Click(null, null);
            }
            else
            {
                LoadTemplate();
            }
        }

        /// <summary>
        /// Closes with OK only after a successful save; FormClosing then finds Save disabled and
        /// does not prompt again.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (SaveTemplate())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// After a successful save, the combo is rebuilt for the current mode and its first entry
        /// is loaded. After a Create New or Create From save, that mode is Edit Existing, or Create
        /// New when the rebuilt list is empty.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (SaveTemplate())
            {
                EnableOrDisableControls();
                if (comboBoxUnitsTemplate.Items.Count == 0)
                {
                    radioButtonCreateNew.Checked = true;
                    radioButtonCreateNew_Click(null, null);
                }
                else
                {
                    LoadTemplate();
                }
            }
        }

        private void checkBoxAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            ShowOrHideColumns();
        }

        /// <summary>
        /// Loads the newly selected template, first asking to save unless the mode is Create From.
        /// After a refusal, SelectedItem is set back to _drvCurrentItem, which re-enters this
        /// handler and returns at the first check. In Create From the typed name and Save state are
        /// captured before LoadTemplate clears them and restored afterward, so picking another
        /// source template keeps the new name.
        /// </summary>
        private void comboBoxUnitsTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxUnitsTemplate.SelectedItem == _drvCurrentItem)
            {
                return;
            }

            string s = this.textBoxUnitsTemplateName.Text;
            bool b = this.buttonSave.Enabled;

            if (_CurrentRadioButton != null && _CurrentRadioButton.Name != "radioButtonCreateFrom" && RequestScreenChange() == DialogResult.No)
            {
                this.comboBoxUnitsTemplate.SelectedItem = _drvCurrentItem;
                return;
            }
            _drvCurrentItem = comboBoxUnitsTemplate.SelectedItem as TemplateRow;
            this.LoadTemplate();
            this.GetListOfAssociatedProjects(_drvCurrentItem);
            // In Edit Existing a template used by any project cannot be renamed, because projects
            // are matched to templates by name.
            if (_CurrentRadioButton == radioButtonEditExisting)
            {
                if (!string.IsNullOrEmpty(_ListOfProjects.Trim()))
                {
                    this.textBoxUnitsTemplateName.Enabled = false;
                }
                else
                {
                    this.textBoxUnitsTemplateName.Enabled = true;
                }
            }
            if(_CurrentRadioButton != null && _CurrentRadioButton == radioButtonCreateFrom)
            {
                this.textBoxUnitsTemplateName.Text = s;
                this.buttonSave.Enabled = b;
            }
        }

        /// <summary>
        /// Runs when a conversion combo value is committed; edits to other columns are ignored. It
        /// marks the template changed, then copies the chosen unit's abbreviation, multiplier and
        /// offset into the row as strings. If the name matches no unit of the row's base unit,
        /// those cells keep their old values.
        /// </summary>
        private void dgvUnits_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvUnits.Columns[e.ColumnIndex].Name != "ConvUnit")
            {
                return;
            }
            buttonSave.Enabled = true;
            if (!dgvUnits.Columns.Contains("ConvUnit") || !dgvUnits.Columns.Contains("ConvUnitAbbr") || !dgvUnits.Columns.Contains("Multiplier"))
            {
                _ePublisher.Publish(new PMOApplicationException("frmSetupUnitTemplates - dgvUnits_CellValueChanged: DataGrid does not contain appropriate columns.  ", EventLogEntryType.Error));
                return;
            }

            UnitRow drvUnit = GetConvUnit(dgvUnits.Rows[e.RowIndex]); // the cell holds a display name (Mono)
            if (drvUnit == null)
            {
                return;
            }
            dgvUnits["ConvUnitAbbr", e.RowIndex].Value = drvUnit.Name;
            dgvUnits["Multiplier", e.RowIndex].Value = drvUnit.Multiplier.ToString();
            dgvUnits["Offset", e.RowIndex].Value = drvUnit.Offset.ToString();
        }

        /// <summary>
        /// The unit a ConvUnit cell names. Mono's combo cell ignores DisplayMember and ValueMember, so
        /// the cell holds the unit's display name, looked up among the units of the row's base unit.
        /// </summary>
        private UnitRow GetConvUnit(DataGridViewRow dgvRow)
        {
            // Matches by display name, using Equals on the cell's object, within the base unit
            // stored in the row Tag by LoadDataGrid. It returns null for an empty cell or a name
            // outside that family. If two units of one base share a display name, the first in
            // table order wins.
            UnitRow drvBase = (UnitRow)dgvRow.Tag;
            return GlobalVariables.dsUnits.Unit.FirstOrDefault(x => x.BaseUnitId == drvBase.Id && x.DisplayName.Equals(dgvRow.Cells["ConvUnit"].Value));
        }

        /// <summary>
        /// Commits a combo pick at once so CellValueChanged fires on selection rather than when the
        /// cell loses focus.
        /// </summary>
        private void dgvUnits_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvUnits.IsCurrentCellDirty)
            {
                dgvUnits.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Cancels the close when the user chooses Cancel at the save prompt, or chooses to save
        /// and the save fails.
        /// </summary>
        private void frmSetupUnitTemplates_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RequestScreenChange() == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each mode handler bolds its own button first and returns if the mode is unchanged. If
        /// the user refuses the switch, it re-checks the previous button. Create New also clears
        /// _drvCurrentItem, because that mode has no source template.
        /// </summary>
        private void radioButtonCreateNew_Click(object sender, EventArgs e)
        {
            radioButtonCreateNew.Font = _FontBold;
            radioButtonCreateFrom.Font = _FontRegular;
            radioButtonDelete.Font = _FontRegular;
            radioButtonEditExisting.Font = _FontRegular;
            if (_CurrentRadioButton == radioButtonCreateNew)
            {
                return;
            }
            if (RequestScreenChange() == DialogResult.No)
            {
                _CurrentRadioButton.Checked = true;
                return;
            }
            _CurrentRadioButton = radioButtonCreateNew;
            _drvCurrentItem = null;
            EnableOrDisableControls();
            LoadTemplate();
        }

        private void radioButtonCreateFrom_Click(object sender, EventArgs e)
        {
            radioButtonCreateNew.Font = _FontRegular;
            radioButtonCreateFrom.Font = _FontBold;
            radioButtonDelete.Font = _FontRegular;
            radioButtonEditExisting.Font = _FontRegular;
            if (_CurrentRadioButton == radioButtonCreateFrom)
            {
                return;
            }
            if (RequestScreenChange() == DialogResult.No)
            {
                _CurrentRadioButton.Checked = true;
                return;
            }
            _CurrentRadioButton = radioButtonCreateFrom;
            EnableOrDisableControls();
            // LoadTemplate is called here in every case, so the grid reflects the new mode even
            // when the combo handler returned early after the same template was reselected.
            LoadTemplate();
        }

        /// <summary>
        /// SaveTemplate also calls this handler directly after a save to switch to Edit Existing;
        /// Save is already disabled by then, so no prompt appears.
        /// </summary>
        private void radioButtonEditExisting_Click(object sender, EventArgs e)
        {
            radioButtonCreateNew.Font = _FontRegular;
            radioButtonCreateFrom.Font = _FontRegular;
            radioButtonDelete.Font = _FontRegular;
            radioButtonEditExisting.Font = _FontBold;
            if (_CurrentRadioButton == radioButtonEditExisting)
            {
                return;
            }
            if (RequestScreenChange() == DialogResult.No)
            {
                _CurrentRadioButton.Checked = true;
                return;
            }
            _CurrentRadioButton = radioButtonEditExisting;
            EnableOrDisableControls();
            LoadTemplate();
        }

        private void radioButtonDelete_Click(object sender, EventArgs e)
        {
            radioButtonCreateNew.Font = _FontRegular;
            radioButtonCreateFrom.Font = _FontRegular;
            radioButtonDelete.Font = _FontBold;
            radioButtonEditExisting.Font = _FontRegular;
            if (_CurrentRadioButton == radioButtonDelete)
            {
                return;
            }
            if (RequestScreenChange() == DialogResult.No)
            {
                _CurrentRadioButton.Checked = true;
                return;
            }
            // Entering Delete mode locks the editing controls through EnableOrDisableControls, and
            // buttonDelete becomes usable through EnableOrDisableRadioButtons.
            _CurrentRadioButton = radioButtonDelete;
            EnableOrDisableControls();
            LoadTemplate();
        }

        /// <summary>
        /// Any name change counts as an unsaved edit, including changes made by code, which is why
        /// LoadTemplate clears Save afterward.
        /// </summary>
        private void textBoxUnitsTemplateName_TextChanged(object sender, EventArgs e)
        {
            buttonSave.Enabled = true;
        }

        /// <summary>
        /// Click is handled rather than CheckedChanged, so setting Checked from code does not mark
        /// the template changed.
        /// </summary>
        private void checkBoxLockTemplate_Click(object sender, EventArgs e)
        {
            buttonSave.Enabled = true;
        }

        /// <summary>
        /// Shows _ListOfProjects for the current template, as last computed by the combo handler.
        /// </summary>
        private void buttonListProjects_Click(object sender, EventArgs e)
        {
            if (_drvCurrentItem == null)
            {
                return;
            }
            using (frmDisplayListOld frmDL = new frmDisplayListOld())
            {
                frmDL.CaptionText = _UserControlsResources.GetString("frmdisplaylist.projects");
                frmDL.LabelText = _UserControlsResources.GetString("frmdisplaylist.listofprojects");
                frmDL.ListText = _ListOfProjects;
                frmDL.ShowDialog(this);
            }
        }
        #endregion

        #region Exceptions Events

        /// <summary>
        /// A double-click in the exception tree moves the selected tag, or all tags under a
        /// selected unit, back to tvTags.
        /// </summary>
        private void tvExceptions_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            UnselectTags();
        }

        /// <summary>
        /// Fills cmbUnits with every unit that shares the selected unit's base, sorted by display
        /// name. A unit node (level 1) supplies its own UnitRow and a tag node (level 2) its
        /// parent's; other levels leave the list empty. The previously chosen unit is read before
        /// the list is cleared and stays selected when it is in the new list. Otherwise the node's
        /// own unit is selected.
        /// </summary>
        private void tvTags_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UnitRow unit = cmbUnits.SelectedItem as UnitRow;
            cmbUnits.Items.Clear();
            if (e.Node != null)
            {
                UnitRow baseunit = null;
                switch (e.Node.Level)
                {
                    case 1:
                        baseunit = e.Node.Tag as UnitRow;
                        break;
                    case 2:
                        baseunit = e.Node.Parent.Tag as UnitRow;
                        break;
                }

                if (baseunit != null)
                {
                    foreach (UnitRow el in GlobalVariables.dsUnits.Unit.Where(x => x.BaseUnitId == baseunit.BaseUnitId).OrderBy(x => x.DisplayName))
                    {
                        cmbUnits.Items.Add(el);
                    }

                    // Keep the unit selected after the user switches between parent and children
                    if(unit != null)
                        cmbUnits.SelectedIndex = cmbUnits.FindStringExact(unit.DisplayName);
                    // Or select the main unit if not set
                    if(cmbUnits.SelectedIndex == -1)
                        cmbUnits.SelectedIndex = cmbUnits.FindStringExact(baseunit.DisplayName);
                }
            }
        }

        /// <summary>
        /// A double-click and the right arrow button both move tags into the exception tree, using
        /// the unit and conversion option currently chosen.
        /// </summary>
        private void tvTags_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SelectTags();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectTags();
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            UnselectTags();
        }

        /// <summary>
        /// Removes a node only if it has no children, then repeats for its parent. Moving the last
        /// tag out of a unit node therefore also removes that unit node and, if it becomes empty,
        /// the root above it. A node that still has children ends the climb.
        /// </summary>
        private void RemoveNode(TreeNode tn)
        {
            if (tn == null)
                return;

            TreeNode parent = tn.Parent;

            if (tn.Nodes.Count == 0)
            {
                tn.Remove();
                RemoveNode(parent);
            }
        }

        /// <summary>
        /// Moves the tvTags selection into tvExceptions: a unit node moves all its tag nodes, a tag
        /// node moves itself, and any other level does nothing.
        /// </summary>
        private void SelectTags()
        {
            TreeNode next = tvTags.SelectedNode;
            if (next == null)
                return;

            switch (next.Level)
            {
                case 1: // unit name
                    List<TreeNode> nodeList = new List<TreeNode>();
                    foreach (TreeNode node in next.Nodes) // add to new list because topics are removed while enumerating (caused in SelectTag)
                        nodeList.Add(node);
                    foreach (TreeNode node in nodeList)
                        SelectTag(node);
                    break;
                case 2: // tag name
                    SelectTag(next);
                    break;
            }

        }

        /// <summary>
        /// Adds the tag to tvExceptions under the unit chosen in cmbUnits, with the conversion flag
        /// from rbConvert, then removes it from tvTags. Nothing moves when no unit is chosen or the
        /// node's Tag is not a TagRow.
        /// </summary>
        private void SelectTag(TreeNode tn)
        {
            Tags.TagRow tag = tn.Tag as Tags.TagRow;
            if (tag != null)
            {
                UnitRow unit = cmbUnits.SelectedItem as UnitRow;
                if (unit != null)
                {
                    UnitTreeHelper.AddTopic(tvExceptions, tag, unit, this.rbConvert.Checked);
                    RemoveNode(tn);
                    buttonSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Mirrors SelectTags for the exception tree, moving one tag or all tags under a unit node
        /// back to tvTags.
        /// </summary>
        private void UnselectTags()
        {
            TreeNode next = tvExceptions.SelectedNode;
            if (next == null)
                return;

            switch (next.Level)
            {
                case 1: // unit name
                    List<TreeNode> nodeList = new List<TreeNode>();
                    foreach (TreeNode node in next.Nodes) // add to new list because topics are removed while enumerating (caused in UnselectTag)
                        nodeList.Add(node);
                    foreach (TreeNode node in nodeList)
                        UnselectTag(node);
                    break;
                case 2: // tag name
                    UnselectTag(next);
                    break;
            }
        }

        /// <summary>
        /// Returns a tag to tvTags under its own engineering unit, dropping the exception. If that
        /// unit ID matches no unit row, the tag stays in the exception tree.
        /// </summary>
        private void UnselectTag(TreeNode tn)
        {
            Tags.TagRow tag = tn.Tag as Tags.TagRow;
            if (tag != null)
            {
                UnitRow unit = GlobalVariables.dsUnits.Unit.FindById(tag.EngUnits); // unselect to original unit
                if (unit != null)
                {
                    UnitTreeHelper.AddTopic(tvTags, tag, unit);
                    RemoveNode(tn);
                    buttonSave.Enabled = true;
                }
            }
        }
        #endregion

        #region Designer Generated Methods
        /// <summary>
        /// Disposes the designer component container before the base form releases its own
        /// resources.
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
        /// Creates, lays out and wires the dialog's controls. rbConvert starts checked, so tags
        /// moved into exceptions default to applying conversion. tvExceptions shows check boxes,
        /// whose states SaveTagUnitExceptions stores.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAddEdit = new System.Windows.Forms.Button();
            this.dgvUnits = new System.Windows.Forms.DataGridView();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.labelTemplateComboNote = new System.Windows.Forms.Label();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.radioButtonDelete = new System.Windows.Forms.RadioButton();
            this.radioButtonCreateNew = new System.Windows.Forms.RadioButton();
            this.radioButtonEditExisting = new System.Windows.Forms.RadioButton();
            this.radioButtonCreateFrom = new System.Windows.Forms.RadioButton();
            this.comboBoxUnitsTemplate = new System.Windows.Forms.ComboBox();
            this.labelUnitsTemplate = new System.Windows.Forms.Label();
            this.textBoxUnitsTemplateName = new System.Windows.Forms.TextBox();
            this.labelUnitsTemplateName = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.checkBoxLockTemplate = new System.Windows.Forms.CheckBox();
            this.buttonListProjects = new System.Windows.Forms.Button();
            this.checkBoxAdvanced = new System.Windows.Forms.CheckBox();
            this.tcUnits = new System.Windows.Forms.TabControl();
            this.tpDefault = new System.Windows.Forms.TabPage();
            this.tpExceptions = new System.Windows.Forms.TabPage();
            this.lblConversions = new System.Windows.Forms.Label();
            this.lblTags = new System.Windows.Forms.Label();
            this.gboptions = new System.Windows.Forms.GroupBox();
            this.lblApplyUnit = new System.Windows.Forms.Label();
            this.cmbUnits = new System.Windows.Forms.ComboBox();
            this.rbNoConvert = new System.Windows.Forms.RadioButton();
            this.rbConvert = new System.Windows.Forms.RadioButton();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.tvExceptions = new PowerLogic.UserControls.PLTreeview();
            this.tvTags = new PowerLogic.UserControls.PLTreeview();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnits)).BeginInit();
            this.groupBoxOptions.SuspendLayout();
            this.tcUnits.SuspendLayout();
            this.tpDefault.SuspendLayout();
            this.tpExceptions.SuspendLayout();
            this.gboptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(579, 626);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(87, 26);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.Location = new System.Drawing.Point(446, 626);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(118, 26);
            this.buttonOk.TabIndex = 9;
            this.buttonOk.Text = "Save && Exit";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAddEdit
            // 
            this.buttonAddEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buttonAddEdit.Location = new System.Drawing.Point(12, 626);
            this.buttonAddEdit.Name = "buttonAddEdit";
            this.buttonAddEdit.Size = new System.Drawing.Size(170, 26);
            this.buttonAddEdit.TabIndex = 8;
            this.buttonAddEdit.Text = "Add / Edit Units";
            this.buttonAddEdit.UseVisualStyleBackColor = true;
            this.buttonAddEdit.Click += new System.EventHandler(this.buttonAddEdit_Click);
            // 
            // dgvUnits
            // 
            this.dgvUnits.AllowUserToAddRows = false;
            this.dgvUnits.AllowUserToDeleteRows = false;
            this.dgvUnits.AllowUserToResizeColumns = false;
            this.dgvUnits.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgvUnits.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUnits.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUnits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUnits.DefaultCellStyle = cellStyle;
            this.dgvUnits.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvUnits.Location = new System.Drawing.Point(6, 32);
            this.dgvUnits.Name = "dgvUnits";
            cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle2.BackColor = System.Drawing.SystemColors.Control;
            cellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUnits.RowHeadersDefaultCellStyle = cellStyle2;
            this.dgvUnits.RowHeadersVisible = false;
            this.dgvUnits.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvUnits.Size = new System.Drawing.Size(735, 378);
            this.dgvUnits.TabIndex = 7;
            this.dgvUnits.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUnits_CellValueChanged);
            this.dgvUnits.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvUnits_CurrentCellDirtyStateChanged);
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.labelTemplateComboNote);
            this.groupBoxOptions.Controls.Add(this.buttonDelete);
            this.groupBoxOptions.Controls.Add(this.radioButtonDelete);
            this.groupBoxOptions.Controls.Add(this.radioButtonCreateNew);
            this.groupBoxOptions.Controls.Add(this.radioButtonEditExisting);
            this.groupBoxOptions.Controls.Add(this.radioButtonCreateFrom);
            this.groupBoxOptions.Controls.Add(this.comboBoxUnitsTemplate);
            this.groupBoxOptions.Controls.Add(this.labelUnitsTemplate);
            this.groupBoxOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxOptions.Location = new System.Drawing.Point(12, 9);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(755, 98);
            this.groupBoxOptions.TabIndex = 0;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Options";
            // 
            // labelTemplateComboNote
            // 
            this.labelTemplateComboNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTemplateComboNote.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelTemplateComboNote.Location = new System.Drawing.Point(306, 60);
            this.labelTemplateComboNote.Name = "labelTemplateComboNote";
            this.labelTemplateComboNote.Size = new System.Drawing.Size(427, 34);
            this.labelTemplateComboNote.TabIndex = 20;
            this.labelTemplateComboNote.Text = "Only \'unlocked\' Templates not associated with a Project are available for deleti" +
    "ng";
            this.labelTemplateComboNote.Visible = false;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDelete.Location = new System.Drawing.Point(637, 31);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(96, 28);
            this.buttonDelete.TabIndex = 6;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // radioButtonDelete
            // 
            this.radioButtonDelete.AutoSize = true;
            this.radioButtonDelete.Location = new System.Drawing.Point(154, 53);
            this.radioButtonDelete.Name = "radioButtonDelete";
            this.radioButtonDelete.Size = new System.Drawing.Size(115, 20);
            this.radioButtonDelete.TabIndex = 3;
            this.radioButtonDelete.TabStop = true;
            this.radioButtonDelete.Text = "Delete Existing";
            this.radioButtonDelete.UseVisualStyleBackColor = true;
            this.radioButtonDelete.Click += new System.EventHandler(this.radioButtonDelete_Click);
            // 
            // radioButtonCreateNew
            // 
            this.radioButtonCreateNew.AutoSize = true;
            this.radioButtonCreateNew.Location = new System.Drawing.Point(15, 26);
            this.radioButtonCreateNew.Name = "radioButtonCreateNew";
            this.radioButtonCreateNew.Size = new System.Drawing.Size(96, 20);
            this.radioButtonCreateNew.TabIndex = 0;
            this.radioButtonCreateNew.TabStop = true;
            this.radioButtonCreateNew.Text = "Create New";
            this.radioButtonCreateNew.UseVisualStyleBackColor = true;
            this.radioButtonCreateNew.Click += new System.EventHandler(this.radioButtonCreateNew_Click);
            // 
            // radioButtonEditExisting
            // 
            this.radioButtonEditExisting.AutoSize = true;
            this.radioButtonEditExisting.Location = new System.Drawing.Point(154, 26);
            this.radioButtonEditExisting.Name = "radioButtonEditExisting";
            this.radioButtonEditExisting.Size = new System.Drawing.Size(98, 20);
            this.radioButtonEditExisting.TabIndex = 2;
            this.radioButtonEditExisting.TabStop = true;
            this.radioButtonEditExisting.Text = "Edit Existing";
            this.radioButtonEditExisting.UseVisualStyleBackColor = true;
            this.radioButtonEditExisting.Click += new System.EventHandler(this.radioButtonEditExisting_Click);
            // 
            // radioButtonCreateFrom
            // 
            this.radioButtonCreateFrom.AutoSize = true;
            this.radioButtonCreateFrom.Location = new System.Drawing.Point(15, 53);
            this.radioButtonCreateFrom.Name = "radioButtonCreateFrom";
            this.radioButtonCreateFrom.Size = new System.Drawing.Size(100, 20);
            this.radioButtonCreateFrom.TabIndex = 1;
            this.radioButtonCreateFrom.TabStop = true;
            this.radioButtonCreateFrom.Text = "Create From";
            this.radioButtonCreateFrom.UseVisualStyleBackColor = true;
            this.radioButtonCreateFrom.Click += new System.EventHandler(this.radioButtonCreateFrom_Click);
            // 
            // comboBoxUnitsTemplate
            // 
            this.comboBoxUnitsTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnitsTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUnitsTemplate.FormattingEnabled = true;
            this.comboBoxUnitsTemplate.Location = new System.Drawing.Point(309, 33);
            this.comboBoxUnitsTemplate.Name = "comboBoxUnitsTemplate";
            this.comboBoxUnitsTemplate.Size = new System.Drawing.Size(317, 24);
            this.comboBoxUnitsTemplate.TabIndex = 5;
            this.comboBoxUnitsTemplate.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnitsTemplate_SelectedIndexChanged);
            // 
            // labelUnitsTemplate
            // 
            this.labelUnitsTemplate.AutoSize = true;
            this.labelUnitsTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnitsTemplate.Location = new System.Drawing.Point(309, 16);
            this.labelUnitsTemplate.Name = "labelUnitsTemplate";
            this.labelUnitsTemplate.Size = new System.Drawing.Size(193, 16);
            this.labelUnitsTemplate.TabIndex = 4;
            this.labelUnitsTemplate.Text = "Units Template to Create From:";
            // 
            // textBoxUnitsTemplateName
            // 
            this.textBoxUnitsTemplateName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUnitsTemplateName.Location = new System.Drawing.Point(197, 124);
            this.textBoxUnitsTemplateName.Name = "textBoxUnitsTemplateName";
            this.textBoxUnitsTemplateName.Size = new System.Drawing.Size(291, 22);
            this.textBoxUnitsTemplateName.TabIndex = 2;
            this.textBoxUnitsTemplateName.TextChanged += new System.EventHandler(this.textBoxUnitsTemplateName_TextChanged);
            // 
            // labelUnitsTemplateName
            // 
            this.labelUnitsTemplateName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnitsTemplateName.Location = new System.Drawing.Point(17, 127);
            this.labelUnitsTemplateName.Name = "labelUnitsTemplateName";
            this.labelUnitsTemplateName.Size = new System.Drawing.Size(179, 16);
            this.labelUnitsTemplateName.TabIndex = 1;
            this.labelUnitsTemplateName.Text = "Units Template Name:";
            this.labelUnitsTemplateName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Location = new System.Drawing.Point(680, 626);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(87, 26);
            this.buttonSave.TabIndex = 11;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // checkBoxLockTemplate
            // 
            this.checkBoxLockTemplate.AutoSize = true;
            this.checkBoxLockTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxLockTemplate.Location = new System.Drawing.Point(197, 152);
            this.checkBoxLockTemplate.Name = "checkBoxLockTemplate";
            this.checkBoxLockTemplate.Size = new System.Drawing.Size(257, 20);
            this.checkBoxLockTemplate.TabIndex = 3;
            this.checkBoxLockTemplate.Text = "Lock this Template (to disallow editing)";
            this.checkBoxLockTemplate.UseVisualStyleBackColor = true;
            this.checkBoxLockTemplate.Click += new System.EventHandler(this.checkBoxLockTemplate_Click);
            // 
            // buttonListProjects
            // 
            this.buttonListProjects.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonListProjects.Location = new System.Drawing.Point(532, 118);
            this.buttonListProjects.Name = "buttonListProjects";
            this.buttonListProjects.Size = new System.Drawing.Size(213, 45);
            this.buttonListProjects.TabIndex = 4;
            this.buttonListProjects.Text = "Display Associated Projects";
            this.buttonListProjects.UseVisualStyleBackColor = true;
            this.buttonListProjects.Click += new System.EventHandler(this.buttonListProjects_Click);
            // 
            // checkBoxAdvanced
            // 
            this.checkBoxAdvanced.AutoSize = true;
            this.checkBoxAdvanced.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAdvanced.Location = new System.Drawing.Point(6, 6);
            this.checkBoxAdvanced.Name = "checkBoxAdvanced";
            this.checkBoxAdvanced.Size = new System.Drawing.Size(165, 20);
            this.checkBoxAdvanced.TabIndex = 5;
            this.checkBoxAdvanced.Text = "Show Advanced Fields";
            this.checkBoxAdvanced.UseVisualStyleBackColor = true;
            this.checkBoxAdvanced.CheckedChanged += new System.EventHandler(this.checkBoxAdvanced_CheckedChanged);
            // 
            // tcUnits
            // 
            this.tcUnits.Controls.Add(this.tpDefault);
            this.tcUnits.Controls.Add(this.tpExceptions);
            this.tcUnits.Location = new System.Drawing.Point(12, 178);
            this.tcUnits.Name = "tcUnits";
            this.tcUnits.SelectedIndex = 0;
            this.tcUnits.Size = new System.Drawing.Size(755, 442);
            this.tcUnits.TabIndex = 12;
            // 
            // tpDefault
            // 
            this.tpDefault.Controls.Add(this.dgvUnits);
            this.tpDefault.Controls.Add(this.checkBoxAdvanced);
            this.tpDefault.Location = new System.Drawing.Point(4, 22);
            this.tpDefault.Name = "tpDefault";
            this.tpDefault.Padding = new System.Windows.Forms.Padding(3);
            this.tpDefault.Size = new System.Drawing.Size(747, 416);
            this.tpDefault.TabIndex = 0;
            this.tpDefault.Text = "Default Units";
            this.tpDefault.UseVisualStyleBackColor = true;
            // 
            // tpExceptions
            // 
            this.tpExceptions.Controls.Add(this.lblConversions);
            this.tpExceptions.Controls.Add(this.lblTags);
            this.tpExceptions.Controls.Add(this.gboptions);
            this.tpExceptions.Controls.Add(this.btnUnselect);
            this.tpExceptions.Controls.Add(this.btnSelect);
            this.tpExceptions.Controls.Add(this.tvExceptions);
            this.tpExceptions.Controls.Add(this.tvTags);
            this.tpExceptions.Location = new System.Drawing.Point(4, 22);
            this.tpExceptions.Name = "tpExceptions";
            this.tpExceptions.Padding = new System.Windows.Forms.Padding(3);
            this.tpExceptions.Size = new System.Drawing.Size(747, 416);
            this.tpExceptions.TabIndex = 1;
            this.tpExceptions.Text = "Exceptions";
            this.tpExceptions.UseVisualStyleBackColor = true;
            // 
            // lblConversions
            // 
            this.lblConversions.AutoSize = true;
            this.lblConversions.Location = new System.Drawing.Point(496, 16);
            this.lblConversions.Name = "lblConversions";
            this.lblConversions.Size = new System.Drawing.Size(95, 13);
            this.lblConversions.TabIndex = 20;
            this.lblConversions.Text = "Unit Exception List";
            // 
            // lblTags
            // 
            this.lblTags.AutoSize = true;
            this.lblTags.Location = new System.Drawing.Point(8, 16);
            this.lblTags.Name = "lblTags";
            this.lblTags.Size = new System.Drawing.Size(31, 13);
            this.lblTags.TabIndex = 20;
            this.lblTags.Text = "Tags";
            // 
            // gboptions
            // 
            this.gboptions.Controls.Add(this.lblApplyUnit);
            this.gboptions.Controls.Add(this.cmbUnits);
            this.gboptions.Controls.Add(this.rbNoConvert);
            this.gboptions.Controls.Add(this.rbConvert);
            this.gboptions.Location = new System.Drawing.Point(263, 32);
            this.gboptions.Name = "gboptions";
            this.gboptions.Size = new System.Drawing.Size(222, 132);
            this.gboptions.TabIndex = 20;
            this.gboptions.TabStop = false;
            this.gboptions.Text = "Options";
            // 
            // lblApplyUnit
            // 
            this.lblApplyUnit.AutoSize = true;
            this.lblApplyUnit.Location = new System.Drawing.Point(18, 26);
            this.lblApplyUnit.Name = "lblApplyUnit";
            this.lblApplyUnit.Size = new System.Drawing.Size(64, 13);
            this.lblApplyUnit.TabIndex = 20;
            this.lblApplyUnit.Text = "Applied Unit";
            // 
            // cmbUnits
            // 
            this.cmbUnits.FormattingEnabled = true;
            this.cmbUnits.Location = new System.Drawing.Point(18, 42);
            this.cmbUnits.Name = "cmbUnits";
            this.cmbUnits.Size = new System.Drawing.Size(191, 21);
            this.cmbUnits.TabIndex = 18;
            // 
            // rbNoConvert
            // 
            this.rbNoConvert.AutoSize = true;
            this.rbNoConvert.Location = new System.Drawing.Point(21, 92);
            this.rbNoConvert.Name = "rbNoConvert";
            this.rbNoConvert.Size = new System.Drawing.Size(128, 17);
            this.rbNoConvert.TabIndex = 19;
            this.rbNoConvert.Text = "Apply Unit Name Only";
            this.rbNoConvert.UseVisualStyleBackColor = true;
            // 
            // rbConvert
            // 
            this.rbConvert.AutoSize = true;
            this.rbConvert.Checked = true;
            this.rbConvert.Location = new System.Drawing.Point(21, 69);
            this.rbConvert.Name = "rbConvert";
            this.rbConvert.Size = new System.Drawing.Size(129, 17);
            this.rbConvert.TabIndex = 19;
            this.rbConvert.TabStop = true;
            this.rbConvert.Text = "Apply Unit Conversion";
            this.rbConvert.UseVisualStyleBackColor = true;
            // 
            // btnUnselect
            // 
            this.btnUnselect.Image = global::ProfileEditor.UserControls.Properties.Resources.left_arrow;
            this.btnUnselect.Location = new System.Drawing.Point(357, 242);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(40, 40);
            this.btnUnselect.TabIndex = 17;
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Image = global::ProfileEditor.UserControls.Properties.Resources.right_arrow;
            this.btnSelect.Location = new System.Drawing.Point(357, 196);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(40, 40);
            this.btnSelect.TabIndex = 16;
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // tvExceptions
            // 
            this.tvExceptions.CheckBoxes = true;
            this.tvExceptions.EnhancedChecking = true;
            this.tvExceptions.EnhancedDoubleClick = true;
            this.tvExceptions.EnhancedSelect = true;
            this.tvExceptions.HideSelection = false;
            this.tvExceptions.Location = new System.Drawing.Point(499, 32);
            this.tvExceptions.Name = "tvExceptions";
            this.tvExceptions.OverrideExpandCollapse = false;
            this.tvExceptions.Size = new System.Drawing.Size(242, 378);
            this.tvExceptions.TabIndex = 0;
            this.tvExceptions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvExceptions_MouseDoubleClick);
            // 
            // tvTags
            // 
            this.tvTags.EnhancedDoubleClick = true;
            this.tvTags.EnhancedSelect = true;
            this.tvTags.HideSelection = false;
            this.tvTags.Location = new System.Drawing.Point(6, 32);
            this.tvTags.Name = "tvTags";
            this.tvTags.OverrideExpandCollapse = false;
            this.tvTags.Size = new System.Drawing.Size(242, 378);
            this.tvTags.TabIndex = 0;
            this.tvTags.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTags_AfterSelect);
            this.tvTags.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvTags_MouseDoubleClick);
            // 
            // frmSetupUnitTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 671);
            this.Controls.Add(this.tcUnits);
            this.Controls.Add(this.buttonListProjects);
            this.Controls.Add(this.checkBoxLockTemplate);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.textBoxUnitsTemplateName);
            this.Controls.Add(this.labelUnitsTemplateName);
            this.Controls.Add(this.groupBoxOptions);
            this.Controls.Add(this.buttonAddEdit);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "frmSetupUnitTemplates";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Up Engineering Unit Templates";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetupUnitTemplates_FormClosing);
            this.Load += new System.EventHandler(this.frmSetupUnitTemplates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnits)).EndInit();
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            this.tcUnits.ResumeLayout(false);
            this.tpDefault.ResumeLayout(false);
            this.tpDefault.PerformLayout();
            this.tpExceptions.ResumeLayout(false);
            this.tpExceptions.PerformLayout();
            this.gboptions.ResumeLayout(false);
            this.gboptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonAddEdit;
        /// <summary>
        /// Its columns are added in the constructor rather than here, and LoadDataGrid rebuilds its
        /// rows.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvUnits;
        private System.Windows.Forms.GroupBox groupBoxOptions;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.RadioButton radioButtonDelete;
        private System.Windows.Forms.RadioButton radioButtonCreateNew;
        private System.Windows.Forms.RadioButton radioButtonEditExisting;
        private System.Windows.Forms.RadioButton radioButtonCreateFrom;
        /// <summary>
        /// Holds TemplateRow objects, so SelectedItem is compared with _drvCurrentItem by
        /// reference.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxUnitsTemplate;
        private System.Windows.Forms.Label labelUnitsTemplate;
        private System.Windows.Forms.TextBox textBoxUnitsTemplateName;
        private System.Windows.Forms.Label labelUnitsTemplateName;
        /// <summary>
        /// Its Enabled state is the unsaved-changes flag that RequestScreenChange reads.
        /// </summary>
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.CheckBox checkBoxLockTemplate;
        private System.Windows.Forms.Label labelTemplateComboNote;
        private System.Windows.Forms.Button buttonListProjects;
        private System.Windows.Forms.CheckBox checkBoxAdvanced;
        private System.Windows.Forms.TabControl tcUnits;
        private System.Windows.Forms.TabPage tpDefault;
        private System.Windows.Forms.TabPage tpExceptions;
        /// <summary>
        /// Holds excepted tags in root, unit and tag levels, which SaveTagUnitExceptions reads.
        /// </summary>
        private PowerLogic.UserControls.PLTreeview tvExceptions;
        /// <summary>
        /// Holds tags without an exception, grouped under their engineering unit.
        /// </summary>
        private PowerLogic.UserControls.PLTreeview tvTags;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelect;
        /// <summary>
        /// Holds UnitRow objects for the node chosen in tvTags.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbUnits;
        private System.Windows.Forms.Label lblConversions;
        private System.Windows.Forms.Label lblTags;
        private System.Windows.Forms.GroupBox gboptions;
        private System.Windows.Forms.Label lblApplyUnit;
        private System.Windows.Forms.RadioButton rbNoConvert;
        /// <summary>
        /// Its checked state becomes the conversion flag of tags moved into tvExceptions.
        /// </summary>
        private System.Windows.Forms.RadioButton rbConvert;
        #endregion
    }
}
