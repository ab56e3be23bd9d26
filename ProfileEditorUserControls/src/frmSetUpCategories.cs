/*
 * Runs a dialog for adding, renaming and deleting the unlocked device type categories and
 * subcategories in the global DeviceTypeCategories dataset. In each group a mode radio button
 * calls EnableOrDisableCategoryControls or its subcategory twin, which resets the controls and the
 * combo. A combo selection goes through SelectedIndexChanged into LoadCategory or LoadSubcategory,
 * which finds the dataset row and the device types using it. Typing marks a group changed, so mode
 * switches and new selections offer to save first. Every write goes through
 * SaveCategoriesToDataSet, which saves and reloads the dataset, so rows are looked up again
 * afterwards.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ProfileEditor.Business;
using ProfileEditor.Data;
using PowerLogic;
using PowerLogic.Globalization;
using PowerLogic.UserControls;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Category and subcategory halves are handled by parallel pairs of methods and fields that
    /// differ only in the table, controls and flags they use, so a change to one half usually needs
    /// the same change in the other. Both halves share the Save button, the ignore flag and the
    /// save-and-reload step, which is why saving one half also refreshes the other half's list and
    /// row.
    /// </summary>
    public class frmSetUpCategories : PLWinForm
    {
        /// <summary>
        /// Set by any key press in the category name box. Cleared after a save, a declined prompt
        /// or an applied mode change. While it is true, switching mode, picking another category,
        /// Save and Save &amp; Exit all try to save the category first.
        /// </summary>
        private bool _bCategoryChanged;
        /// <summary>
        /// Row the category group acts on. It is null in create mode, before anything is selected,
        /// or when the selected display name matches no row. SaveCategory reads null as add a new
        /// row and anything else as rename this row.
        /// </summary>
        private DeviceTypeCategories.CategoryRow _CurrentCategoryRow;
        /// <summary>
        /// Combo item accepted by the last LoadCategory call, or null if nothing was selected. When
        /// a save prompted by a new selection fails validation, the combo is set back to this
        /// item's display name.
        /// </summary>
        private ProfileEditor.Business.clsGroupType _CurrentCategory;
        /// <summary>
        /// Mode that was last applied, which can differ from the radio button now checked.
        /// Validation and SaveCategory branch on its Name, and a refused mode switch checks it
        /// again. It is first assigned when the Load handler calls one of the click handlers.
        /// </summary>
        private RadioButton _CurrentCategoryRadioButton;
        private Font _FontRegular;
        private Font _FontBold;
        /// <summary>
        /// True while the category combo shows only unused categories, as it does in delete mode.
        /// </summary>
        private bool _bHideCategoriesUsedInDeviceTypes;
        /// <summary>
        /// One flag for both combos. When it is true, the next SelectedIndexChanged from either
        /// combo returns without prompting or loading and clears it, so one setting covers a single
        /// selection change.
        /// </summary>
        private bool _IgnoreSelectedIndexChanged;

        /// <summary>
        /// Display name the caller wants opened in edit mode. An empty value, or one that matches
        /// no listed category, opens the group in create mode instead.
        /// </summary>
        private string _CategoryToEdit = "";
        /// <summary>
        /// Device type display names that use the current category, each followed by CRLF. It is
        /// empty when there is no row or no match, is rebuilt on every successful row lookup, and
        /// is shown as is by the list button.
        /// </summary>
        private string _ListOfCategoryDevTypes = "";
        private string _ListOfSubcategoryDevTypes = "";

        /// <summary>
        /// Subcategory counterpart of _bCategoryChanged, set by key presses in the subcategory name
        /// box.
        /// </summary>
        private bool _bSubcategoryChanged;
        /// <summary>
        /// Subcategory row being edited or deleted. Null means SaveSubcategory adds a new row.
        /// </summary>
        private DeviceTypeCategories.SubcategoryRow _CurrentSubcategoryRow;
        /// <summary>
        /// Subcategory combo item used to restore the selection when a prompted save is refused.
        /// </summary>
        private ProfileEditor.Business.clsGroupType _CurrentSubcategory;
        /// <summary>
        /// Last applied subcategory mode. Validation and SaveSubcategory read it through its Name.
        /// </summary>
        private RadioButton _CurrentSubcategoryRadioButton;
        /// <summary>
        /// Static, so one publisher serves every instance of the dialog. It reports only failed
        /// writes of the category file.
        /// </summary>
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor");
        /// <summary>
        /// True while the subcategory combo lists only unused subcategories.
        /// </summary>
        private bool _bHideSubcategoriesUsedInDeviceTypes;

        /// <summary>
        /// Display name the caller wants opened in subcategory edit mode. Empty means create mode.
        /// </summary>
        private string _SubcategoryToEdit = "";
        /// <summary>
        /// Source, looked up by key, of every message box text and of the combo label texts set at
        /// run time.
        /// </summary>
        private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

        /// <summary>
        /// The controls must exist before the fonts are taken from them, so InitializeComponent
        /// runs first.
        /// </summary>
        public frmSetUpCategories()
        {
            this.InitializeComponent();

            this.HelpAssemblyName = "PLSCADA";
            this.InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());

            // The bold font is derived from the radio button's own font and is used to mark the
            // active mode in each group.
            _FontRegular = this.radioButtonCreateNewCategory.Font;
            _FontBold = new Font(_FontRegular, FontStyle.Bold);
        }

        /// <summary>
        /// Read only by the Load handler, so it must be set before the form is shown. Setting it
        /// later changes nothing on screen.
        /// </summary>
        public string CategoryToEdit
        {
            get { return _CategoryToEdit; }
            set { _CategoryToEdit = value; }
        }

        //  Returns the category to be edited in the main Device type Information GUI
        public string SelectedCategory
        {
            // Empty in create mode, because the combo is cleared there.
            get { return this.comboBoxCategories.Text; }
        }

        //  Returns the subcategory to be edited in the main Device type Information GUI
        public string SelectedSubcategory
        {
            // Text of the selected subcategory item. It is empty in create mode because the combo
            // is cleared there.
            get { return this.comboBoxSubcategories.Text; }
        }

        /// <summary>
        /// Read only by the Load handler, so it must be set before the form is shown.
        /// </summary>
        public string SubcategoryToEdit
        {
            get { return _SubcategoryToEdit; }
            set { _SubcategoryToEdit = value; }
        }

        /// <summary>
        /// Returns true when the current category mode may be saved. The checks run in order, and
        /// the first failure shows a warning, puts focus on the control to correct and returns
        /// false, so the caller stops before touching the dataset. For example, with Pumps selected
        /// in edit mode, keeping the text Pumps passes even though Pumps exists. Typing Valves when
        /// a category Valves exists fails the duplicate check.
        /// </summary>
        private bool AllCategoryFieldsVerified()
        {
            //  When deleting a category, nothing to verify
            if (_CurrentCategoryRadioButton.Name != "radioButtonCreateNewCategory" && _CurrentCategoryRadioButton.Name != "radioButtonEditExistingCategory")
            {
                return true;
            }

            //  No category name
            if (String.IsNullOrEmpty(this.textBoxCategoryName.Text.Trim()))
            {
                // The text is trimmed first, so a name of only spaces counts as missing.
                RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.entercategoryname"), this._UserControlsResources.GetString("frmsetupcategories.missingcategory"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCategoryName.Select();
                return false;
            }

            //  Category wasn't selected for editing
            if (_CurrentCategoryRadioButton.Name == "radioButtonEditExistingCategory" && this.comboBoxCategories.SelectedIndex == -1)
            {
                // Edit mode needs a selected item because the rename is applied to the row found
                // from it.
                RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.selectcategory"), this._UserControlsResources.GetString("frmsetupcategories.missingcategory"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.comboBoxCategories.Select();
                return false;
            }

            //  Category name duplicates an existing category
            if (CategoryAlreadyExists(this.textBoxCategoryName.Text.Trim()) && !(_CurrentCategoryRadioButton.Name == "radioButtonEditExistingCategory" && _CurrentCategoryRow != null && string.Equals(this.textBoxCategoryName.Text.Trim(), _CurrentCategoryRow.CategoryDisplayName.Trim(), StringComparison.OrdinalIgnoreCase)))
            {
                // The only exemption is the row being edited keeping its own name, compared
                // without regard to case. Changing only the letter case of the current category is
                // therefore accepted.
                RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.duplicatecategory"), this._UserControlsResources.GetString("frmsetupcategories.duplicatecategory2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCategoryName.Select();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Subcategory version of AllCategoryFieldsVerified. It runs the same three checks in the
        /// same order against the subcategory controls and table.
        /// </summary>
        private bool AllSubcategoryFieldsVerified()
        {
            //  When deleting a subcategory, nothing to verify
            if (_CurrentSubcategoryRadioButton.Name != "radioButtonCreateNewSubcategory" && _CurrentSubcategoryRadioButton.Name != "radioButtonEditExistingSubcategory")
            {
                return true;
            }

            //  No subcategory name
            if (String.IsNullOrEmpty(this.textBoxSubcategoryName.Text.Trim()))
            {
                // Trimming first makes a name of only spaces count as missing.
                RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.entersubcategoryname"), this._UserControlsResources.GetString("frmsetupcategories.missingsubcategory"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxSubcategoryName.Select();
                return false;
            }

            //  Subcategory wasn't selected for editing
            if (_CurrentSubcategoryRadioButton.Name == "radioButtonEditExistingSubcategory" && this.comboBoxSubcategories.SelectedIndex == -1)
            {
                RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.selectsubcategory"), this._UserControlsResources.GetString("frmsetupcategories.missingsubcategory"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.comboBoxSubcategories.Select();
                return false;
            }

            //  Subcategory name duplicates an existing subcategory
            if (SubcategoryAlreadyExists(this.textBoxSubcategoryName.Text.Trim()) && !(_CurrentSubcategoryRadioButton.Name == "radioButtonEditExistingSubcategory" && _CurrentSubcategoryRow != null && string.Equals(this.textBoxSubcategoryName.Text.Trim(), _CurrentSubcategoryRow.SubcategoryDisplayName.Trim(), StringComparison.OrdinalIgnoreCase)))
            {
                // The row being edited may keep its own name in any letter case. Any other match
                // is a duplicate.
                RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.duplicatesubcategory"), this._UserControlsResources.GetString("frmsetupcategories.duplicatesubcategory2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxSubcategoryName.Select();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when any category row has the given text as its Name or as its
        /// CategoryDisplayName, so a new name may clash with either column. It reads the whole
        /// global table, including locked categories that the combo never shows, so built-in names
        /// cannot be reused.
        /// </summary>
        private static bool CategoryAlreadyExists(string CategoryName)
        {
            // Single quotes are doubled so the name can sit inside a DataTable.Select string
            // literal. For example, Bob's Meters becomes 'Bob''s Meters'.
            string strCategoryName = CategoryName.Replace("'", "''");
            DeviceTypeCategories.CategoryRow[] categoryRows;

            //  Look for category by name
            categoryRows = (DeviceTypeCategories.CategoryRow[])GlobalVariables.dsDeviceTypeCategories.Category.Select("Name = '" + strCategoryName + "'");
            // A match on the internal name is enough. The display name is checked only when this
            // finds none.
            if (categoryRows.Length > 0)
            {
                return true;
            }

            //  Look for category by display name
            categoryRows = (DeviceTypeCategories.CategoryRow[])GlobalVariables.dsDeviceTypeCategories.Category.Select("CategoryDisplayName = '" + strCategoryName + "'");
            if (categoryRows.Length > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets up the category controls for whichever category radio button is checked now, so
        /// callers check the button first. In edit and delete modes it rebuilds the combo. The
        /// resulting selection change reaches comboBoxCategories_SelectedIndexChanged unless the
        /// ignore flag is set.
        /// </summary>
        private void EnableOrDisableCategoryControls()
        {
            // All controls are reset to their defaults first, so each mode only has to change what
            // differs from them.
            this.labelCategoryCombo.Enabled = true;
            this.labelCategoryName.Enabled = true;
            this.comboBoxCategories.Enabled = true;
            this.textBoxCategoryName.Enabled = true;
            this.buttonDeleteCategory.Enabled = false;
            this.buttonListCategoryDeviceTypes.Enabled = false;

            if (this.radioButtonCreateNewCategory.Checked)
            {
                // Create mode empties and disables the combo, so nothing stays selected for
                // SaveCategory to edit by mistake.
                this.labelCategoryComboNote.Visible = false;
                this.comboBoxCategories.Enabled = false;
                this.comboBoxCategories.Items.Clear();
                this.labelCategoryCombo.Enabled = false;
                this.labelCategoryCombo.Text = "";
                this.textBoxCategoryName.Text = "";
            }
            else if (this.radioButtonEditExistingCategory.Checked)
            {
                this.labelCategoryComboNote.Visible = false;
                // Only edit mode offers the device type list. The other modes keep the disabled
                // default set above.
                this.buttonListCategoryDeviceTypes.Enabled = true;
                this.labelCategoryCombo.Text = this._UserControlsResources.GetString("frmsetupcategories.groupboxcategories.labelcategorycombo.text");
                // Edit mode lists every unlocked category, including ones in use. The text box is
                // filled from whatever the reload selected.
                LoadCategoriesList(false);
                this.textBoxCategoryName.Text = this.comboBoxCategories.Text;
            }
            else if (this.radioButtonDeleteCategory.Checked)
            {
                this.labelCategoryComboNote.Visible = true;
                this.labelCategoryCombo.Text = this._UserControlsResources.GetString("frmsetupcategories.deletecategoryname");
                // Delete mode lists only unused categories. The name box is disabled because a
                // delete takes nothing from it.
                LoadCategoriesList(true);
                // Only delete mode enables the Delete button, so buttonDeleteCategory_Click can
                // run only in this mode.
                this.buttonDeleteCategory.Enabled = true;
                this.textBoxCategoryName.Text = "";
                this.labelCategoryName.Enabled = false;
                this.textBoxCategoryName.Enabled = false;
            }

            // Lets the rebuilt list and the enabled or disabled controls repaint before the caller
            // continues.
            Application.DoEvents();
        }

        /// <summary>
        /// Subcategory version of EnableOrDisableCategoryControls, with the same defaults and the
        /// same three modes.
        /// </summary>
        private void EnableOrDisableSubcategoryControls()
        {
            this.labelSubcategoryCombo.Enabled = true;
            this.labelSubcategoryName.Enabled = true;
            this.comboBoxSubcategories.Enabled = true;
            this.textBoxSubcategoryName.Enabled = true;
            this.buttonDeleteSubcategory.Enabled = false;
            this.buttonListSubcategoryDeviceTypes.Enabled = false;

            if (this.radioButtonCreateNewSubcategory.Checked)
            {
                // Create mode empties and disables the combo, so SaveSubcategory sees no selection
                // to rename.
                this.labelSubcategoryComboNote.Visible = false;
                this.comboBoxSubcategories.Enabled = false;
                this.comboBoxSubcategories.Items.Clear();
                this.labelSubcategoryCombo.Enabled = false;
                this.labelSubcategoryCombo.Text = "";
                this.textBoxSubcategoryName.Text = "";
            }
            else if (this.radioButtonEditExistingSubcategory.Checked)
            {
                this.labelSubcategoryComboNote.Visible = false;
                this.buttonListSubcategoryDeviceTypes.Enabled = true;
                this.labelSubcategoryCombo.Text = this._UserControlsResources.GetString("frmsetupcategories.groupboxsubcategories.labelsubcategorycombo.text");
                // Edit mode lists every unlocked subcategory, in use or not, and the name box
                // takes the reloaded selection.
                LoadSubcategoriesList(false);
                this.textBoxSubcategoryName.Text = this.comboBoxSubcategories.Text;
            }
            else if (this.radioButtonDeleteSubcategory.Checked)
            {
                this.labelSubcategoryComboNote.Visible = true;
                this.labelSubcategoryCombo.Text = this._UserControlsResources.GetString("frmsetupcategories.deletesubcategoryname");
                // Delete mode lists only subcategories that no device type uses, and the name box
                // is disabled.
                LoadSubcategoriesList(true);
                this.buttonDeleteSubcategory.Enabled = true;
                this.textBoxSubcategoryName.Text = "";
                this.labelSubcategoryName.Enabled = false;
                this.textBoxSubcategoryName.Enabled = false;
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Refreshes _CurrentCategoryRow from the combo's selected item. The field is cleared
        /// first, so a failed lookup leaves null instead of the previous row.
        /// </summary>
        private void GetCategoryRow()
        {
            DeviceTypeCategories.CategoryRow[] rows;

            _CurrentCategoryRow = null;

            // Looks up the selected item's row by display name and takes the first match. Device
            // type usage is gathered at the same time, so the list button shows data for this
            // selection.
            if (this.comboBoxCategories.SelectedIndex != -1)
            {
                ProfileEditor.Business.clsGroupType TempGroupType = (ProfileEditor.Business.clsGroupType)this.comboBoxCategories.SelectedItem;

                // Quotes are doubled for the Select filter. If several rows share the display
                // name, the first one returned is used.
                rows = (DeviceTypeCategories.CategoryRow[])GlobalVariables.dsDeviceTypeCategories.Category.Select("CategoryDisplayName = '" + TempGroupType.DisplayName.Replace("'", "''") + "'");

                if (rows.Length > 0)
                {
                    _CurrentCategoryRow = rows[0];
                    GetListOfAssociatedCategoryDeviceTypes();
                }
            }
        }

        /// <summary>
        /// Refreshes _CurrentSubcategoryRow from the selected subcategory item and rebuilds the
        /// device type list when a row is found. The field is cleared first, so a failed lookup
        /// leaves null.
        /// </summary>
        private void GetSubcategoryRow()
        {
            DeviceTypeCategories.SubcategoryRow[] rows;

            _CurrentSubcategoryRow = null;

            if (this.comboBoxSubcategories.SelectedIndex != -1)
            {
                ProfileEditor.Business.clsGroupType TempGroupType = (ProfileEditor.Business.clsGroupType)this.comboBoxSubcategories.SelectedItem;

                // This uses the same filter as for categories: quotes are doubled and the first
                // matching row is used.
                rows = (DeviceTypeCategories.SubcategoryRow[])GlobalVariables.dsDeviceTypeCategories.Subcategory.Select("SubcategoryDisplayName = '" + TempGroupType.DisplayName.Replace("'", "''") + "'");

                if (rows.Length > 0)
                {
                    _CurrentSubcategoryRow = rows[0];
                    GetListOfAssociatedSubcategoryDeviceTypes();
                }
            }
        }

        /// <summary>
        /// Called from GetCategoryRow after a row is found. For example, if device types Pump A and
        /// Pump B use the category, the result is Pump A, CRLF, Pump B, CRLF.
        /// </summary>
        private void GetListOfAssociatedCategoryDeviceTypes()
        {
            _ListOfCategoryDevTypes = "";

            if (_CurrentCategoryRow == null)
            {
                return;
            }

            // Device types refer to a category by its display name, not by Categories_Id. Each
            // match adds one line ending in CRLF, and no match leaves an empty string.
            foreach (DeviceTypes.DeviceTypeRow deviceTypeRow in GlobalVariables.dsDeviceTypes.DeviceType.Rows)
            {
                // String equality here is ordinal and case sensitive, so a device type whose
                // category differs only in letter case is not listed.
                if (deviceTypeRow.Category == _CurrentCategoryRow.CategoryDisplayName)
                {
                    _ListOfCategoryDevTypes = _ListOfCategoryDevTypes + deviceTypeRow.DeviceTypeDisplayName + "\r\n";
                }
            }
        }

        /// <summary>
        /// Subcategory version of the device type list, built the same way from the Subcategory
        /// column.
        /// </summary>
        private void GetListOfAssociatedSubcategoryDeviceTypes()
        {
            _ListOfSubcategoryDevTypes = "";

            if (_CurrentSubcategoryRow == null)
            {
                return;
            }

            foreach (DeviceTypes.DeviceTypeRow deviceTypeRow in GlobalVariables.dsDeviceTypes.DeviceType.Rows)
            {
                // Case-sensitive ordinal match on the subcategory display name.
                if (deviceTypeRow.Subcategory == _CurrentSubcategoryRow.SubcategoryDisplayName)
                {
                    _ListOfSubcategoryDevTypes = _ListOfSubcategoryDevTypes + deviceTypeRow.DeviceTypeDisplayName + "\r\n";
                }
            }
        }

        /// <summary>
        /// Makes the selected combo item current. It refreshes the row and device type list,
        /// remembers the item, and in edit or delete mode shows the row's display name in the name
        /// box. It runs when a selection is accepted and after each save or delete.
        /// </summary>
        private void LoadCategory()
        {
            GetCategoryRow();

            // Null when nothing is selected. The combo handler uses this to restore the previous
            // choice when a save is refused.
            _CurrentCategory = (ProfileEditor.Business.clsGroupType)this.comboBoxCategories.SelectedItem;

            if (_CurrentCategoryRow != null)
            {
                // In create mode the text box keeps what the user typed and is not overwritten
                // from the selected row.
                if (this.radioButtonEditExistingCategory.Checked || this.radioButtonDeleteCategory.Checked)
                {
                    // In delete mode the name box is disabled but still shows the name of the
                    // entry that will be removed.
                    this.textBoxCategoryName.Text = _CurrentCategoryRow.CategoryDisplayName;
                }
            }
        }

        /// <summary>
        /// Subcategory version of LoadCategory, with the same row refresh, remembered item and name
        /// box fill.
        /// </summary>
        private void LoadSubcategory()
        {
            GetSubcategoryRow();

            _CurrentSubcategory = (ProfileEditor.Business.clsGroupType)this.comboBoxSubcategories.SelectedItem;

            if (_CurrentSubcategoryRow != null)
            {
                if (this.radioButtonEditExistingSubcategory.Checked || this.radioButtonDeleteSubcategory.Checked)
                {
                    this.textBoxSubcategoryName.Text = _CurrentSubcategoryRow.SubcategoryDisplayName;
                }
            }
        }

        /// <summary>
        /// Rebuilds the category combo from the global dataset and then reselects an item. Each
        /// unlocked category becomes one item holding its id, name and display name. Passing true
        /// lists only categories that no device type uses.
        /// </summary>
        private void LoadCategoriesList(bool bHideCategoriesUsedInDeviceTypes)
        {
            DeviceTypes.DeviceTypeRow[] deviceTypeRows;

            this.Cursor = Cursors.WaitCursor;

            // The filter is kept so reloads after a save or delete keep showing the same set as
            // the current mode.
            _bHideCategoriesUsedInDeviceTypes = bHideCategoriesUsedInDeviceTypes;

            // Both values are read before the items are cleared, because clearing a drop-down list
            // combo also empties its text.
            string selectedCategory = this.comboBoxCategories.Text;
            string newCatgoryDisplayName = this.textBoxCategoryName.Text.Trim();

            this.comboBoxCategories.Items.Clear();

            foreach (DeviceTypeCategories.CategoryRow categoryRow in GlobalVariables.dsDeviceTypeCategories.Category.Rows)
            {
                // Locked is a string column and is compared without regard to case, so "true",
                // "True" and "TRUE" all mark a built-in entry that is never listed.
                if (categoryRow.Locked.ToUpperInvariant() == bool.TrueString.ToUpperInvariant())
                {
                    continue;
                }

                // Delete mode passes true, so only categories that no device type references by
                // display name are offered. This is the only thing that limits deletion to unused
                // categories.
                if (bHideCategoriesUsedInDeviceTypes)
                {
                    // Usage is matched on display name, the same link that
                    // GetListOfAssociatedCategoryDeviceTypes follows.
                    deviceTypeRows = (DeviceTypes.DeviceTypeRow[])GlobalVariables.dsDeviceTypes.DeviceType.Select("Category = '" + categoryRow.CategoryDisplayName.Replace("'", "''") + "'");

                    if (deviceTypeRows.Length == 0)
                    {
                        ProfileEditor.Business.clsGroupType TempGroupType = new ProfileEditor.Business.clsGroupType(categoryRow.Categories_Id, categoryRow.Name, categoryRow.CategoryDisplayName);

                        this.comboBoxCategories.Items.Add(TempGroupType);
                    }
                }
                else
                {
                    ProfileEditor.Business.clsGroupType TempGroupType = new ProfileEditor.Business.clsGroupType(categoryRow.Categories_Id, categoryRow.Name, categoryRow.CategoryDisplayName);

                    this.comboBoxCategories.Items.Add(TempGroupType);
                }
            }

            // The selection is restored in this order: the previous combo text, then the trimmed
            // text box name, then the first item. For example, after "Pumps" is renamed to "Lift
            // Pumps", the old text is gone from the list and the new name is selected.
            if (this.comboBoxCategories.Items.Count > 0)
            {
                // FindStringExact ignores letter case. It returns -1 when nothing matches, which
                // sends the lookup to the next fallback.
                this.comboBoxCategories.SelectedIndex = this.comboBoxCategories.FindStringExact(selectedCategory);
                if (this.comboBoxCategories.SelectedIndex == -1)
                {
                    this.comboBoxCategories.SelectedIndex = this.comboBoxCategories.FindStringExact(newCatgoryDisplayName);
                    if (this.comboBoxCategories.SelectedIndex == -1)
                    {
                        this.comboBoxCategories.SelectedIndex = 0;
                    }
                }
            }

            // The cursor is restored whether or not any item was added. With no items, nothing is
            // selected and the name box keeps its text.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Subcategory version of LoadCategoriesList, with the same locked filter, optional
        /// unused-only filter and selection fallback order.
        /// </summary>
        private void LoadSubcategoriesList(bool bHideSubcategoriesUsedInDeviceTypes)
        {
            DeviceTypes.DeviceTypeRow[] deviceTypeRows;

            this.Cursor = Cursors.WaitCursor;

            _bHideSubcategoriesUsedInDeviceTypes = bHideSubcategoriesUsedInDeviceTypes;

            // Read before clearing, since clearing the combo empties its text.
            string selectedSubcategory = this.comboBoxSubcategories.Text;
            string newSubcatgoryDisplayName = this.textBoxSubcategoryName.Text.Trim();

            this.comboBoxSubcategories.Items.Clear();

            foreach (DeviceTypeCategories.SubcategoryRow subcategoryRow in GlobalVariables.dsDeviceTypeCategories.Subcategory.Rows)
            {
                if (subcategoryRow.Locked.ToUpperInvariant() == bool.TrueString.ToUpperInvariant())
                {
                    continue;
                }

                if (bHideSubcategoriesUsedInDeviceTypes)
                {
                    // A subcategory counts as unused when no device type names its display name.
                    deviceTypeRows = (DeviceTypes.DeviceTypeRow[])GlobalVariables.dsDeviceTypes.DeviceType.Select("Subcategory = '" + subcategoryRow.SubcategoryDisplayName.Replace("'", "''") + "'");

                    if (deviceTypeRows.Length == 0)
                    {
                        ProfileEditor.Business.clsGroupType TempGroupType = new ProfileEditor.Business.clsGroupType(subcategoryRow.Subcategories_Id, subcategoryRow.Name, subcategoryRow.SubcategoryDisplayName);

                        this.comboBoxSubcategories.Items.Add(TempGroupType);
                    }
                }
                else
                {
                    ProfileEditor.Business.clsGroupType TempGroupType = new ProfileEditor.Business.clsGroupType(subcategoryRow.Subcategories_Id, subcategoryRow.Name, subcategoryRow.SubcategoryDisplayName);

                    this.comboBoxSubcategories.Items.Add(TempGroupType);
                }
            }

            if (this.comboBoxSubcategories.Items.Count > 0)
            {
                this.comboBoxSubcategories.SelectedIndex = this.comboBoxSubcategories.FindStringExact(selectedSubcategory);
                if (this.comboBoxSubcategories.SelectedIndex == -1)
                {
                    this.comboBoxSubcategories.SelectedIndex = this.comboBoxSubcategories.FindStringExact(newSubcatgoryDisplayName);
                    if (this.comboBoxSubcategories.SelectedIndex == -1)
                    {
                        this.comboBoxSubcategories.SelectedIndex = 0;
                    }
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Applies the category name box to the dataset and returns false only when validation
        /// fails. A null current row adds a category, and any other row is renamed in place. The
        /// dataset is then saved and reloaded, and both lists and rows are fetched again. For
        /// example, renaming Pumps to Lift Pumps changes both columns of that row, and the reloaded
        /// combo reselects Lift Pumps through the name box fallback in LoadCategoriesList.
        /// </summary>
        private bool SaveCategory()
        {
            //  Make sure all fields are verified
            if (!AllCategoryFieldsVerified())
            {
                return false;
            }

            //  If deleting, nothing to apply
            if (_CurrentCategoryRadioButton.Name == "radioButtonDeleteCategory")
            {
                return true;
            }

            // LoadCategoriesList below ends by restoring the default cursor, so this wait cursor
            // lasts through the write and reload.
            this.Cursor = Cursors.WaitCursor;

            //  Get the categories collection
            DeviceTypeCategories.CategoriesRow CategoriesRecord = null;
            // Every Category row hangs off a single parent Categories row. One is created when the
            // dataset has none, so the new row always has a parent.
            if (GlobalVariables.dsDeviceTypeCategories.Categories.Count > 0)
            {
                //  Get the collection row
                CategoriesRecord = GlobalVariables.dsDeviceTypeCategories.Categories[0];
            }
            else
            {
                //  None in dataset, add one.
                CategoriesRecord = GlobalVariables.dsDeviceTypeCategories.Categories.AddCategoriesRow();
            }

            // A null current row means create mode or nothing selected, so a new row is added. The
            // mode click handlers and GetCategoryRow are what set this to null.
            if (_CurrentCategoryRow == null)
            {
                //  Create a new category row
                _CurrentCategoryRow = GlobalVariables.dsDeviceTypeCategories.Category.AddCategoryRow(this.textBoxCategoryName.Text.Trim(), bool.FalseString, this.textBoxCategoryName.Text, CategoriesRecord);

                // A new category has no device types yet, so the list is emptied rather than
                // searched.
                _ListOfCategoryDevTypes = "";
            }
            else
            {
                // Name and display name are updated together inside one edit, keeping both columns
                // the same as the duplicate check expects.
                _CurrentCategoryRow.BeginEdit();

                _CurrentCategoryRow.CategoryDisplayName = this.textBoxCategoryName.Text.Trim();
                _CurrentCategoryRow.Name = this.textBoxCategoryName.Text.Trim();

                _CurrentCategoryRow.EndEdit();
            }

            SaveCategoriesToDataSet();
            // Both combo handlers share one _IgnoreSelectedIndexChanged flag, and the next
            // SelectedIndexChanged from either combo clears it. Loading the category list uses it
            // up, so it is set again before the subcategory list is loaded.
            _IgnoreSelectedIndexChanged = true;
            LoadCategoriesList(_bHideCategoriesUsedInDeviceTypes);
            // LoadCategory looks the row up again in the reloaded dataset, replaces the reference
            // written above and refills the name box from it.
            LoadCategory();
            this.comboBoxCategories.Select();

            // The subcategory combo is empty in create mode, so there is nothing to reload there.
            if (!this.radioButtonCreateNewSubcategory.Checked)
            {
                _IgnoreSelectedIndexChanged = true;
                LoadSubcategoriesList(_bHideSubcategoriesUsedInDeviceTypes);
                // GetSubcategoryRow is used instead of LoadSubcategory so the row reference is
                // refreshed without overwriting the subcategory name box, which may still hold
                // unsaved typing.
                GetSubcategoryRow();
            }

            _bCategoryChanged = false;

            // The Save button is shared by both groups, so it is disabled only when the
            // subcategory side has no unsaved change either.
            if (!_bSubcategoryChanged)
            {
                this.buttonSave.Enabled = false;
            }

            return true;
        }

        /// <summary>
        /// Subcategory version of SaveCategory. It validates, adds or renames the row, then saves
        /// and reloads. It then refreshes the subcategory list and row and, unless the category
        /// group is in create mode, the category list and row. It returns false only when
        /// validation fails.
        /// </summary>
        private bool SaveSubcategory()
        {
            //  Make sure all fields are verified
            if (!AllSubcategoryFieldsVerified())
            {
                return false;
            }

            //  If deleting, nothing to apply
            if (_CurrentSubcategoryRadioButton.Name == "radioButtonDeleteSubcategory")
            {
                return true;
            }

            // Cleared by LoadSubcategoriesList below, which restores the default cursor.
            this.Cursor = Cursors.WaitCursor;

            //  Get the subcategories collection
            DeviceTypeCategories.SubcategoriesRow SubcategoriesRecord = null;
            if (GlobalVariables.dsDeviceTypeCategories.Subcategories.Count > 0)
            {
                //  Get the collection row
                SubcategoriesRecord = GlobalVariables.dsDeviceTypeCategories.Subcategories[0];
            }
            else
            {
                //  None in dataset, add one.
                SubcategoriesRecord = GlobalVariables.dsDeviceTypeCategories.Subcategories.AddSubcategoriesRow();
            }

            // Null means create mode or no selection, so a new subcategory row is added under the
            // parent collection row.
            if (_CurrentSubcategoryRow == null)
            {
                //  Create a new subcategory row
                _CurrentSubcategoryRow = GlobalVariables.dsDeviceTypeCategories.Subcategory.AddSubcategoryRow(this.textBoxSubcategoryName.Text.Trim(), bool.FalseString, this.textBoxSubcategoryName.Text, SubcategoriesRecord);

                // A new subcategory has no device types yet, so its list starts empty.
                _ListOfSubcategoryDevTypes = "";
            }
            else
            {
                // Name and display name are changed together in one edit, keeping both columns
                // equal.
                _CurrentSubcategoryRow.BeginEdit();

                _CurrentSubcategoryRow.SubcategoryDisplayName = this.textBoxSubcategoryName.Text.Trim();
                _CurrentSubcategoryRow.Name = this.textBoxSubcategoryName.Text.Trim();

                _CurrentSubcategoryRow.EndEdit();
            }

            SaveCategoriesToDataSet();
            // The same shared flag is set once for each list load. Each load's change of selection
            // clears it, so one setting would cover only the first load.
            _IgnoreSelectedIndexChanged = true;
            LoadSubcategoriesList(_bHideSubcategoriesUsedInDeviceTypes);
            // Looks the row up again in the reloaded dataset and refills the name box from it.
            LoadSubcategory();
            this.comboBoxSubcategories.Select();

            if (!this.radioButtonCreateNewCategory.Checked)
            {
                _IgnoreSelectedIndexChanged = true;
                LoadCategoriesList(_bHideCategoriesUsedInDeviceTypes);
                // Only the row reference is refreshed, so unsaved text in the category name box
                // stays.
                GetCategoryRow();
            }

            _bSubcategoryChanged = false;

            if (!_bCategoryChanged)
            {
                this.buttonSave.Enabled = false;
            }

            return true;
        }

        /// <summary>
        /// Writes the shared category file and reloads it. On failure it shows the file path and
        /// publishes an error event, but callers carry on as if it had worked.
        /// </summary>
        private void SaveCategoriesToDataSet()
        {
            // The save takes no arguments and reports only success or failure. The file path in
            // both messages is built from the data location and a fixed file name.
            if (!clsDALlib.SaveDeviceTypeCategoriesDataSet())
            {
                RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.unabletosavefile") + GlobalVariables.strProfileEditorDataLocation + "\\DeviceTypeCategories.xml", this._UserControlsResources.GetString("frmsetupcategories.error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                _ePublisher.Publish(new PMOApplicationException("frmSetUpCategories - SaveCategoriesToDataSet(): Unable to save file: " + GlobalVariables.strProfileEditorDataLocation + "\\DeviceTypeCategories.xml", EventLogEntryType.Error), null, null);
            }

            //  Reload the categories dataset
            var bNeedToUpdateDB = false;
            // The dataset is reloaded whether or not the save succeeded. Callers look rows up
            // again afterwards through LoadCategory, GetCategoryRow and GetSubcategoryRow rather
            // than reuse the row references they held.
            clsDALlib.LoadDeviceTypeCategoriesDataSet(ref bNeedToUpdateDB);
        }

        /// <summary>
        /// Returns true when any subcategory row, locked ones included, has the given text as its
        /// Name or its SubcategoryDisplayName.
        /// </summary>
        private static bool SubcategoryAlreadyExists(string SubcategoryName)
        {
            string strSubcategoryName = SubcategoryName.Replace("'", "''");
            DeviceTypeCategories.SubcategoryRow[] subcategoryRows;

            //  Look for subcategory by name
            subcategoryRows = (DeviceTypeCategories.SubcategoryRow[])GlobalVariables.dsDeviceTypeCategories.Subcategory.Select("Name = '" + strSubcategoryName + "'");
            if (subcategoryRows.Length > 0)
            {
                return true;
            }

            //  Look for subcategory by display name
            subcategoryRows = (DeviceTypeCategories.SubcategoryRow[])GlobalVariables.dsDeviceTypeCategories.Subcategory.Select("SubcategoryDisplayName = '" + strSubcategoryName + "'");
            if (subcategoryRows.Length > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets each group's starting mode from CategoryToEdit and SubcategoryToEdit. It then
        /// clears the change flags and disables Save.
        /// </summary>
        private void frmSetUpCategories_Load(object sender, EventArgs e)
        {
            // Setting Checked in code does not raise Click, so each handler is called directly to
            // set up the controls. If the requested entry is not in the list, for example because
            // it is locked, the group falls back to Create New.
            if (string.IsNullOrEmpty(_CategoryToEdit))
            {
                this.radioButtonCreateNewCategory.Checked = true;
                radioButtonCreateNewCategory_Click(this, null);
            }
            else
            {
                this.radioButtonEditExistingCategory.Checked = true;
                radioButtonEditExistingCategory_Click(null, null);
                // FindStringExact ignores letter case. Selecting the item raises the combo
                // handler, which loads its row and fills the name box. No prompt appears because
                // nothing has been typed yet.
                this.comboBoxCategories.SelectedIndex = this.comboBoxCategories.FindStringExact(_CategoryToEdit);
                if (this.comboBoxCategories.SelectedIndex == -1)
                {
                    //  Category to edit not in list of categories, select Create New
                    this.radioButtonCreateNewCategory.Checked = true;
                    radioButtonCreateNewCategory_Click(this, null);
                }
            }

            if (string.IsNullOrEmpty(_SubcategoryToEdit))
            {
                this.radioButtonCreateNewSubcategory.Checked = true;
                radioButtonCreateNewSubcategory_Click(this, null);
            }
            else
            {
                this.radioButtonEditExistingSubcategory.Checked = true;
                radioButtonEditExistingSubcategory_Click(null, null);
                // This is the same lookup for the subcategory. A locked or unknown name gives -1.
                this.comboBoxSubcategories.SelectedIndex = this.comboBoxSubcategories.FindStringExact(_SubcategoryToEdit);
                if (this.comboBoxSubcategories.SelectedIndex == -1)
                {
                    //  Subcategory to edit not in list of subcategories, select Create New
                    this.radioButtonCreateNewSubcategory.Checked = true;
                    radioButtonCreateNewSubcategory_Click(this, null);
                }
            }

            // Starts with nothing pending and Save disabled, whatever the setup calls above may
            // have set.
            _bCategoryChanged = false;
            _bSubcategoryChanged = false;
            this.buttonSave.Enabled = false;
        }

        /// <summary>
        /// Switches the category group to create mode. The Load handler also calls it directly with
        /// a null e, and neither argument is read.
        /// </summary>
        private void radioButtonCreateNewCategory_Click(object sender, EventArgs e)
        {
            this.radioButtonCreateNewCategory.Font = _FontBold;
            this.radioButtonDeleteCategory.Font = _FontRegular;
            this.radioButtonEditExistingCategory.Font = _FontRegular;

            bool bApply = true;

            // Unsaved edits must be saved or discarded before the mode changes. If the save fails
            // validation, the previous mode's radio button is checked again and the controls are
            // left as they were.
            if (_bCategoryChanged)
            {
                // Yes tries to save and leaves bApply false if validation fails. No only clears
                // the flag, and the mode change then resets the name box.
                if (RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.savecategory"), this._UserControlsResources.GetString("frmsetupcategories.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bApply = SaveCategory();
                }
                else
                {
                    _bCategoryChanged = false;
                }
            }

            if (bApply)
            {
                EnableOrDisableCategoryControls();
                _CurrentCategoryRadioButton = this.radioButtonCreateNewCategory;
                // A null row is what makes the next save add a new category instead of changing
                // the one that was last selected.
                _CurrentCategoryRow = null;
                _ListOfCategoryDevTypes = "";
                _bCategoryChanged = false;
            }
            else
            {
                // Rechecking the previous mode's button brings the radio group back in line with
                // the mode still in force. No mode handler runs for it.
                _CurrentCategoryRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Subcategory version of radioButtonCreateNewCategory_Click. It prompts for unsaved edits,
        /// then clears the row so the next save adds a subcategory.
        /// </summary>
        private void radioButtonCreateNewSubcategory_Click(object sender, EventArgs e)
        {
            this.radioButtonCreateNewSubcategory.Font = _FontBold;
            this.radioButtonDeleteSubcategory.Font = _FontRegular;
            this.radioButtonEditExistingSubcategory.Font = _FontRegular;

            bool bApply = true;

            if (_bSubcategoryChanged)
            {
                if (RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.savesubcategory"), this._UserControlsResources.GetString("frmsetupcategories.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bApply = SaveSubcategory();
                }
                else
                {
                    _bSubcategoryChanged = false;
                }
            }

            if (bApply)
            {
                EnableOrDisableSubcategoryControls();
                _CurrentSubcategoryRadioButton = this.radioButtonCreateNewSubcategory;
                // A null row makes the next SaveSubcategory add a row instead of renaming the last
                // selection.
                _CurrentSubcategoryRow = null;
                _ListOfSubcategoryDevTypes = "";
                _bSubcategoryChanged = false;
            }
            else
            {
                _CurrentSubcategoryRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Switches the category group to edit mode. Unlike create mode, it does not clear
        /// _CurrentCategoryRow here. The row is refreshed when the reload's selection change
        /// reaches the combo handler.
        /// </summary>
        private void radioButtonEditExistingCategory_Click(object sender, EventArgs e)
        {
            this.radioButtonCreateNewCategory.Font = _FontRegular;
            this.radioButtonDeleteCategory.Font = _FontRegular;
            this.radioButtonEditExistingCategory.Font = _FontBold;

            bool bApply = true;

            if (_bCategoryChanged)
            {
                // Yes saves the pending edit first. If validation fails, the old mode stays.
                if (RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.savecategory"), this._UserControlsResources.GetString("frmsetupcategories.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bApply = SaveCategory();
                }
                else
                {
                    _bCategoryChanged = false;
                }
            }

            if (bApply)
            {
                EnableOrDisableCategoryControls();
                _CurrentCategoryRadioButton = this.radioButtonEditExistingCategory;
                _bCategoryChanged = false;
            }
            else
            {
                _CurrentCategoryRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Subcategory version of radioButtonEditExistingCategory_Click, with the same prompt and
        /// refusal steps.
        /// </summary>
        private void radioButtonEditExistingSubcategory_Click(object sender, EventArgs e)
        {
            this.radioButtonCreateNewSubcategory.Font = _FontRegular;
            this.radioButtonDeleteSubcategory.Font = _FontRegular;
            this.radioButtonEditExistingSubcategory.Font = _FontBold;

            bool bApply = true;

            if (_bSubcategoryChanged)
            {
                if (RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.savesubcategory"), this._UserControlsResources.GetString("frmsetupcategories.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bApply = SaveSubcategory();
                }
                else
                {
                    _bSubcategoryChanged = false;
                }
            }

            if (bApply)
            {
                // Reloads the full subcategory list and selects an item for editing.
                EnableOrDisableSubcategoryControls();
                _CurrentSubcategoryRadioButton = this.radioButtonEditExistingSubcategory;
                _bSubcategoryChanged = false;
            }
            else
            {
                _CurrentSubcategoryRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Switches the category group to delete mode, where the combo lists only unused categories
        /// and the name box is disabled.
        /// </summary>
        private void radioButtonDeleteCategory_Click(object sender, EventArgs e)
        {
            this.radioButtonCreateNewCategory.Font = _FontRegular;
            this.radioButtonDeleteCategory.Font = _FontBold;
            this.radioButtonEditExistingCategory.Font = _FontRegular;

            bool bApply = true;

            if (_bCategoryChanged)
            {
                if (RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.savecategory"), this._UserControlsResources.GetString("frmsetupcategories.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bApply = SaveCategory();
                }
                else
                {
                    _bCategoryChanged = false;
                }
            }

            if (bApply)
            {
                EnableOrDisableCategoryControls();
                _CurrentCategoryRadioButton = this.radioButtonDeleteCategory;
                _bCategoryChanged = false;
                // Delete mode always has an item selected when any are available, so the Delete
                // button has a row to act on.
                if (this.comboBoxCategories.Items.Count > 0 && this.comboBoxCategories.SelectedIndex == -1)
                {
                    this.comboBoxCategories.SelectedIndex = 0;
                }
            }
            else
            {
                _CurrentCategoryRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Subcategory version of radioButtonDeleteCategory_Click. It also selects the first item
        /// when none is selected.
        /// </summary>
        private void radioButtonDeleteSubcategory_Click(object sender, EventArgs e)
        {
            this.radioButtonCreateNewSubcategory.Font = _FontRegular;
            this.radioButtonDeleteSubcategory.Font = _FontBold;
            this.radioButtonEditExistingSubcategory.Font = _FontRegular;

            bool bApply = true;

            if (_bSubcategoryChanged)
            {
                if (RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.savesubcategory"), this._UserControlsResources.GetString("frmsetupcategories.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bApply = SaveSubcategory();
                }
                else
                {
                    _bSubcategoryChanged = false;
                }
            }

            if (bApply)
            {
                EnableOrDisableSubcategoryControls();
                _CurrentSubcategoryRadioButton = this.radioButtonDeleteSubcategory;
                _bSubcategoryChanged = false;
                if (this.comboBoxSubcategories.Items.Count > 0 && this.comboBoxSubcategories.SelectedIndex == -1)
                {
                    this.comboBoxSubcategories.SelectedIndex = 0;
                }
            }
            else
            {
                _CurrentSubcategoryRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Removes the selected category after confirmation and writes the file at once, so Cancel
        /// does not bring it back. It can run only in delete mode, whose list held only categories
        /// that no device type used when the list was built.
        /// </summary>
        private void buttonDeleteCategory_Click(object sender, EventArgs e)
        {
            // Both an index and a row are needed, because a selected item whose display name no
            // longer matches a row leaves _CurrentCategoryRow null.
            if (this.comboBoxCategories.SelectedIndex == -1 || _CurrentCategoryRow == null)
            {
                RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.selectcategory"), this._UserControlsResources.GetString("frmsetupcategories.missingcategory"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.comboBoxCategories.Select();
                return;
            }

            if (RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.deletecategory"), this._UserControlsResources.GetString("frmsetupcategories.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //  Delete category from dataset
                GlobalVariables.dsDeviceTypeCategories.Category.RemoveCategoryRow(_CurrentCategoryRow);
                // The removal is written immediately rather than waiting for Save or Save & Exit.
                SaveCategoriesToDataSet();
                // The flag is set again before each list load because each load's selection change
                // clears it. With one setting, the second load would run the full handler and
                // could prompt about unsaved changes.
                _IgnoreSelectedIndexChanged = true;
                LoadCategoriesList(_bHideCategoriesUsedInDeviceTypes);
                _IgnoreSelectedIndexChanged = true;
                LoadSubcategoriesList(_bHideSubcategoriesUsedInDeviceTypes);
                // The subcategory row reference is fetched again because the save-and-reload may
                // have replaced the rows it pointed to.
                GetSubcategoryRow();

                // After a delete, the first remaining category becomes current. If none remain,
                // the current references are cleared so later actions show the select-a-category
                // warning.
                if (this.comboBoxCategories.Items.Count > 0)
                {
                    // LoadCategory is called directly because assigning an index the combo already
                    // has raises no SelectedIndexChanged. A pending ignore flag would also skip
                    // the handler.
                    this.comboBoxCategories.SelectedIndex = 0;
                    LoadCategory();
                }
                else
                {
                    _CurrentCategory = null;
                    _CurrentCategoryRow = null;
                }
            }
        }

        /// <summary>
        /// Removes the selected subcategory after confirmation and writes the file at once. Cancel
        /// does not undo it.
        /// </summary>
        private void buttonDeleteSubcategory_Click(object sender, EventArgs e)
        {
            if (this.comboBoxSubcategories.SelectedIndex == -1 || _CurrentSubcategoryRow == null)
            {
                RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.selectsubcategory"), this._UserControlsResources.GetString("frmsetupcategories.missingsubcategory"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.comboBoxSubcategories.Select();
                return;
            }

            if (RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.deletesubcategory"), this._UserControlsResources.GetString("frmsetupcategories.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //  Delete subcategory from dataset
                GlobalVariables.dsDeviceTypeCategories.Subcategory.RemoveSubcategoryRow(_CurrentSubcategoryRow);
                // Written immediately, like the category delete.
                SaveCategoriesToDataSet();
                _IgnoreSelectedIndexChanged = true;
                LoadSubcategoriesList(_bHideSubcategoriesUsedInDeviceTypes);
                _IgnoreSelectedIndexChanged = true;
                LoadCategoriesList(_bHideCategoriesUsedInDeviceTypes);
                // Refreshes the category row reference after the reload without touching the
                // category name box.
                GetCategoryRow();

                if (this.comboBoxSubcategories.Items.Count > 0)
                {
                    // Made current directly, since setting an unchanged index raises no event.
                    this.comboBoxSubcategories.SelectedIndex = 0;
                    LoadSubcategory();
                }
                else
                {
                    _CurrentSubcategory = null;
                    _CurrentSubcategoryRow = null;
                }
            }
        }

        /// <summary>
        /// Shows, in a separate dialog, the device types that used the current category at the last
        /// row lookup.
        /// </summary>
        private void buttonListCategoryDeviceTypes_Click(object sender, EventArgs e)
        {
            if (_CurrentCategoryRow == null)
            {
                RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.selectcategory"), this._UserControlsResources.GetString("frmsetupcategories.missingcategory"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.comboBoxCategories.Select();
                return;
            }

            // The list dialog is shown modally and disposed when it closes.
            using (frmDisplayListOld frm = new frmDisplayListOld())
            {
                frm.CaptionText = _UserControlsResources.GetString("frmdisplaylist.devicetypes");
                frm.LabelText = this._UserControlsResources.GetString("frmdisplaylist.listofcategorydevicetypes");
                // Shows the list gathered at the last row lookup. A category just created starts
                // with an empty list.
                frm.ListText = _ListOfCategoryDevTypes;
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Subcategory version of the device type list button, with the same null check and dialog.
        /// </summary>
        private void buttonListSubcategoryDeviceTypes_Click(object sender, EventArgs e)
        {
            if (_CurrentSubcategoryRow == null)
            {
                RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.selectsubcategory"), this._UserControlsResources.GetString("frmsetupcategories.missingsubcategory"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.comboBoxSubcategories.Select();
                return;
            }

            using (frmDisplayListOld frm = new frmDisplayListOld())
            {
                frm.CaptionText = _UserControlsResources.GetString("frmdisplaylist.devicetypes");
                frm.LabelText = this._UserControlsResources.GetString("frmdisplaylist.listofsubcategorydevicetypes");
                frm.ListText = _ListOfSubcategoryDevTypes;
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Runs when the category selection changes. Code-driven changes and empty selections are
        /// skipped. Otherwise unsaved edits are offered for saving, and the new item is loaded only
        /// if that save passes or the edits are dropped.
        /// </summary>
        private void comboBoxCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bApply = true;

            // A selection of -1 happens when the list is cleared or empty. An ignored call resets
            // the flag, so only the one programmatic change right after it is skipped.
            if (this.comboBoxCategories.SelectedIndex == -1 || _IgnoreSelectedIndexChanged)
            {
                //  Occurs when adding a new category, or category was just edited (and subsequently saved)
                //  If no categories exist, or none is selected, just exit
                _IgnoreSelectedIndexChanged = false;
                return;
            }

            if (_bCategoryChanged)
            {
                if (RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.savecategory"), this._UserControlsResources.GetString("frmsetupcategories.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //  Save changed before loading new category
                    bApply = SaveCategory();
                }
                else
                {
                    _bCategoryChanged = false;
                }
            }

            if (bApply)
            {
                // The flag is cleared before loading, so the new item starts with nothing pending.
                _bCategoryChanged = false;
                LoadCategory();
            }
            else
            {
                // Setting Text on a DropDownList combo selects the matching item and raises
                // SelectedIndexChanged again. The flag makes that second call return at once
                // instead of prompting a second time.
                _IgnoreSelectedIndexChanged = true;
                // Restores the combo to the category still being edited after its save failed
                // validation.
                this.comboBoxCategories.Text = _CurrentCategory.DisplayName;
            }
        }

        /// <summary>
        /// Subcategory version of comboBoxCategories_SelectedIndexChanged, with the same skip,
        /// prompt and restore steps.
        /// </summary>
        private void comboBoxSubcategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bApply = true;

            if (this.comboBoxSubcategories.SelectedIndex == -1 || _IgnoreSelectedIndexChanged)
            {
                //  Occurs when adding a new subcategory, or subcategory was just edited (and subsequently saved)
                //  If no subcategories exist, or none is selected, just exit
                _IgnoreSelectedIndexChanged = false;
                return;
            }

            if (_bSubcategoryChanged)
            {
                if (RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmsetupcategories.savesubcategory"), this._UserControlsResources.GetString("frmsetupcategories.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //  Save changed before loading new subcategory
                    bApply = SaveSubcategory();
                }
                else
                {
                    _bSubcategoryChanged = false;
                }
            }

            if (bApply)
            {
                _bSubcategoryChanged = false;
                LoadSubcategory();
            }
            else
            {
                // Makes the selection change caused by the restore below return early instead of
                // prompting again.
                _IgnoreSelectedIndexChanged = true;
                this.comboBoxSubcategories.Text = _CurrentSubcategory.DisplayName;
            }
        }

        private void textBoxCategoryName_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxSubcategoryName_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxCategoryName_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key press counts as a change, even one that leaves the text as it was, such as
            // an arrow key.
            _bCategoryChanged = true;
            // The Save button is shared, so typing in either name box enables it.
            this.buttonSave.Enabled = true;
        }

        private void textBoxSubcategoryName_KeyDown(object sender, KeyEventArgs e)
        {
            _bSubcategoryChanged = true;
            this.buttonSave.Enabled = true;
        }

        /// <summary>
        /// Save &amp; Exit saves whatever is pending and closes with OK. If a save fails
        /// validation, its warning has already been shown and the dialog stays open with the edits
        /// in place.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            bool bApply = true;

            // The category is saved first. The subcategory is saved only if that succeeded, and
            // the dialog closes only when every pending save succeeded.
            if (_bCategoryChanged)
            {
                bApply = SaveCategory();
            }

            if (bApply)
            {
                if (_bSubcategoryChanged)
                {
                    bApply = SaveSubcategory();
                }
            }

            if (bApply)
            {
                // With DialogResult set to OK, a ShowDialog caller gets OK back and can then read
                // SelectedCategory and SelectedSubcategory.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Closes with Cancel and drops only unsaved typing. Saves and deletes already written to
        /// the file stay.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Saves each group that has pending edits without closing the dialog. The groups are
        /// handled independently, so unlike Save &amp; Exit, a failed category save does not stop
        /// the subcategory save.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (_bCategoryChanged)
            {
                // The name is captured before saving because the mode switch below refills the
                // text box from the combo. The saved entry is then reselected by this name.
                string strCategoryName = this.textBoxCategoryName.Text;
                if (SaveCategory())
                {
                    // After a new category is created, the group switches to edit mode so further
                    // typing edits the new row instead of adding another.
                    if (this.radioButtonCreateNewCategory.Checked)
                    {
                        this.radioButtonEditExistingCategory.Checked = true;
                        radioButtonEditExistingCategory_Click(this, null);
                        // Matching ignores letter case. If the saved name is not found the result
                        // is -1, and the combo is left with nothing selected.
                        this.comboBoxCategories.SelectedIndex = this.comboBoxCategories.FindStringExact(strCategoryName);
                    }
                }
            }

            if (_bSubcategoryChanged)
            {
                string strSubcategoryName = this.textBoxSubcategoryName.Text;
                if (SaveSubcategory())
                {
                    if (this.radioButtonCreateNewSubcategory.Checked)
                    {
                        this.radioButtonEditExistingSubcategory.Checked = true;
                        radioButtonEditExistingSubcategory_Click(this, null);
                        // Reselects the new subcategory by its typed name, ignoring letter case. A
                        // name that is not found leaves nothing selected.
                        this.comboBoxSubcategories.SelectedIndex = this.comboBoxSubcategories.FindStringExact(strSubcategoryName);
                    }
                }
            }

            // Clears any ignore flag that the loads above did not use, so the user's next
            // selection runs the full handler.
            _IgnoreSelectedIndexChanged = false;
        }

        /// <summary>
        /// Designer container. Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBoxCategories;
        private GroupBox groupBoxSubCategories;
        private Button buttonDeleteCategory;
        private ComboBox comboBoxCategories;
        private Button buttonCancel;
        private Button buttonOk;
        private ComboBox comboBoxSubcategories;
        private Label labelNote;
        private RadioButton radioButtonCreateNewCategory;
        private RadioButton radioButtonEditExistingCategory;
        private RadioButton radioButtonDeleteCategory;
        private Button buttonListCategoryDeviceTypes;
        private Label labelCategoryCombo;
        private TextBox textBoxCategoryName;
        private Label labelCategoryName;
        private Label labelCategoryComboNote;
        private Label labelSubcategoryComboNote;
        private Label labelSubcategoryCombo;
        private TextBox textBoxSubcategoryName;
        private Label labelSubcategoryName;
        private RadioButton radioButtonCreateNewSubcategory;
        private Button buttonListSubcategoryDeviceTypes;
        private Button buttonDeleteSubcategory;
        private RadioButton radioButtonDeleteSubcategory;
        private RadioButton radioButtonEditExistingSubcategory;
        private Button buttonSave;

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both group boxes with the same layout, the category box above the subcategory
        /// box. It wires every Click, KeyDown, SelectedIndexChanged and Load handler the class
        /// relies on. Both combos use the drop-down list style, which is why setting their Text
        /// selects a matching item. Save starts disabled until a key is pressed in a name box. The
        /// fixed combo label texts set here are replaced at run time from resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCategories = new GroupBox();
            this.labelCategoryComboNote = new Label();
            this.textBoxCategoryName = new TextBox();
            this.labelCategoryName = new Label();
            this.labelCategoryCombo = new Label();
            this.buttonListCategoryDeviceTypes = new Button();
            this.radioButtonDeleteCategory = new RadioButton();
            this.radioButtonEditExistingCategory = new RadioButton();
            this.radioButtonCreateNewCategory = new RadioButton();
            this.buttonDeleteCategory = new Button();
            this.comboBoxCategories = new ComboBox();
            this.groupBoxSubCategories = new GroupBox();
            this.labelSubcategoryComboNote = new Label();
            this.labelSubcategoryCombo = new Label();
            this.textBoxSubcategoryName = new TextBox();
            this.comboBoxSubcategories = new ComboBox();
            this.labelSubcategoryName = new Label();
            this.radioButtonCreateNewSubcategory = new RadioButton();
            this.buttonListSubcategoryDeviceTypes = new Button();
            this.buttonDeleteSubcategory = new Button();
            this.radioButtonDeleteSubcategory = new RadioButton();
            this.radioButtonEditExistingSubcategory = new RadioButton();
            this.buttonCancel = new Button();
            this.buttonOk = new Button();
            this.labelNote = new Label();
            this.buttonSave = new Button();
            this.groupBoxCategories.SuspendLayout();
            this.groupBoxSubCategories.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBoxCategories
            //
            this.groupBoxCategories.Controls.Add(this.labelCategoryComboNote);
            this.groupBoxCategories.Controls.Add(this.textBoxCategoryName);
            this.groupBoxCategories.Controls.Add(this.labelCategoryName);
            this.groupBoxCategories.Controls.Add(this.labelCategoryCombo);
            this.groupBoxCategories.Controls.Add(this.buttonListCategoryDeviceTypes);
            this.groupBoxCategories.Controls.Add(this.radioButtonDeleteCategory);
            this.groupBoxCategories.Controls.Add(this.radioButtonEditExistingCategory);
            this.groupBoxCategories.Controls.Add(this.radioButtonCreateNewCategory);
            this.groupBoxCategories.Controls.Add(this.buttonDeleteCategory);
            this.groupBoxCategories.Controls.Add(this.comboBoxCategories);
            this.groupBoxCategories.Location = new Point(13, 12);
            this.groupBoxCategories.Name = "groupBoxCategories";
            this.groupBoxCategories.Size = new Size(595, 173);
            this.groupBoxCategories.TabIndex = 0;
            this.groupBoxCategories.TabStop = false;
            this.groupBoxCategories.Text = "Categories";
            //
            // labelCategoryComboNote
            //
            this.labelCategoryComboNote.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelCategoryComboNote.ForeColor = Color.DarkGreen;
            this.labelCategoryComboNote.Location = new Point(162, 71);
            this.labelCategoryComboNote.Name = "labelCategoryComboNote";
            this.labelCategoryComboNote.Size = new Size(427, 34);
            this.labelCategoryComboNote.TabIndex = 6;
            this.labelCategoryComboNote.Text = "Only categories not associated with a device type are available for deleting";
            this.labelCategoryComboNote.Visible = false;
            //
            // textBoxCategoryName
            //
            this.textBoxCategoryName.Location = new Point(34, 133);
            this.textBoxCategoryName.Name = "textBoxCategoryName";
            this.textBoxCategoryName.Size = new Size(268, 22);
            this.textBoxCategoryName.TabIndex = 8;
            this.textBoxCategoryName.TextChanged += new EventHandler(this.textBoxCategoryName_TextChanged);
            this.textBoxCategoryName.KeyDown += new KeyEventHandler(this.textBoxCategoryName_KeyDown);
            //
            // labelCategoryName
            //
            this.labelCategoryName.AutoSize = true;
            this.labelCategoryName.Location = new Point(32, 114);
            this.labelCategoryName.Name = "labelCategoryName";
            this.labelCategoryName.Size = new Size(103, 16);
            this.labelCategoryName.TabIndex = 7;
            this.labelCategoryName.Text = "Category Name";
            //
            // labelCategoryCombo
            //
            this.labelCategoryCombo.AutoSize = true;
            this.labelCategoryCombo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelCategoryCombo.Location = new Point(162, 22);
            this.labelCategoryCombo.Name = "labelCategoryCombo";
            this.labelCategoryCombo.Size = new Size(106, 16);
            this.labelCategoryCombo.TabIndex = 3;
            this.labelCategoryCombo.Text = "Category to Edit:";
            //
            // buttonListCategoryDeviceTypes
            //
            this.buttonListCategoryDeviceTypes.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonListCategoryDeviceTypes.Location = new Point(359, 114);
            this.buttonListCategoryDeviceTypes.Name = "buttonListCategoryDeviceTypes";
            this.buttonListCategoryDeviceTypes.Size = new Size(225, 46);
            this.buttonListCategoryDeviceTypes.TabIndex = 9;
            this.buttonListCategoryDeviceTypes.Text = "Display Associated Device Types";
            this.buttonListCategoryDeviceTypes.UseVisualStyleBackColor = true;
            this.buttonListCategoryDeviceTypes.Click += new EventHandler(this.buttonListCategoryDeviceTypes_Click);
            //
            // radioButtonDeleteCategory
            //
            this.radioButtonDeleteCategory.AutoSize = true;
            this.radioButtonDeleteCategory.Location = new Point(15, 77);
            this.radioButtonDeleteCategory.Name = "radioButtonDeleteCategory";
            this.radioButtonDeleteCategory.Size = new Size(95, 17);
            this.radioButtonDeleteCategory.TabIndex = 2;
            this.radioButtonDeleteCategory.TabStop = true;
            this.radioButtonDeleteCategory.Text = "Delete Existing";
            this.radioButtonDeleteCategory.UseVisualStyleBackColor = true;
            this.radioButtonDeleteCategory.Click += new EventHandler(this.radioButtonDeleteCategory_Click);
            //
            // radioButtonEditExistingCategory
            //
            this.radioButtonEditExistingCategory.AutoSize = true;
            this.radioButtonEditExistingCategory.Location = new Point(15, 51);
            this.radioButtonEditExistingCategory.Name = "radioButtonEditExistingCategory";
            this.radioButtonEditExistingCategory.Size = new Size(82, 17);
            this.radioButtonEditExistingCategory.TabIndex = 1;
            this.radioButtonEditExistingCategory.TabStop = true;
            this.radioButtonEditExistingCategory.Text = "Edit Existing";
            this.radioButtonEditExistingCategory.UseVisualStyleBackColor = true;
            this.radioButtonEditExistingCategory.Click += new EventHandler(this.radioButtonEditExistingCategory_Click);
            //
            // radioButtonCreateNewCategory
            //
            this.radioButtonCreateNewCategory.AutoSize = true;
            this.radioButtonCreateNewCategory.Location = new Point(15, 25);
            this.radioButtonCreateNewCategory.Name = "radioButtonCreateNewCategory";
            this.radioButtonCreateNewCategory.Size = new Size(81, 17);
            this.radioButtonCreateNewCategory.TabIndex = 0;
            this.radioButtonCreateNewCategory.TabStop = true;
            this.radioButtonCreateNewCategory.Text = "Create New";
            this.radioButtonCreateNewCategory.UseVisualStyleBackColor = true;
            this.radioButtonCreateNewCategory.Click += new EventHandler(this.radioButtonCreateNewCategory_Click);
            //
            // buttonDeleteCategory
            //
            this.buttonDeleteCategory.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonDeleteCategory.Location = new Point(465, 39);
            this.buttonDeleteCategory.Name = "buttonDeleteCategory";
            this.buttonDeleteCategory.Size = new Size(96, 26);
            this.buttonDeleteCategory.TabIndex = 5;
            this.buttonDeleteCategory.Text = "Delete";
            this.buttonDeleteCategory.UseVisualStyleBackColor = true;
            this.buttonDeleteCategory.Click += new EventHandler(this.buttonDeleteCategory_Click);
            //
            // comboBoxCategories
            //
            this.comboBoxCategories.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCategories.FormattingEnabled = true;
            this.comboBoxCategories.Location = new Point(165, 41);
            this.comboBoxCategories.Name = "comboBoxCategories";
            this.comboBoxCategories.Size = new Size(291, 24);
            this.comboBoxCategories.TabIndex = 4;
            this.comboBoxCategories.SelectedIndexChanged += new EventHandler(this.comboBoxCategories_SelectedIndexChanged);
            //
            // groupBoxSubCategories
            //
            this.groupBoxSubCategories.Controls.Add(this.labelSubcategoryComboNote);
            this.groupBoxSubCategories.Controls.Add(this.labelSubcategoryCombo);
            this.groupBoxSubCategories.Controls.Add(this.textBoxSubcategoryName);
            this.groupBoxSubCategories.Controls.Add(this.comboBoxSubcategories);
            this.groupBoxSubCategories.Controls.Add(this.labelSubcategoryName);
            this.groupBoxSubCategories.Controls.Add(this.radioButtonCreateNewSubcategory);
            this.groupBoxSubCategories.Controls.Add(this.buttonListSubcategoryDeviceTypes);
            this.groupBoxSubCategories.Controls.Add(this.buttonDeleteSubcategory);
            this.groupBoxSubCategories.Controls.Add(this.radioButtonDeleteSubcategory);
            this.groupBoxSubCategories.Controls.Add(this.radioButtonEditExistingSubcategory);
            this.groupBoxSubCategories.Location = new Point(13, 191);
            this.groupBoxSubCategories.Name = "groupBoxSubCategories";
            this.groupBoxSubCategories.Size = new Size(595, 173);
            this.groupBoxSubCategories.TabIndex = 1;
            this.groupBoxSubCategories.TabStop = false;
            this.groupBoxSubCategories.Text = "Subcategories";
            //
            // labelSubcategoryComboNote
            //
            this.labelSubcategoryComboNote.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelSubcategoryComboNote.ForeColor = Color.DarkGreen;
            this.labelSubcategoryComboNote.Location = new Point(162, 72);
            this.labelSubcategoryComboNote.Name = "labelSubcategoryComboNote";
            this.labelSubcategoryComboNote.Size = new Size(427, 34);
            this.labelSubcategoryComboNote.TabIndex = 6;
            this.labelSubcategoryComboNote.Text = "Only subcategories not associated with a device type are available for deleting";
            this.labelSubcategoryComboNote.Visible = false;
            //
            // labelSubcategoryCombo
            //
            this.labelSubcategoryCombo.AutoSize = true;
            this.labelSubcategoryCombo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelSubcategoryCombo.Location = new Point(162, 23);
            this.labelSubcategoryCombo.Name = "labelSubcategoryCombo";
            this.labelSubcategoryCombo.Size = new Size(128, 16);
            this.labelSubcategoryCombo.TabIndex = 3;
            this.labelSubcategoryCombo.Text = "Subcategory to Edit:";
            //
            // textBoxSubcategoryName
            //
            this.textBoxSubcategoryName.Location = new Point(34, 133);
            this.textBoxSubcategoryName.Name = "textBoxSubcategoryName";
            this.textBoxSubcategoryName.Size = new Size(268, 22);
            this.textBoxSubcategoryName.TabIndex = 8;
            this.textBoxSubcategoryName.TextChanged += new EventHandler(this.textBoxSubcategoryName_TextChanged);
            this.textBoxSubcategoryName.KeyDown += new KeyEventHandler(this.textBoxSubcategoryName_KeyDown);
            //
            // comboBoxSubcategories
            //
            this.comboBoxSubcategories.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSubcategories.FormattingEnabled = true;
            this.comboBoxSubcategories.Location = new Point(165, 42);
            this.comboBoxSubcategories.Name = "comboBoxSubcategories";
            this.comboBoxSubcategories.Size = new Size(291, 24);
            this.comboBoxSubcategories.TabIndex = 4;
            this.comboBoxSubcategories.SelectedIndexChanged += new EventHandler(this.comboBoxSubcategories_SelectedIndexChanged);
            //
            // labelSubcategoryName
            //
            this.labelSubcategoryName.AutoSize = true;
            this.labelSubcategoryName.Location = new Point(32, 114);
            this.labelSubcategoryName.Name = "labelSubcategoryName";
            this.labelSubcategoryName.Size = new Size(125, 16);
            this.labelSubcategoryName.TabIndex = 7;
            this.labelSubcategoryName.Text = "Subcategory Name";
            //
            // radioButtonCreateNewSubcategory
            //
            this.radioButtonCreateNewSubcategory.AutoSize = true;
            this.radioButtonCreateNewSubcategory.Location = new Point(15, 26);
            this.radioButtonCreateNewSubcategory.Name = "radioButtonCreateNewSubcategory";
            this.radioButtonCreateNewSubcategory.Size = new Size(81, 17);
            this.radioButtonCreateNewSubcategory.TabIndex = 0;
            this.radioButtonCreateNewSubcategory.TabStop = true;
            this.radioButtonCreateNewSubcategory.Text = "Create New";
            this.radioButtonCreateNewSubcategory.UseVisualStyleBackColor = true;
            this.radioButtonCreateNewSubcategory.Click += new EventHandler(this.radioButtonCreateNewSubcategory_Click);
            //
            // buttonListSubcategoryDeviceTypes
            //
            this.buttonListSubcategoryDeviceTypes.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonListSubcategoryDeviceTypes.Location = new Point(359, 114);
            this.buttonListSubcategoryDeviceTypes.Name = "buttonListSubcategoryDeviceTypes";
            this.buttonListSubcategoryDeviceTypes.Size = new Size(225, 46);
            this.buttonListSubcategoryDeviceTypes.TabIndex = 9;
            this.buttonListSubcategoryDeviceTypes.Text = "Display Associated Device Types";
            this.buttonListSubcategoryDeviceTypes.UseVisualStyleBackColor = true;
            this.buttonListSubcategoryDeviceTypes.Click += new EventHandler(this.buttonListSubcategoryDeviceTypes_Click);
            //
            // buttonDeleteSubcategory
            //
            this.buttonDeleteSubcategory.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonDeleteSubcategory.Location = new Point(465, 40);
            this.buttonDeleteSubcategory.Name = "buttonDeleteSubcategory";
            this.buttonDeleteSubcategory.Size = new Size(96, 26);
            this.buttonDeleteSubcategory.TabIndex = 5;
            this.buttonDeleteSubcategory.Text = "Delete";
            this.buttonDeleteSubcategory.UseVisualStyleBackColor = true;
            this.buttonDeleteSubcategory.Click += new EventHandler(this.buttonDeleteSubcategory_Click);
            //
            // radioButtonDeleteSubcategory
            //
            this.radioButtonDeleteSubcategory.AutoSize = true;
            this.radioButtonDeleteSubcategory.Location = new Point(15, 78);
            this.radioButtonDeleteSubcategory.Name = "radioButtonDeleteSubcategory";
            this.radioButtonDeleteSubcategory.Size = new Size(95, 17);
            this.radioButtonDeleteSubcategory.TabIndex = 2;
            this.radioButtonDeleteSubcategory.TabStop = true;
            this.radioButtonDeleteSubcategory.Text = "Delete Existing";
            this.radioButtonDeleteSubcategory.UseVisualStyleBackColor = true;
            this.radioButtonDeleteSubcategory.Click += new EventHandler(this.radioButtonDeleteSubcategory_Click);
            //
            // radioButtonEditExistingSubcategory
            //
            this.radioButtonEditExistingSubcategory.AutoSize = true;
            this.radioButtonEditExistingSubcategory.Location = new Point(15, 52);
            this.radioButtonEditExistingSubcategory.Name = "radioButtonEditExistingSubcategory";
            this.radioButtonEditExistingSubcategory.Size = new Size(82, 17);
            this.radioButtonEditExistingSubcategory.TabIndex = 1;
            this.radioButtonEditExistingSubcategory.TabStop = true;
            this.radioButtonEditExistingSubcategory.Text = "Edit Existing";
            this.radioButtonEditExistingSubcategory.UseVisualStyleBackColor = true;
            this.radioButtonEditExistingSubcategory.Click += new EventHandler(this.radioButtonEditExistingSubcategory_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new Point(410, 422);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(87, 26);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            //
            // buttonOk
            //
            this.buttonOk.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.Location = new Point(279, 422);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(118, 26);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "Save && Exit";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            //
            // labelNote
            //
            this.labelNote.ForeColor = Color.DarkGreen;
            this.labelNote.Location = new Point(14, 374);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new Size(594, 44);
            this.labelNote.TabIndex = 2;
            this.labelNote.Text = "The predefined categories and subcategories aren't shown in the above lists.";
            //
            // buttonSave
            //
            this.buttonSave.Enabled = false;
            this.buttonSave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Location = new Point(510, 422);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(87, 26);
            this.buttonSave.TabIndex = 10;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            //
            // frmSetUpCategories
            //
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(620, 460);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxSubCategories);
            this.Controls.Add(this.groupBoxCategories);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUpCategories";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Set Up Device Type Categories";
            this.Load += new EventHandler(this.frmSetUpCategories_Load);
            this.groupBoxCategories.ResumeLayout(false);
            this.groupBoxCategories.PerformLayout();
            this.groupBoxSubCategories.ResumeLayout(false);
            this.groupBoxSubCategories.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
