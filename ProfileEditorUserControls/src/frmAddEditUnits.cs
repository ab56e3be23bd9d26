/*
 * Runs a dialog that edits one unit table, GlobalVariables.dsUnits.Unit. A base unit is a row
 * whose Id equals its BaseUnitId, and a conversion is a row that points at another base. The tree
 * shows bases at the root and their conversions one level below, in alphabetical order. Each
 * node's Name is the row Id as a string and its Tag is the row. _editMode records the pending
 * action, and every command first calls RequestStateChange to save or drop typed edits.
 * SaveEditGrid then routes to AddNewUnit or EditUnit, and SaveDataSet either commits the change or
 * rejects it and rebuilds the tree. bIgnore mutes AfterSelect while code changes the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using PowerLogic;
using PowerLogic.UserControls;
using PowerLogic.Globalization;
using ProfileEditor.Business;
using ProfileEditor.Data;
using UnitRow = ProfileEditor.Data.Units.UnitRow;

namespace ProfileEditor.UserControls
{
    public partial class frmAddEditUnits : PLWinForm
    {
        #region PrivateMembers
        /// <summary>
        /// The pending action. It selects which grid fields are unlocked and what SaveEditGrid
        /// does. Each member's name also keys a context-menu item and a resource string.
        /// </summary>
        private enum EditMode
        {
            AddBase,
            AddConversion,
            EditBase,
            EditConversion,
            Delete,
            None
        }
        /// <summary>
        /// Why a unit can't be deleted. UnitInUse returns the first reason it finds, or NotInUse.
        /// </summary>
        private enum InUseState
        {
            NotInUse,
            UsedInTags,
            HasConversions,
            UsedInTemplate
        }

        /// <summary>
        /// Static, so every instance logs through one publisher.
        /// </summary>
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor");

        /// <summary>
        /// Supplies the menu captions, the action label text and every message box string.
        /// </summary>
        private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

        /// <summary>
        /// Right-click menu for the tree. Each item's Name is an EditMode name, so items can be
        /// found by key.
        /// </summary>
        private ContextMenu _cmUnitCmds = new ContextMenu();

        /// <summary>
        /// SaveDataSet sets this back to None after a successful commit, and the selection handler
        /// sets it to None when it sets up a node.
        /// </summary>
        private EditMode _editMode = EditMode.None;
        /// <summary>
        /// Name of the node last set up by the selection handler. Its value is the unit Id as text.
        /// EditUnit finds the row being edited by this key, and a refused selection change
        /// reselects this node.
        /// </summary>
        private string _lastTreeNodeKey = "";
        /// <summary>
        /// Set true around tree changes made in code, so treeViewUnits_AfterSelect returns at once
        /// instead of prompting or resetting the grid.
        /// </summary>
        private bool bIgnore = false;
        #endregion

        #region Constructor
        public frmAddEditUnits()
        {
            InitializeComponent();

            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());

            // All items start disabled. The selection handler enables the ones that fit the chosen
            // node.
            MenuItem menuitem;
            menuitem = new MenuItem( this._UserControlsResources.GetString("frmaddeditunits.menuitem.addbase"), new EventHandler( CMUnitCmds_AddBase_Click ) );
            try
            {
                // The Name set here is the key that EnableOrDisableContextMenuItem looks up.
                menuitem.Name = EditMode.AddBase.ToString();
                menuitem.Enabled = false;
                this._cmUnitCmds.MenuItems.Add( menuitem );

                menuitem = new MenuItem( this._UserControlsResources.GetString("frmaddeditunits.menuitem.addconversion"), new EventHandler( CMUnitCmds_AddConversion_Click ) );
                menuitem.Name = EditMode.AddConversion.ToString();
                menuitem.Enabled = false;
                this._cmUnitCmds.MenuItems.Add( menuitem );

                menuitem = new MenuItem( this._UserControlsResources.GetString("frmaddeditunits.menuitem.editbase"), new EventHandler( CMUnitCmds_EditBase_Click ) );
                menuitem.Name = EditMode.EditBase.ToString();
                menuitem.Enabled = false;
                this._cmUnitCmds.MenuItems.Add( menuitem );

                menuitem = new MenuItem( this._UserControlsResources.GetString("frmaddeditunits.menuitem.editconversion"), new EventHandler( CMUnitCmds_EditConversion_Click ) );
                menuitem.Name = EditMode.EditConversion.ToString();
                menuitem.Enabled = false;
                this._cmUnitCmds.MenuItems.Add( menuitem );

                menuitem = new MenuItem( this._UserControlsResources.GetString("frmaddeditunits.menuitem.delete"), new EventHandler( CMUnitCmds_Delete_Click ) );
                menuitem.Name = EditMode.Delete.ToString();
                menuitem.Enabled = false;
                this._cmUnitCmds.MenuItems.Add( menuitem );
                // Cleared once the last item is added, so the finally block disposes an item only
                // when an exception ends the sequence early.
                menuitem = null;
            }
            finally
            {
                if (menuitem != null)
                    menuitem.Dispose();
            }

            // Builds the tree and leaves every command and field disabled until a node is
            // selected.
            LoadTreeView();

        }
        #endregion

        #region PrivateMethods
        /// <summary>
        /// Builds a new row from the grid under a fresh negative Id, validates it, adds it, inserts
        /// its node and saves. It returns false, leaving the grid as typed, when any check fails.
        /// </summary>
        private bool AddNewUnit()
        {

            short iNewID = GetNextUnitsInsertID();
            short iBaseID = 0;
            string sUnitName = "";
            string sUnitAbbr = "";
            double dMultiplier = 0;
            double dOffset = 0;
            UnitRow uRow = null;
            TreeNode tnNew;

            // GetNextUnitsInsertID returns 0 only when its lookup fails. Negative Ids are the ones
            // this form creates.
            if (iNewID == 0)
            {//out of range ids
                RtlMessageBox.Show(this._UserControlsResources.GetString("frmaddeditunits.messagebox.insertid"), _UserControlsResources.GetString("generic.error.title"));
                return false;
            }
            if (_editMode == EditMode.AddBase)
            {
                sUnitName = comboBoxBaseUnit.Text.Trim();
                sUnitAbbr = textBoxBaseUnitAbbr.Text.Trim();
                // A base always converts to itself: multiplier 1, offset 0, and BaseUnitId equal
                // to its own Id, which is what marks a row as a base.
                dMultiplier = 1;
                dOffset = 0;
                iBaseID = iNewID;
            }
            else if (_editMode == EditMode.AddConversion)
            {
                sUnitName = textBoxConvertTo.Text.Trim();
                sUnitAbbr = textBoxConversionUnitAbbr.Text.Trim();

                // double.TryParse uses the current culture. A blank or unparseable multiplier is
                // rejected, and so is "0", because a zero multiplier would turn every value into
                // the offset.
                if (!double.TryParse(textBoxMultiplier.Text.Trim(), out dMultiplier) || dMultiplier == 0)
                {
                    RtlMessageBox.Show(this._UserControlsResources.GetString("generic.multiplier.message"), _UserControlsResources.GetString("generic.error.title"));
                    return false;
                }
                if (!double.TryParse(textBoxOffset.Text.Trim(), out dOffset))
                {
                    RtlMessageBox.Show(this._UserControlsResources.GetString("generic.offset.message"), _UserControlsResources.GetString("generic.error.title"));
                    return false;
                }

                // In conversion modes the combo is a DropDownList filled with base rows, so the
                // selected item is the parent base.
                uRow = comboBoxBaseUnit.SelectedItem as UnitRow;
                if (uRow == null)
                {//base id was selected 
                    RtlMessageBox.Show(this._UserControlsResources.GetString("generic.savefailed.message"), _UserControlsResources.GetString("generic.error.title"));
                    _ePublisher.Publish(new PMOApplicationException("frmAddEditUnits - AddNewUnit: DataRows = NULL ", System.Diagnostics.EventLogEntryType.Error));
                    return false;
                }
                iBaseID = uRow.Id;
            }
            // No row has iNewID yet, so the exclusion removes nothing here. Each abbreviation and
            // display name must be unique in the table.
            if (sUnitAbbr.Length == 0 || UnitAbbrExists(sUnitAbbr, iNewID) == true)
            {
                RtlMessageBox.Show(this._UserControlsResources.GetString("frmaddeditunits.messagebox.abbreviation"), _UserControlsResources.GetString("generic.error.title"));
                return false;
            }
            else if (sUnitName.Length == 0 || UnitNameExists(sUnitName, iNewID) == true)
            {
                RtlMessageBox.Show(this._UserControlsResources.GetString("frmaddeditunits.messagebox.unitsname"), _UserControlsResources.GetString("generic.error.title"));
                return false;
            }

            // The row enters the dataset before the save. If the save fails, SaveDataSet rejects
            // the change and it is dropped.
            uRow = GlobalVariables.dsUnits.Unit.AddUnitRow(iNewID, iBaseID, sUnitAbbr, sUnitName, dMultiplier, dOffset);

            // bIgnore keeps any selection change during the tree update from running the selection
            // handler.
            bIgnore = true;
            tnNew = UpdateTreeView(uRow);
            bIgnore = false;

            // On failure the tree is rebuilt from the dataset after its changes have been
            // rejected, so it drops the node just inserted.
            if (SaveDataSet() == false)
            {
                LoadTreeView();
                return false;
            }
            // This raises AfterSelect for the new node. SaveDataSet has already reset the mode and
            // disabled Save, so the handler sets the node up without prompting.
            treeViewUnits.SelectedNode = tnNew;
            return true;
        }

        /// <summary>
        /// Inserts a node in alphabetical order by DisplayName. The key is the Id string, which is
        /// what every Nodes.Find in this form searches for.
        /// </summary>
        private static TreeNode AddTreeNode(UnitRow uRow, TreeNodeCollection tnc)
        {
            TreeNode tn = PLTreeviewHelper.InsertNodeAlphabetically(tnc, uRow.DisplayName, uRow.Id.ToString(), uRow);

            // Negative Ids are units made in this form and draw black. Other units draw gray, and
            // the selection handler keeps edit and delete off for them.
            TreeNodeFontChange(ref tn, uRow.Id < 0);
            return tn;
        }

        /// <summary>
        /// Applies the grid to the row behind the node keyed by _lastTreeNodeKey, revalidates it,
        /// moves or renames its node and saves. It returns false on any failed check.
        /// </summary>
        private bool EditUnit()
        {

            // The search covers the whole tree because the key can belong to a base or a
            // conversion. Anything other than exactly one match aborts.
            TreeNode[] tns = treeViewUnits.Nodes.Find(_lastTreeNodeKey, true);
            TreeNode tnEdit = null;

            if (tns.Length != 1)
            {
                return false;
            }
            tnEdit = tns[0];
            UnitRow uRow = tnEdit.Tag as UnitRow;
            if (uRow == null)
            {
                return false;
            }

            short iBaseID = 0;
            string sUnitName = "";
            string sUnitAbbr = "";
            double dMultiplier = 0;
            double dOffset = 0;

            if (_editMode == EditMode.EditBase)
            {
                sUnitName = comboBoxBaseUnit.Text.Trim();
                sUnitAbbr = textBoxBaseUnitAbbr.Text.Trim();
                dMultiplier = 1;
                dOffset = 0;
                // An edited base stays its own base, so its multiplier and offset are forced back
                // to 1 and 0.
                iBaseID = uRow.Id;
            }
            else if (_editMode == EditMode.EditConversion)
            {
                sUnitName = textBoxConvertTo.Text.Trim();
                sUnitAbbr = textBoxConversionUnitAbbr.Text.Trim();

                UnitRow baseRow = comboBoxBaseUnit.SelectedItem as UnitRow;
                if (baseRow == null)
                {
                    RtlMessageBox.Show(this._UserControlsResources.GetString("generic.savefailed.message"), _UserControlsResources.GetString("generic.error.title"));
                    _ePublisher.Publish(new PMOApplicationException("frmAddEditUnits - AddNewUnit: DataRows = NULL ", System.Diagnostics.EventLogEntryType.Error));
                    return false;
                }
                if (!double.TryParse(textBoxMultiplier.Text.Trim(), out dMultiplier) || dMultiplier == 0)
                {
                    RtlMessageBox.Show(this._UserControlsResources.GetString("generic.multiplier.message"), _UserControlsResources.GetString("generic.error.title"));
                    return false;
                }

                if (!double.TryParse(textBoxOffset.Text.Trim(), out dOffset))
                {
                    RtlMessageBox.Show(this._UserControlsResources.GetString("generic.offset.message"), _UserControlsResources.GetString("generic.error.title"));
                    return false;
                }
                iBaseID = baseRow.Id;
            }
            // Excluding the row's own Id lets an unchanged abbreviation or name pass the
            // uniqueness check.
            if (sUnitAbbr.Length == 0 || UnitAbbrExists(sUnitAbbr, uRow.Id) == true)
            {
                RtlMessageBox.Show(this._UserControlsResources.GetString("frmaddeditunits.messagebox.abbreviation"), _UserControlsResources.GetString("generic.error.title"));
                return false;
            }
            else if (sUnitName.Length == 0 || UnitNameExists(sUnitName, uRow.Id) == true)
            {
                RtlMessageBox.Show(this._UserControlsResources.GetString("frmaddeditunits.messagebox.unitsname"), _UserControlsResources.GetString("generic.error.title"));
                return false;
            }

            uRow.BaseUnitId = iBaseID;
            // The Name column holds the abbreviation and DisplayName holds the unit name that the
            // tree and combo show.
            uRow.Name = sUnitAbbr;
            uRow.DisplayName = sUnitName;
            uRow.Multiplier = dMultiplier;
            uRow.Offset = dOffset;

            // UpdateTreeView moves a conversion under the base now chosen in the combo.
            bIgnore = true;
            TreeNode tnNew = UpdateTreeView(uRow);
            bIgnore = false;

            if (SaveDataSet() == false)
            {
                LoadTreeView();
                return false;
            }
            treeViewUnits.SelectedNode = tnNew;
            return true;
        }

        /// <summary>
        /// Items are cleared first so Text isn't tied to a stale selection. The DropDown style lets
        /// the combo show free text for base names.
        /// </summary>
        private void ClearEditGrid()
        {
            comboBoxBaseUnit.Items.Clear();
            comboBoxBaseUnit.Text = "";
            // The style goes back to DropDown on every clear. PopulateEditGrid switches it to
            // DropDownList only when a base has to be chosen from the list.
            comboBoxBaseUnit.DropDownStyle = ComboBoxStyle.DropDown;
            textBoxBaseUnitAbbr.Text = "";

            textBoxConversionUnitAbbr.Text = "";
            textBoxConvertTo.Text = "";
            textBoxMultiplier.Text = "";
            textBoxOffset.Text = "";

            labelActionDesc.Text = "";
        }

        /// <summary>
        /// Turns off every command and clears and locks the grid. It is used when no usable node is
        /// selected and after rebuilds and deletes.
        /// </summary>
        private void DisableAllContextMenus()
        {
            EnableOrDisableContextMenuItem(EditMode.AddBase.ToString(), false);
            buttonAddBase.Enabled = false;
            EnableOrDisableContextMenuItem(EditMode.AddConversion.ToString(), false);
            buttonAddConversion.Enabled = false;
            EnableOrDisableContextMenuItem(EditMode.EditBase.ToString(), false);
            buttonEdit.Enabled = false;
            EnableOrDisableContextMenuItem(EditMode.EditConversion.ToString(), false);
            // EditConversion has no button of its own, since buttonEdit serves both edit modes.
            EnableOrDisableContextMenuItem(EditMode.Delete.ToString(), false);
            buttonDelete.Enabled = false;
            ClearEditGrid();
            DisableEditGrid();
        }

        /// <summary>
        /// Resets the grid to locked. EnableOrDisableEditGrid starts from this state and then
        /// unlocks only what the current mode needs.
        /// </summary>
        private void DisableEditGrid()
        {
            textBoxBaseUnitAbbr.ReadOnly = true;
            textBoxConversionUnitAbbr.ReadOnly = true;
            textBoxConvertTo.ReadOnly = true;
            textBoxMultiplier.ReadOnly = true;
            textBoxOffset.ReadOnly = true;

            comboBoxBaseUnit.Enabled = false;
            labelBaseUnit.Enabled = false;
            labelBaseUnitAbbr.Enabled = false;
            labelConversionUnitAbbr.Enabled = false;
            labelConvertTo.Enabled = false;
            labelMultiplier.Enabled = false;
            labelOffset.Enabled = false;

            buttonSave.Enabled = false;
            labelActionDesc.Enabled = false;
        }

        /// <summary>
        /// Formats a double without exponent notation so the multiplier and offset boxes show plain
        /// digits that Numeric_Text_Validation would accept. Text with no "E" comes back unchanged
        /// from ToString().
        /// </summary>
        private static string DoubleToString(double dbl)
        {
            string sample = dbl.ToString();
            if (sample.Contains("E") == true)
            {
                string[] dblExponentialSplit = sample.Split('E');
                if (dblExponentialSplit.Length == 2)
                {
                    string sDecimal = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                    int iExponent = 0;
                    if (int.TryParse(dblExponentialSplit[1], out iExponent) == false)
                        return sample;//fail we can't do anything

                    if (dblExponentialSplit[0].Contains(sDecimal) == true)
                    {//remove decimal shift decimls
                        // Moves the fractional digits into the exponent. For "1.5E-05", the
                        // mantissa "1.5" has one digit after the separator, so the exponent
                        // becomes -6 and the mantissa becomes "15".
                        iExponent -= dblExponentialSplit[0].Length - (dblExponentialSplit[0].IndexOf(sDecimal) + 1);
                        dblExponentialSplit[0] = dblExponentialSplit[0].Replace(sDecimal, "");
                    }
                    sample = dblExponentialSplit[0];

                    string sNegative = System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign;
                    // The culture's negative sign is removed before any padding, so zeros go after
                    // it, and it is put back at the end.
                    bool bNegative = sNegative.Length > 0 && sample.StartsWith(sNegative, StringComparison.Ordinal);
                    if (bNegative == true)
                        sample = sample.Substring(sNegative.Length);

                    // A positive exponent appends that many zeros. "1.5E+20" becomes "15" followed
                    // by 19 zeros, which is 150000000000000000000.
                    if (iExponent > 0)
                    {
                        for (int iExp = 0; iExp < iExponent; iExp = iExp + 1)
                            sample = sample + "0";
                    }
                    else if (iExponent < 0)
                    {
                        // With one leading digit, iPos works out to the original exponent plus
                        // one. It is the position of the separator counted from the left.
                        int iPos = sample.Length + iExponent;
                        if (iPos > 1)
                            sample = sample.Insert(iPos, sDecimal);
                        else
                        {
                            // Prepends 1 - iPos zeros, then puts the separator after the first
                            // digit. "15" with iPos -4 gets five zeros, giving "0000015" and then
                            // "0.000015".
                            for (int iExp = 0; iExp >= iPos; iExp--)
                                sample = "0" + sample;
                            sample = sample.Insert(1, sDecimal);
                        }
                    }

                    if (bNegative == true)
                        sample = sNegative + sample;
                }
            }
            return sample;
        }

        private void EnableOrDisableContextMenuItem(string key, bool bEnabled)
        {
            // The null check covers a key that matches no menu item.
            MenuItem mi = this._cmUnitCmds.MenuItems[key];
            if (mi != null)
                mi.Enabled = bEnabled;
        }

        /// <summary>
        /// Unlocks the fields the current mode edits. The base modes use the combo as a free-text
        /// name box. The conversion modes use it to pick the parent base. Delete and None leave
        /// everything locked.
        /// </summary>
        private void EnableOrDisableEditGrid()
        {
            DisableEditGrid();
            switch (_editMode)
            {
                case EditMode.AddBase:
                case EditMode.EditBase:
                    comboBoxBaseUnit.Enabled = true;
                    labelBaseUnit.Enabled = true;
                    textBoxBaseUnitAbbr.ReadOnly = false;
                    labelBaseUnitAbbr.Enabled = true;
                    labelActionDesc.Enabled = true;
                    // These keys are the ones the menu captions use. EditBase, for example, reads
                    // "frmaddeditunits.menuitem.editbase".
                    labelActionDesc.Text = this._UserControlsResources.GetString("frmaddeditunits.menuitem." + _editMode.ToString().ToLowerInvariant());
                    break;
                case EditMode.AddConversion:
                case EditMode.EditConversion:
                    comboBoxBaseUnit.Enabled = true;
                    labelBaseUnit.Enabled = true;
                    textBoxConversionUnitAbbr.ReadOnly = false;
                    labelConversionUnitAbbr.Enabled = true;
                    textBoxConvertTo.ReadOnly = false;
                    labelConvertTo.Enabled = true;
                    textBoxMultiplier.ReadOnly = false;
                    labelMultiplier.Enabled = true;
                    textBoxOffset.ReadOnly = false;
                    labelOffset.Enabled = true;
                    labelActionDesc.Enabled = true;
                    labelActionDesc.Text = this._UserControlsResources.GetString("frmaddeditunits.menuitem." + _editMode.ToString().ToLowerInvariant());
                    break;
                default:
                    break;
            }
        }

        private static short GetNextUnitsInsertID()
        {
            /*  We want to have non-standard ids be negative but we want it to still follow the contigious positive number scheme.
                So we will pick the negavite unit id that has the lowest id and return one smaller than that.  If the lookup fails 
                we return 0 and the calling logic will throw an out of range error.
             **/
            UnitRow[] rows = GlobalVariables.dsUnits.Unit.Select(GlobalVariables.dsUnits.Unit.IdColumn.ColumnName + " < 0", GlobalVariables.dsUnits.Unit.IdColumn.ColumnName + " ASC") as UnitRow[];

            // "as" gives null when the array returned by Select isn't a UnitRow[]. That case is
            // logged and 0 is returned, and AddNewUnit reports it as an out-of-range Id.
            if (rows == null)
            {
                _ePublisher.Publish(new PMOApplicationException("frmAddEditUnits - GetNextUnitsInsertID(): DataRows = NULL) ", System.Diagnostics.EventLogEntryType.Error));
                return 0;
            }

            // The rows are sorted ascending, so the first one has the lowest Id. With Ids -1, -2
            // and -5, this returns -6.
            if (rows.Length != 0)
                return (short)(rows[0].Id - 1);

            //just return the first non-standard unit id since there are no non-standard units yet
            return -1;

        }

        /// <summary>
        /// Fills the combo with every base row (Id equal to BaseUnitId), sorted by display name. It
        /// preselects iSelectedID and copies that base's abbreviation into the base abbreviation
        /// box.
        /// </summary>
        private void LoadBaseUnitsComboBox(short iSelectedID)
        {
            comboBoxBaseUnit.Items.Clear();
            UnitRow[] rows = GlobalVariables.dsUnits.Unit.Select(GlobalVariables.dsUnits.Unit.IdColumn.ColumnName + " = " + GlobalVariables.dsUnits.Unit.BaseUnitIdColumn.ColumnName, GlobalVariables.dsUnits.Unit.DisplayNameColumn.ColumnName + " ASC") as UnitRow[];

            if (rows == null)
            {
                _ePublisher.Publish(new PMOApplicationException("frmAddEditUnits - LoadaseUnitsComboBox(): DataRows = NULL ", System.Diagnostics.EventLogEntryType.Error));
                return;
            }
            foreach (UnitRow r in rows)
            {
                comboBoxBaseUnit.Items.Add(r);

                // Setting SelectedItem raises SelectedIndexChanged. In the conversion modes that
                // also writes the abbreviation.
                if (r.Id == iSelectedID)
                {
                    comboBoxBaseUnit.SelectedItem = r;
                    textBoxBaseUnitAbbr.Text = r.Name;
                }
            }
            // The items are UnitRow objects. DisplayMember makes the combo show their DisplayName,
            // while SelectedItem still gives back the row.
            comboBoxBaseUnit.DisplayMember = "DisplayName";
        }

        /// <summary>
        /// Rebuilds the two-level tree from the dataset. It is also the fallback whenever the tree
        /// and the data may disagree.
        /// </summary>
        private void LoadTreeView()
        {
            DisableAllContextMenus();
            treeViewUnits.Nodes.Clear();
            // Only bases go at the root. Their conversions are then queried and added as children.
            UnitRow[] uRows = GlobalVariables.dsUnits.Unit.Select(GlobalVariables.dsUnits.Unit.IdColumn.ColumnName + " = " + GlobalVariables.dsUnits.Unit.BaseUnitIdColumn.ColumnName, GlobalVariables.dsUnits.Unit.DisplayNameColumn.ColumnName + " ASC") as UnitRow[];

            if (uRows == null)
            {
                _ePublisher.Publish(new PMOApplicationException("frmAddEditUnits - LoadTreeView(): uRows = null ", System.Diagnostics.EventLogEntryType.Error));
                return;
            }
            foreach (UnitRow uRow in uRows)
            {
                TreeNode tn = AddTreeNode(uRow, treeViewUnits.Nodes);

                //get conversions for this unit
                UnitRow[] cuRows = GlobalVariables.dsUnits.Unit.Select(GlobalVariables.dsUnits.Unit.IdColumn.ColumnName + " <> " + uRow.Id + " AND " + GlobalVariables.dsUnits.Unit.BaseUnitIdColumn.ColumnName + " = " + uRow.Id, GlobalVariables.dsUnits.Unit.DisplayNameColumn.ColumnName + " ASC") as UnitRow[];
                if (cuRows == null)
                {
                    _ePublisher.Publish(new PMOApplicationException("frmAddEditUnits - LoadTreeView(): cuRows = null ", System.Diagnostics.EventLogEntryType.Error));
                    continue;
                }
                // A conversion whose BaseUnitId names no base row never appears, because children
                // are only gathered under base nodes.
                foreach (UnitRow cuRow in cuRows)
                {
                    AddTreeNode(cuRow, tn.Nodes);
                }
            }
        }

        /// <summary>
        /// Clears the grid, unlocks it for the current mode, then fills it from the selected node.
        /// Add modes get empty fields, except that the parent base is preselected for a conversion.
        /// Edit, Delete and None get the row's values.
        /// </summary>
        private void PopulateEditGrid()
        {
            UnitRow uRow;
            TreeNode tn;
            TreeNode treeNodeParent;
            UnitRow uRowParent;
            

            ClearEditGrid();
            EnableOrDisableEditGrid();

            tn = treeViewUnits.SelectedNode;
            if (tn == null) 
                return;
            uRow = tn.Tag as UnitRow;
            if (uRow == null) 
                return;

            // A conversion node: level 1 and not its own base. The parent node supplies the base
            // shown in the combo.
            if (treeViewUnits.SelectedNode.Level == 1 && uRow.Id != uRow.BaseUnitId)
            {
                treeNodeParent = treeViewUnits.SelectedNode.Parent;
                if (treeNodeParent == null) 
                    return;
                uRowParent = treeNodeParent.Tag as UnitRow;

                if (uRowParent == null) 
                    return;

                // AddBase has no case here. The cleared, unlocked base fields are all it needs.
                if (_editMode == EditMode.AddConversion)
                {
                    comboBoxBaseUnit.DropDownStyle = ComboBoxStyle.DropDownList;
                    LoadBaseUnitsComboBox(uRowParent.Id);
                }
                else if (_editMode == EditMode.EditConversion)
                {
                    comboBoxBaseUnit.DropDownStyle = ComboBoxStyle.DropDownList;
                    LoadBaseUnitsComboBox(uRowParent.Id);
                    textBoxConvertTo.Text = uRow.DisplayName;
                    textBoxConversionUnitAbbr.Text = uRow.Name;
                    textBoxMultiplier.Text = DoubleToString(uRow.Multiplier);
                    textBoxOffset.Text = DoubleToString(uRow.Offset);
                }
                else if (_editMode == EditMode.Delete || _editMode == EditMode.None)
                {
                    // The read-only view shows both the parent base and the conversion's own
                    // values.
                    comboBoxBaseUnit.DropDownStyle = ComboBoxStyle.DropDown;
                    comboBoxBaseUnit.Text = uRowParent.DisplayName;
                    textBoxBaseUnitAbbr.Text = uRowParent.Name;
                    textBoxConvertTo.Text = uRow.DisplayName;
                    textBoxConversionUnitAbbr.Text = uRow.Name;
                    textBoxMultiplier.Text = DoubleToString(uRow.Multiplier);
                    textBoxOffset.Text = DoubleToString(uRow.Offset);
                }
            }
            else if (treeViewUnits.SelectedNode.Level == 0 && uRow.Id == uRow.BaseUnitId)
            {
                // A base node. Adding a conversion here preselects this base as its parent.
                if (_editMode == EditMode.AddConversion)
                {
                    comboBoxBaseUnit.DropDownStyle = ComboBoxStyle.DropDownList;
                    LoadBaseUnitsComboBox(uRow.BaseUnitId);
                }
                else if (_editMode == EditMode.AddBase)
                {
                    // A new base starts from blank free-text fields.
                    comboBoxBaseUnit.DropDownStyle = ComboBoxStyle.DropDown;
                }
                else if (_editMode == EditMode.EditBase)
                {
                    comboBoxBaseUnit.DropDownStyle = ComboBoxStyle.DropDown;
                    comboBoxBaseUnit.Text = uRow.DisplayName;
                    textBoxBaseUnitAbbr.Text = uRow.Name;
                }
                else if (_editMode == EditMode.Delete || _editMode == EditMode.None)
                {
                    comboBoxBaseUnit.DropDownStyle = ComboBoxStyle.DropDown;
                    comboBoxBaseUnit.Text = uRow.DisplayName;
                    textBoxBaseUnitAbbr.Text = uRow.Name;
                }
            }
            else
                return;

            // Filling the fields raised TextChanged, which enabled Save. Disabling it here means
            // Save lights up only after the user types.
            buttonSave.Enabled = false;
        }

        /// <summary>
        /// Deletes the selected unit in Delete mode. It refuses with a message when the unit is
        /// still referenced, and asks for confirmation otherwise.
        /// </summary>
        private bool RemoveUnit()
        {
            if (_editMode != EditMode.Delete)
                return false;

            TreeNode tnSel = treeViewUnits.SelectedNode;
            UnitRow uRow;
            if (tnSel == null)
            {
                _ePublisher.Publish(new PMOApplicationException("frmaddeditunits - RemoveUnit(): TreeNode not selected ", System.Diagnostics.EventLogEntryType.Error));
                return false;
            }
            uRow = tnSel.Tag as UnitRow;
            if (uRow == null)
            {
                _ePublisher.Publish(new PMOApplicationException("frmaddeditunits - RemoveUnit(): Cast from TreeNode to UnitRow failed ", System.Diagnostics.EventLogEntryType.Error));
                return false;
            }

            // A unit that still has conversions, or is used by a template or a tag, is never
            // removed.
            InUseState state = UnitInUse(uRow.Id);

            // Only a No answer aborts. Closing the box any other way counts as consent.
            if (state == InUseState.NotInUse)
            {
                if (RtlMessageBox.Show(this._UserControlsResources.GetString("generic.confirmdelete.message"), _UserControlsResources.GetString("generic.confirmdelete.title"), MessageBoxButtons.YesNo) == DialogResult.No)
                    return false;
            }
            else
            {
                if ( state == InUseState.UsedInTags )
                    RtlMessageBox.Show(this._UserControlsResources.GetString("frmaddeditunits.messagebox.unitinusebytags"), _UserControlsResources.GetString("generic.error.title"));
                else if (state == InUseState.HasConversions)
                    RtlMessageBox.Show(this._UserControlsResources.GetString("frmaddeditunits.messagebox.unitinusebyconversion"), _UserControlsResources.GetString("generic.error.title"));
                else if (state == InUseState.UsedInTemplate)
                    RtlMessageBox.Show(this._UserControlsResources.GetString("frmaddeditunits.messagebox.unitinusebytemplate"), _UserControlsResources.GetString("generic.error.title"));
                else
                    RtlMessageBox.Show(this._UserControlsResources.GetString("frmaddeditunits.messagebox.unitinuse"), _UserControlsResources.GetString("generic.error.title"));
                return false;
            }
            // The row is read again by Id so the removal works on the table's own row rather than
            // the tree's Tag.
            UnitRow[] rows = GlobalVariables.dsUnits.Unit.Select(GlobalVariables.dsUnits.Unit.IdColumn.ColumnName + " = " + uRow.Id) as UnitRow[];

            if (rows == null)
            {
                RtlMessageBox.Show(this._UserControlsResources.GetString("generic.savefailed.message"), _UserControlsResources.GetString("generic.error.title"));
                _ePublisher.Publish(new PMOApplicationException("frmaddeditunits - RemoveUnit(): Select on UnitRows failed ", System.Diagnostics.EventLogEntryType.Error));
                return false;
            }

            // Removing the selected node moves the selection, so the selection handler is muted
            // while that happens.
            bIgnore = true;
            RemoveUnitFromTreeView(rows[0].Id.ToString());
            bIgnore = false;

            // The tree node is already gone at this point. If the save fails, the tree is rebuilt
            // from the rejected dataset.
            GlobalVariables.dsUnits.Unit.RemoveUnitRow(rows[0]);

            if (SaveDataSet() == false)
            {
                LoadTreeView();
                return false;
            }
            // Nothing stays selected after a delete, so every command and the grid are turned off.
            treeViewUnits.SelectedNode = null;
            DisableAllContextMenus();
            return true;
        }

        /// <summary>
        /// Removes the node with this key from anywhere in the tree. If the key matches no node or
        /// several, the whole tree is rebuilt instead.
        /// </summary>
        private void RemoveUnitFromTreeView(string strKey)
        {
            TreeNode[] tn = treeViewUnits.Nodes.Find(strKey, true);
            if (tn.Length != 1)
            {
                LoadTreeView();
                return;
            }
            tn[0].Remove();
            return;
        }

        /// <summary>
        /// Writes dsUnits through clsDALlib. On failure it shows a message and calls RejectChanges
        /// on the whole dataset, which undoes every uncommitted change, not only the last one.
        /// </summary>
        private bool SaveDataSet()
        {
            if (clsDALlib.SaveUnitsDataSet() == false)
            {
                RtlMessageBox.Show(this._UserControlsResources.GetString("generic.savefailed.message"), _UserControlsResources.GetString("generic.error.title"));
                GlobalVariables.dsUnits.RejectChanges();
                return false;
            }
            // Success ends the action. With Save disabled, the next RequestStateChange goes ahead
            // without prompting.
            _editMode = EditMode.None;
            buttonSave.Enabled = false;
            return true;
        }

        /// <summary>
        /// Sends the grid to the add or edit routine for the current mode. Delete and None have
        /// nothing to save and return false.
        /// </summary>
        private bool SaveEditGrid()
        {
            switch (_editMode)
            {
                case EditMode.AddBase:
                case EditMode.AddConversion:
                    return AddNewUnit();
                case EditMode.EditBase:
                case EditMode.EditConversion:
                    return EditUnit();
                default:
                    return false;
            }
        }

        /// <summary>
        /// Sets the text colour only: black for custom units (bCustom, which AddTreeNode passes as
        /// a negative Id) and gray for the rest.
        /// </summary>
        private static void TreeNodeFontChange(ref TreeNode tn, bool bCustom)
        {
            if (bCustom == true)
                tn.ForeColor = Color.Black;
            else
                tn.ForeColor = Color.Gray;
        }

        /// <summary>
        /// Reports whether another row, other than iExcludedID, already uses this abbreviation.
        /// </summary>
        private static bool UnitAbbrExists(string sAbbreviation, short iExcludedID)
        {
            // Single quotes are doubled for the filter expression, so "O'x" is matched as 'O''x'.
            // The filter's text comparison follows the table's CaseSensitive setting.
            UnitRow[] rows = GlobalVariables.dsUnits.Unit.Select(GlobalVariables.dsUnits.Unit.NameColumn.ColumnName + " = '" + sAbbreviation.Replace("'", "''") + "' AND " + GlobalVariables.dsUnits.Unit.IdColumn.ColumnName + " <> " + iExcludedID) as UnitRow[];
            if (rows == null)
            {
                _ePublisher.Publish(new PMOApplicationException("frmAddEditUnits - UnitNameExists(): DataRows = NULL ", System.Diagnostics.EventLogEntryType.Error));
                return true; //just return true since we know the readon it was false in the first place and this will open new submission
            }

            // The loop keeps only exact, case-sensitive matches. An existing "KW" therefore does
            // not block "kW", while names are compared without regard to case.
            foreach (UnitRow r in rows)
            {
                if (r.Name == sAbbreviation)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks every place a unit can be referenced and returns the first reason found, in
        /// order: conversions (bases only), templates, standard tags, custom tags.
        /// </summary>
        private static InUseState UnitInUse(short iID)
        {
            //use count didn't work as intended with criteria so using roundabout way of getting same thing
            UnitRow[] rows = GlobalVariables.dsUnits.Unit.Select(GlobalVariables.dsUnits.Unit.IdColumn.ColumnName + " = " + iID.ToString()) as UnitRow[];

            // A missing or duplicated Id is reported as HasConversions, so RemoveUnit refuses the
            // delete rather than guess.
            if (rows == null || rows.Length != 1)
            {//throw publish error and fail close
                _ePublisher.Publish(new PMOApplicationException("frmaddeditunits - UnitInUse(): DataRows = NULL (Add failure) ", System.Diagnostics.EventLogEntryType.Error));
                return InUseState.HasConversions;
            }

            // Only a base can have conversions, and its own row, which also references it, is
            // excluded.
            if (rows[0].Id == rows[0].BaseUnitId)
            {//check if it has any conversions
                DataRow[] conversionrows = GlobalVariables.dsUnits.Unit.Select(GlobalVariables.dsUnits.Unit.BaseUnitIdColumn.ColumnName + " = " + iID + " AND " + GlobalVariables.dsUnits.Unit.IdColumn.ColumnName + " <> " + iID);

                if (conversionrows.Length != 0)
                {
                    return InUseState.HasConversions;
                }
            }

            //check if it has been used in a template
            DataRow[] templatesrows = GlobalVariables.dsTemplates.Unit.Select(GlobalVariables.dsTemplates.Unit.SelectedUnitIdColumn.ColumnName + " = " + iID.ToString());

            // Templates store the chosen unit in SelectedUnitId.
            if (templatesrows.Length != 0)
            {
                return InUseState.UsedInTemplate;
            }

            // Tags reference units by Id through EngUnits. Standard and custom tag sets are both
            // checked.
            DataRow[] tagrows = GlobalVariables.dsTags.Tag.Select(GlobalVariables.dsTags.Tag.EngUnitsColumn.ColumnName + " = " + iID);

            if (tagrows.Length != 0)
            {
                return InUseState.UsedInTags;
            }

            DataRow[] custtagrows = GlobalVariables.dsCustomTags.Tag.Select(GlobalVariables.dsCustomTags.Tag.EngUnitsColumn.ColumnName + " = " + iID);
            if (custtagrows.Length != 0)
            {
                return InUseState.UsedInTags;
            }
            else
            {
                return InUseState.NotInUse;
            }
        }

        /// <summary>
        /// Reports whether any row other than iExcludedID has this display name. The comparison
        /// upper-cases both sides with the invariant culture, so "Feet" matches an existing "FEET".
        /// </summary>
        private static bool UnitNameExists(string sDisplayName, short iExcludedID)
        {
            UnitRow[] rows = GlobalVariables.dsUnits.Unit.Select(GlobalVariables.dsUnits.Unit.IdColumn.ColumnName + " <> " + iExcludedID) as UnitRow[];

            if (rows == null)
            {
                _ePublisher.Publish(new PMOApplicationException("frmAddEditUnits - UnitNameExists(): DataRows = NULL ", System.Diagnostics.EventLogEntryType.Error));
                return true; //just return true since we know the readon it was false in the first place and this will open new submission
            }

            foreach (UnitRow r in rows)
            {
                // Every other row is scanned, because the comparison is done in code rather than
                // in the filter.
                if (r.DisplayName.ToUpperInvariant() == sDisplayName.ToUpperInvariant())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Makes the tree match a row that was just added or edited, and returns its node for
        /// selection. If a node lookup fails it logs, rebuilds the tree and returns null.
        /// </summary>
        private TreeNode UpdateTreeView(UnitRow uRow)
        {
            TreeNode tnNew = null;
            if (_editMode == EditMode.AddBase)
            {
                tnNew = AddTreeNode(uRow, treeViewUnits.Nodes);
            }
            else if (_editMode == EditMode.AddConversion)
            {
                // Bases sit only at the root, so the parent search doesn't recurse.
                TreeNode[] tns = treeViewUnits.Nodes.Find(uRow.BaseUnitId.ToString(), false);
                if (tns == null || tns.Length != 1)
                {
                    _ePublisher.Publish(new PMOApplicationException("frmAddEditUnits - UpdateView(): tnEdit = null ", System.Diagnostics.EventLogEntryType.Error));
                    LoadTreeView();
                    return null;
                }
                tnNew = AddTreeNode(uRow, tns[0].Nodes);

            }
            else
            {
                TreeNode[] tns = treeViewUnits.Nodes.Find(uRow.Id.ToString(), true);

                if (tns == null || tns.Length != 1)
                {
                    _ePublisher.Publish(new PMOApplicationException("frmAddEditUnits - UpdateView(): tnEdit = null ", System.Diagnostics.EventLogEntryType.Error));
                    LoadTreeView();
                    return null;
                }
                // A renamed base keeps its place. Only its text changes, so the alphabetical order
                // isn't reapplied.
                if (_editMode == EditMode.EditBase)
                {
                    tnNew = tns[0];
                    tnNew.Text = uRow.DisplayName;
                }
                else if (_editMode == EditMode.EditConversion)
                {
                    // An edited conversion is removed and re-inserted, which puts it in order
                    // under whichever base the combo now names.
                    tns[0].Remove();
                    tns = treeViewUnits.Nodes.Find(uRow.BaseUnitId.ToString(), false);
                    if (tns == null || tns.Length != 1)
                    {
                        _ePublisher.Publish(new PMOApplicationException("frmAddEditUnits - UpdateView(): tnEdit = null ", System.Diagnostics.EventLogEntryType.Error));
                        LoadTreeView();
                        return null;
                    }
                    tnNew = AddTreeNode(uRow, tns[0].Nodes);
                }
            }
            return tnNew;
        }

        #endregion

        #region EventHandlers
        /// <summary>
        /// Returns Yes when it is fine to leave the current action and No when the caller must
        /// stay. An enabled Save button marks unsaved edits.
        /// </summary>
        private System.Windows.Forms.DialogResult RequestStateChange()
        {
            DialogResult dr = DialogResult.Yes;
            // With no pending edits, the caller goes ahead without a prompt.
            if (buttonSave.Enabled)
            {
                DialogResult answer = RtlMessageBox.Show(this, this._UserControlsResources.GetString("frmaddeditunits.saveunits"), this._UserControlsResources.GetString("frmaddeditunits.saveunitsconfirm"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {//save changes and continue
                    // Yes saves first. A failed validation or save keeps the user where they are
                    // so they can fix the fields.
                    if (SaveEditGrid() == false)
                        dr = DialogResult.No;
                }
                else if (answer != DialogResult.No)
                    dr = DialogResult.No;
            }
            // Answering No drops the typed values. Rows change only inside the save routines, so
            // no data needs undoing.
            return dr;

        }
        #region formlevel
        /// <summary>
        /// Save is disabled before closing so the FormClosing prompt doesn't appear for edits the
        /// user chose to abandon.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            buttonSave.Enabled = false;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// The single Edit button picks the base or conversion edit from the selected row.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            TreeNode tn = treeViewUnits.SelectedNode;
            if (tn == null) 
                return;
            UnitRow uRow = tn.Tag as UnitRow;
            if (uRow == null) 
                return;

            if (uRow.Id == uRow.BaseUnitId)
            {
                CMUnitCmds_EditBase_Click(sender, e);
            }
            else
            {
                CMUnitCmds_EditConversion_Click(sender, e);
            }
        }
        /// <summary>
        /// With no pending action the form closes at once. Otherwise it closes only after a
        /// successful save, which leaves Save disabled so FormClosing doesn't prompt again.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (_editMode == EditMode.None || SaveEditGrid() == true )
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// After a successful save the mode is None, so repopulating shows the saved values
        /// read-only. On failure the typed fields stay for correction.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (SaveEditGrid() == true)
            {
                PopulateEditGrid();
            }
        }
        /// <summary>
        /// Each command handler follows the same order: settle pending edits, set the mode, then
        /// rebuild the grid for it.
        /// </summary>
        private void CMUnitCmds_AddBase_Click(object sender, EventArgs e)
        {
            if (RequestStateChange() == DialogResult.No)
                return;

            _editMode = EditMode.AddBase;
            PopulateEditGrid();

        }
        private void CMUnitCmds_AddConversion_Click(object sender, EventArgs e)
        {
            if (RequestStateChange() == DialogResult.No)
                return;

            _editMode = EditMode.AddConversion;
            PopulateEditGrid();
        }

        /// <summary>
        /// Also wired to the Delete button. Delete acts at once instead of opening the grid.
        /// </summary>
        private void CMUnitCmds_Delete_Click(object sender, EventArgs e)
        {
            if (RequestStateChange() == DialogResult.No)
                return;

            _editMode = EditMode.Delete;
            // RemoveUnit's success path has already set the mode to None through SaveDataSet, so
            // only failure needs resetting here.
            if (RemoveUnit() == false)
                _editMode = EditMode.None;

        }
        private void CMUnitCmds_EditBase_Click(object sender, EventArgs e)
        {
            if (RequestStateChange() == DialogResult.No)
                return;

            _editMode = EditMode.EditBase;
            PopulateEditGrid();
        }
        private void CMUnitCmds_EditConversion_Click(object sender, EventArgs e)
        {
            if (RequestStateChange() == DialogResult.No)
                return;

            _editMode = EditMode.EditConversion;
            PopulateEditGrid();
        }
        #endregion
        /// <summary>
        /// In the conversion modes the read-only base abbreviation box follows the chosen parent.
        /// In the base modes the combo is typed text and nothing else changes.
        /// </summary>
        private void comboBoxBaseUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_editMode == EditMode.AddConversion || _editMode == EditMode.EditConversion)
            {
                UnitRow uRow = comboBoxBaseUnit.SelectedItem as UnitRow;
                if (uRow == null) 
                    return;
                textBoxBaseUnitAbbr.Text = uRow.Name;

            }
        }
        /// <summary>
        /// Closing is cancelled when the user picks Cancel at the save prompt or when the save
        /// fails.
        /// </summary>
        private void frmAddEditUnits_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RequestStateChange() == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
        }
        #region keyEvent
        //keyevent
        private void AnyField_TextChanged(object sender, EventArgs e)
        {
            // Every grid field calls this, so any text change, typed or set by code, marks the
            // grid as having unsaved edits.
            buttonSave.Enabled = true;
        }

        /// <summary>
        /// KeyPress filter for the multiplier and offset boxes. It lets through backspace, digits,
        /// one leading minus and one decimal separator, and swallows every other key.
        /// </summary>
        private void Numeric_Text_Validation(object sender, KeyPressEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt == null) 
                return;

            if (e.KeyChar == (char)Keys.Back)
                return;//backspace handle it

            // True while the text has no minus sign yet, which means a minus can still be typed.
            bool bNegativeAllowed = !txt.Text.Contains("-"); //-1.5e-15 aka valid entry

            //valid number entry
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                // Once a minus is present, a digit can't be typed at position 0. With "-12" and
                // the caret at 0, '5' is swallowed; with the caret at 1 it is accepted.
                if (bNegativeAllowed == true || txt.SelectionStart > 0)
                {//can't enter a number before the minus sign until it's the only character
                    return;
                }
            }

            // A minus is accepted only at the start and only if none is present.
            if (e.KeyChar == '-' && bNegativeAllowed == true && txt.SelectionStart == 0)
                return;//start of text

            string strDecSep = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            // The separator comes from CurrencyDecimalSeparator of the current culture, and only
            // one is allowed. It follows the same caret rule as digits.
            if (e.KeyChar.ToString() == strDecSep && !txt.Text.Contains(strDecSep))
            {
                if (bNegativeAllowed == true || txt.SelectionStart > 0)
                {//can't enter a decimal  before the minus sign until it's the only character
                    return;
                }
            }

            // Marking the key handled stops the text box from inserting it.
            e.Handled = true;
            return;
        }
        #endregion
        /// <summary>
        /// Handles every selection change. It settles pending edits first, then sets the commands,
        /// the grid and _lastTreeNodeKey for the new node, or puts the previous node back if the
        /// user stays.
        /// </summary>
        private void treeViewUnits_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // bIgnore is set while code edits the tree, so those selection changes aren't treated
            // as user choices.
            if (bIgnore == true) return;
            TreeNode thisNode = treeViewUnits.SelectedNode;
            if (thisNode == null)
            {
                _editMode = EditMode.None;
                DisableAllContextMenus();
                return;
            }

            //check the selection direction it's either: First/parent as it will find with Find selection as parent of original meaning we just didn't save or we accidently selected the same node 
            if (_lastTreeNodeKey == thisNode.Name)
                return;


            // Putting the previous node back raises this handler again. That nested call matches
            // _lastTreeNodeKey and returns, leaving the grid and its edits untouched.
            if (RequestStateChange() == DialogResult.No)
            {
                TreeNode[] tns = treeViewUnits.Nodes.Find(_lastTreeNodeKey, true);
                if (tns.Length != 1)
                {//Fatal error
                    _editMode = EditMode.None;
                    DisableAllContextMenus();
                    return;
                }
                treeViewUnits.SelectedNode = tns[0];
            }
            else if (treeViewUnits.SelectedNode != thisNode)
            {
                // The save selected another node. Selecting the clicked node again lets the nested
                // call set up the commands, the grid and the key for it.
                if (thisNode.TreeView == treeViewUnits)
                    treeViewUnits.SelectedNode = thisNode;
                // A node detached by a rebuild or re-insert has TreeView null, so it isn't
                // reselected and the selection stays where the save put it.
                return;
            }
            else
            {
                // A newly selected node always starts in read-only view.
                _editMode = EditMode.None;
                UnitRow uRow = thisNode.Tag as UnitRow;

                if (uRow == null)
                {
                    DisableAllContextMenus();
                    return;
                }

                // Add Base is always allowed. Add Conversion is offered only on a base.
                if (uRow.Id == uRow.BaseUnitId)
                {//base units Add Base, Add Conversion
                    // Edit and delete are allowed only for negative Ids, the units this form
                    // creates.
                    bool bRemove = uRow.Id < 0;
                    
                    EnableOrDisableContextMenuItem(EditMode.AddBase.ToString(), true);
                    buttonAddBase.Enabled = true;
                    EnableOrDisableContextMenuItem(EditMode.AddConversion.ToString(), true);
                    buttonAddConversion.Enabled = true;

                    EnableOrDisableContextMenuItem(EditMode.EditBase.ToString(), bRemove);
                    EnableOrDisableContextMenuItem(EditMode.EditConversion.ToString(), false);
                    EnableOrDisableContextMenuItem(EditMode.Delete.ToString(), bRemove);

                    buttonEdit.Enabled = bRemove;
                    buttonDelete.Enabled = bRemove;
                }
                else
                {//Add Base, Edit Removal
                    bool bRemove = uRow.Id < 0;

                    EnableOrDisableContextMenuItem(EditMode.AddBase.ToString(), true);
                    buttonAddBase.Enabled = true;
                    EnableOrDisableContextMenuItem(EditMode.AddConversion.ToString(), false);
                    buttonAddConversion.Enabled = false;
                    EnableOrDisableContextMenuItem(EditMode.EditBase.ToString(), false);
                    EnableOrDisableContextMenuItem(EditMode.EditConversion.ToString(), bRemove);
                    EnableOrDisableContextMenuItem(EditMode.Delete.ToString(), bRemove);

                    buttonEdit.Enabled = bRemove;
                    buttonDelete.Enabled = bRemove;
                }
                // With the mode at None this fills the grid read-only for the node.
                PopulateEditGrid();
                // The key is recorded last. EditUnit and the revert path both rely on it naming
                // the node that was set up.
                _lastTreeNodeKey = thisNode.Name;
            }
        }

        /// <summary>
        /// Right-clicking selects the node under the pointer before the menu opens, so the menu
        /// items reflect that node.
        /// </summary>
        private void treeViewUnits_MouseUp(object sender, MouseEventArgs e)
        {
            // If the MouseUp event is a right-click, display the context menu.
            if (e.Button == MouseButtons.Right)
            {
                Point ObjectPoint = new Point(e.X, e.Y);
                TreeNode tn = treeViewUnits.GetNodeAt(ObjectPoint);
                // This can raise the selection handler, which may prompt and then put the previous
                // node back.
                treeViewUnits.SelectedNode = tn;
                // If the selection change was refused or no node is under the pointer, the menu
                // isn't shown.
                if (tn != null && tn == treeViewUnits.SelectedNode)
                    this._cmUnitCmds.Show(treeViewUnits, ObjectPoint);
            }
        }


        #endregion
    }
}
