/*
 * Keeps one device type in the shared GlobalVariables.dsDeviceTypes dataset and in its file in
 * step with the form. A click on a mode radio button sets _CurrentRadioButton, and LoadUI rebuilds
 * the device type list for that mode. Choosing an entry sets _CurrentDeviceTypeRow, and
 * LoadDeviceType fills the fields from it. Save runs AllFieldsVerified and then SaveDeviceType,
 * which changes the shared dataset, copies this device type into a new dataset for the file, and
 * accepts or rejects the changes depending on whether the file was written. DeviceTypeEditing must
 * be set before the form loads, because the Load handler uses it to pick the starting mode and
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PowerLogic;
using PowerLogic.Globalization;
using PowerLogic.UserControls;
using ProfileEditor.Business;
using ProfileEditor.Data;

namespace ProfileEditor.UserControls
{
   /// <summary>
   /// Creates, copies, edits or deletes a device type: its name, category and subcategory, its
   /// driver and its tags. Each save writes the device type to its own file.
   /// </summary>
   public partial class frmAddEditDeviceType : PLWinForm
   {
      #region Private Members

      /// <summary>
      /// Static, so one publisher serves every instance; it is used only when a save fails.
      /// </summary>
      private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");

      private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

      /// <summary>
      /// Read by the Load handler to choose the mode and by LoadDeviceTypesList to preselect the
      /// combo entry; SaveDeviceType and buttonDelete_Click overwrite it.
      /// </summary>
      private DeviceTypes.DeviceTypeRow _rowDeviceTypeEditing = null;
      /// <summary>
      /// The device type chosen in the combo box: the source in Create From, the row itself in
      /// Edit Existing and Delete. Null in Create New.
      /// </summary>
      private DeviceTypes.DeviceTypeRow _CurrentDeviceTypeRow = null;
      /// <summary>
      /// Null until the first radio click, which the Load handler triggers. LoadUI and the save and
      /// validation code branch on which button this is.
      /// </summary>
      private RadioButton _CurrentRadioButton;
      /// <summary>
      /// Taken from the designer's font so the three non-selected buttons match it; _FontBold marks
      /// the selected mode.
      /// </summary>
      private Font _FontRegular;
      private Font _FontBold;

      #endregion

      #region Constructor

      public frmAddEditDeviceType()
      {
         // Only drivers and tags are filled here. The mode and the device type list wait for Load,
         // so a DeviceTypeEditing value set after construction still takes effect.
         InitializeComponent();
         //Set help file information for online help.
         this.HelpAssemblyName = "PLSCADA";
         InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());

         _FontRegular = radioButtonCreateNew.Font;
         _FontBold = new Font(_FontRegular, FontStyle.Bold);

         LoadDrivers();
         LoadTags();
      }

      #endregion

      #region Properties

      /// <summary>
      /// Gets or sets the device type being edited. After a save it is the saved row, after a
      /// delete it is null.
      /// </summary>
      public DeviceTypes.DeviceTypeRow DeviceTypeEditing
      {
         get { return _rowDeviceTypeEditing; }
         set { _rowDeviceTypeEditing = value; }
      }

      #endregion

      #region Private Methods

      private bool AllFieldsVerified()
      {
         // Every mode except Create New needs a chosen device type. The checks run in order, and
         // the first failure warns, focuses its control and returns false.
         if (_CurrentRadioButton != radioButtonCreateNew && _CurrentDeviceTypeRow == null)
         {
            return ShowWarning("frmaddeditdevicetype.selectdevicetype", "frmaddeditdevicetype.missingdevicetype", comboBoxDeviceType);
         }
         string strName = textBoxDeviceTypeName.Text.Trim();
         if (string.IsNullOrEmpty(strName))
         {
            return ShowWarning("frmaddeditdevicetype.enterdevicetypename", "frmaddeditdevicetype.missingdevicetypename", textBoxDeviceTypeName);
         }
         if (DeviceTypeAlreadyExists(strName))
         {
            return ShowWarning("frmaddeditdevicetype.duplicatedevicetype", "frmaddeditdevicetype.duplicatedevicetype2", textBoxDeviceTypeName);
         }
         // Both boxes are read-only and are filled only by the Categories dialog, so an empty box
         // means no category was chosen.
         if (string.IsNullOrEmpty(textBoxCategory.Text) || string.IsNullOrEmpty(textBoxSubcategory.Text))
         {
            return ShowWarning("frmaddeditdevicetype.selectcategory", "frmaddeditdevicetype.missingcategory", buttonCategories);
         }
         if (comboBoxDriver.SelectedIndex == -1)
         {
            return ShowWarning("frmaddeditdevicetype.selectdriver", "frmaddeditdevicetype.missingdriver", comboBoxDriver);
         }
         return true;
      }

      /// <summary>
      /// Copies every child row of one driver (tag addresses, parameters, ...) to another driver.
      /// </summary>
      private void CopyDriverRows(DeviceTypes.DriverRow driverFrom, DeviceTypes.DriverRow driverTo)
      {
         // Only direct child rows of the driver are copied; rows below them are not visited.
         foreach (DataRelation relation in driverFrom.Table.ChildRelations)
         {
            foreach (DataRow childRow in driverFrom.GetChildRows(relation))
            {
               // Null lets an auto-increment key take its next value.
               object[] aValues = childRow.ItemArray;
               foreach (DataColumn column in relation.ChildTable.Columns)
               {
                  if (column.AutoIncrement)
                  {
                     aValues[column.Ordinal] = null;
                  }
               }
               DataRow newRow = relation.ChildTable.NewRow();
               newRow.ItemArray = aValues;
               // Runs after ItemArray is set, because the copied values still carry the source
               // driver's key; SetParentRow points the copy at driverTo.
               newRow.SetParentRow(driverTo, relation);
               relation.ChildTable.Rows.Add(newRow);
            }
         }
      }

      /// <summary>
      /// Removes a row after its child rows, deepest first.
      /// </summary>
      private void DeleteRow(DataRow row)
      {
         // Depth-first: each child's own children are removed before the child, and the row itself
         // goes last.
         foreach (DataRelation relation in row.Table.ChildRelations)
         {
            foreach (DataRow childRow in row.GetChildRows(relation))
            {
               DeleteRow(childRow);
            }
         }
         // A row reached through a second relation is already Deleted, and a row added since the
         // last AcceptChanges becomes Detached on Delete, so only live rows are deleted.
         if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
         {
            row.Delete();
         }
      }

      /// <summary>
      /// A name is taken when another device type has it as display name or as name, in any case,
      /// because the name is also the name of the device type's file.
      /// </summary>
      private bool DeviceTypeAlreadyExists(string strName)
      {
         // The edited row is excluded only in Edit Existing, so keeping its own name passes. In
         // Create From the source's name counts as taken: copying "Meter X" without renaming
         // fails.
         return GlobalVariables.dsDeviceTypes.DeviceType.Any(x =>
            (string.Equals(x.DeviceTypeDisplayName, strName, StringComparison.OrdinalIgnoreCase) ||
             string.Equals(x.DeviceTypeName, strName, StringComparison.OrdinalIgnoreCase)) &&
            !(_CurrentRadioButton == radioButtonEditExisting && x == _CurrentDeviceTypeRow));
      }

      private string GetDeviceTypeFileName(string strDeviceTypeName)
      {
         // Name "Meter X" maps to "Meter X.xml" in strDeviceTypesLocation; SaveDeviceType and
         // buttonDelete_Click both rely on this mapping.
         return Path.Combine(GlobalVariables.strDeviceTypesLocation, strDeviceTypeName + ".xml");
      }

      /// <summary>
      /// The driver's rows of one tag in every table that holds TagID and Type (addresses,
      /// invalid tags, functional addressing).
      /// </summary>
      private List<DataRow> GetDriverTagRows(DeviceTypes.DriverRow driverRow, string strTagID, string strType)
      {
         List<DataRow> lstRows = new List<DataRow>();
         foreach (DataRelation relation in driverRow.Table.ChildRelations)
         {
            // Tables are picked by their columns, not their names. Values are compared as strings,
            // so numeric and text columns match alike.
            if (relation.ChildTable.Columns.Contains("TagID") && relation.ChildTable.Columns.Contains("Type"))
            {
               lstRows.AddRange(driverRow.GetChildRows(relation).Where(
                  x => x["TagID"].ToString() == strTagID && x["Type"].ToString() == strType));
            }
         }
         return lstRows;
      }

      /// <summary>
      /// The per-driver table that holds the address of a tag of this type.
      /// </summary>
      private DataTable GetTagTable(string strType)
      {
         // Type holds the TagType value as a decimal string. An unknown type returns null, and
         // SaveDeviceType then adds no address row for it.
         if (strType == ((int)TagType.RealTime).ToString())
         {
            return GlobalVariables.dsDeviceTypes.RealTimeTag;
         }
         else if (strType == ((int)TagType.OnBoardAlarm).ToString())
         {
            return GlobalVariables.dsDeviceTypes.OnBoardAlarmTag;
         }
         else if (strType == ((int)TagType.Control).ToString())
         {
            return GlobalVariables.dsDeviceTypes.ControlTag;
         }
         else if (strType == ((int)TagType.Reset).ToString())
         {
            return GlobalVariables.dsDeviceTypes.ResetTag;
         }
         return null;
      }

      private void LoadDeviceType()
      {
         // Clearing first means switching to another row, or to none, never leaves earlier values
         // behind; with no row the form stays blank for Create New.
         textBoxDeviceTypeName.Text = string.Empty;
         textBoxCategory.Text = string.Empty;
         textBoxSubcategory.Text = string.Empty;
         comboBoxDriver.SelectedIndex = -1;
         for (int i = 0; i < checkedListBoxTags.Items.Count; i++)
         {
            checkedListBoxTags.SetItemChecked(i, false);
         }

         if (_CurrentDeviceTypeRow != null)
         {
            textBoxDeviceTypeName.Text = _CurrentDeviceTypeRow.DeviceTypeDisplayName;
            textBoxCategory.Text = _CurrentDeviceTypeRow.Category;
            textBoxSubcategory.Text = _CurrentDeviceTypeRow.Subcategory;

            DeviceTypes.DriverRow[] aDriverRows = _CurrentDeviceTypeRow.GetDriverRows();
            // Only the first driver row is shown. If no listed driver has its name, the combo
            // stays at -1 and AllFieldsVerified blocks the save until one is chosen.
            if (aDriverRows.Length > 0)
            {
               for (int i = 0; i < comboBoxDriver.Items.Count; i++)
               {
                  if (((clsGroupType)comboBoxDriver.Items[i]).GroupName == aDriverRows[0].DriverName)
                  {
                     comboBoxDriver.SelectedIndex = i;
                  }
               }
            }

            foreach (DeviceTypes.TagRow tagRow in _CurrentDeviceTypeRow.GetTagRows())
            {
               for (int i = 0; i < checkedListBoxTags.Items.Count; i++)
               {
                  clsGroupType tag = (clsGroupType)checkedListBoxTags.Items[i];
                  // An item is ticked only when both its ID and its type match the Tag row, since
                  // the list items are keyed by that pair.
                  if (tag.GroupID.ToString() == tagRow.TagID && tag.GroupName == tagRow.Type)
                  {
                     checkedListBoxTags.SetItemChecked(i, true);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Lists the device types. Locked ones are listed only when bShowLocked is true (Create From).
      /// </summary>
      private void LoadDeviceTypesList(bool bShowLocked)
      {
         comboBoxDeviceType.Items.Clear();
         // Stays null until the selection change below sets it.
         _CurrentDeviceTypeRow = null;
         foreach (DeviceTypes.DeviceTypeRow deviceTypeRow in GlobalVariables.dsDeviceTypes.DeviceType.OrderBy(x => x.DeviceTypeDisplayName))
         {
            if (bShowLocked || !deviceTypeRow.Locked)
            {
               comboBoxDeviceType.Items.Add(new clsGroupType(deviceTypeRow.DeviceType_Id, deviceTypeRow.DeviceTypeName, deviceTypeRow.DeviceTypeDisplayName));
            }
         }

         if (comboBoxDeviceType.Items.Count > 0)
         {
            int iIndex = -1;
            if (_rowDeviceTypeEditing != null)
            {
               // A row missing from the list, such as a locked one in Edit Existing, finds -1, and
               // the first entry is chosen instead.
               iIndex = comboBoxDeviceType.FindStringExact(_rowDeviceTypeEditing.DeviceTypeDisplayName);
            }
            // The index-changed handler loads the chosen device type.
            comboBoxDeviceType.SelectedIndex = iIndex != -1 ? iIndex : 0;
         }
         else
         {
            // With no entries the index never changes, so the fields are cleared here directly.
            LoadDeviceType();
         }
      }

      private void LoadDrivers()
      {
         comboBoxDriver.Items.Clear();
         foreach (Drivers.DriverRow driverRow in GlobalVariables.dsSupportedDrivers.Driver.OrderBy(x => x.Name))
         {
            // The ID is unused for drivers; GroupName, the driver's Name, is what LoadDeviceType
            // matches and SaveDeviceType stores.
            comboBoxDriver.Items.Add(new clsGroupType(0, driverRow.Name,
               SupportedDriversExtensions.GetDriverDisplayName(GlobalVariables.dsSupportedDrivers, driverRow.Name)));
         }
      }

      /// <summary>
      /// Lists the standard and custom tags; each item keeps the TagID as GroupID and the type as
      /// GroupName.
      /// </summary>
      private void LoadTags()
      {
         checkedListBoxTags.Items.Clear();
         foreach (Tags.TagRow tagRow in GlobalVariables.dsTags.Tag.Concat(GlobalVariables.dsCustomTags.Tag).OrderBy(x => x.TagDisplayName))
         {
            // GroupID.ToString() is later compared with TagRow.TagID when loading and saving.
            checkedListBoxTags.Items.Add(new clsGroupType(Convert.ToInt64(tagRow.TagID), tagRow.Type, tagRow.TagDisplayName));
         }
      }

      private void LoadUI()
      {
         labelDeviceType.Text = string.Empty;
         // The list is used in every mode but Create New. Delete is enabled only in Delete mode
         // and Save in every other mode.
         comboBoxDeviceType.Enabled = _CurrentRadioButton != radioButtonCreateNew;
         buttonDelete.Enabled = _CurrentRadioButton == radioButtonDelete;
         buttonSave.Enabled = _CurrentRadioButton != radioButtonDelete;

         if (_CurrentRadioButton == radioButtonCreateNew)
         {
            comboBoxDeviceType.Items.Clear();
            _CurrentDeviceTypeRow = null;
            LoadDeviceType();
         }
         else if (_CurrentRadioButton == radioButtonCreateFrom)
         {
            labelDeviceType.Text = _UserControlsResources.GetString("frmaddeditdevicetype.createfromdevicetype");
            // Create From lists locked device types too; Edit Existing and Delete list only
            // unlocked ones, so locked types cannot be changed or removed here.
            LoadDeviceTypesList(true);
         }
         else if (_CurrentRadioButton == radioButtonEditExisting)
         {
            labelDeviceType.Text = _UserControlsResources.GetString("frmaddeditdevicetype.editdevicetype");
            LoadDeviceTypesList(false);
         }
         else
         {
            labelDeviceType.Text = _UserControlsResources.GetString("frmaddeditdevicetype.deletedevicetype");
            LoadDeviceTypesList(false);
         }
      }

      /// <summary>
      /// Writes the device type into dsDeviceTypes and its file. Create New and Create From add
      /// a custom, unlocked device type with one driver; Create From also copies the source
      /// driver's rows. Ticked tags get a Tag row and an empty address row if they have none,
      /// unticked tags lose theirs.
      /// </summary>
      private bool SaveDeviceType()
      {
         DeviceTypes dsDeviceTypes = GlobalVariables.dsDeviceTypes;
         string strName = textBoxDeviceTypeName.Text.Trim();
         // AllFieldsVerified has already ensured a driver is selected, so SelectedItem is not
         // null.
         string strDriverName = ((clsGroupType)comboBoxDriver.SelectedItem).GroupName;
         string strOldName = null;
         DeviceTypes.DeviceTypeRow deviceTypeRow;
         DeviceTypes.DriverRow driverRow;

         this.Cursor = Cursors.WaitCursor;
         if (_CurrentRadioButton == radioButtonEditExisting)
         {
            deviceTypeRow = _CurrentDeviceTypeRow;
            strOldName = deviceTypeRow.DeviceTypeName;
            deviceTypeRow.DeviceTypeDisplayName = strName;
            // The entered text becomes both the name and the display name; strOldName keeps the
            // old name so the old file can be found after a rename.
            deviceTypeRow.DeviceTypeName = strName;
            deviceTypeRow.Category = textBoxCategory.Text;
            deviceTypeRow.Subcategory = textBoxSubcategory.Text;
            // Needs at least one driver row; only the first is changed.
            driverRow = deviceTypeRow.GetDriverRows()[0];
            driverRow.DriverName = strDriverName;
         }
         else
         {
            deviceTypeRow = dsDeviceTypes.DeviceType.AddDeviceTypeRow(strName, strName, textBoxCategory.Text, textBoxSubcategory.Text, true, false);
            driverRow = dsDeviceTypes.Driver.AddDriverRow(deviceTypeRow, strDriverName, true, false);
            if (_CurrentRadioButton == radioButtonCreateFrom)
            {
               // The copy runs before the tag loop, so copied rows for ticked tags are kept and
               // those for unticked tags are deleted below.
               CopyDriverRows(_CurrentDeviceTypeRow.GetDriverRows()[0], driverRow);
            }
         }

         for (int i = 0; i < checkedListBoxTags.Items.Count; i++)
         {
            clsGroupType tag = (clsGroupType)checkedListBoxTags.Items[i];
            string strTagID = tag.GroupID.ToString();
            string strType = tag.GroupName;
            // Every listed tag is visited, ticked or not, so the Tag and address rows end up
            // matching the ticks exactly.
            DeviceTypes.TagRow tagRow = deviceTypeRow.GetTagRows().FirstOrDefault(x => x.TagID == strTagID && x.Type == strType);
            List<DataRow> lstDriverTagRows = GetDriverTagRows(driverRow, strTagID, strType);
            if (checkedListBoxTags.GetItemChecked(i))
            {
               if (tagRow == null)
               {
                  dsDeviceTypes.Tag.AddTagRow(deviceTypeRow, strTagID, strType);
               }
               DataTable table = GetTagTable(strType);
               // At most one address row is added per tag table; an existing row, copied or from
               // an earlier save, is kept with its address.
               if (table != null && !lstDriverTagRows.Any(x => x.Table == table))
               {
                  // The address stays empty; the device type page shows it as invalid until it
                  // is entered.
                  DataRow newRow = table.NewRow();
                  // Only the columns this table has are set, to empty strings.
                  foreach (string strColumn in new string[] { "Address", "OnCommand", "OffCommand", "Command" })
                  {
                     if (table.Columns.Contains(strColumn))
                     {
                        newRow[strColumn] = string.Empty;
                     }
                  }
                  newRow["TagID"] = strTagID;
                  newRow["Type"] = strType;
                  newRow.SetParentRow(driverRow);
                  table.Rows.Add(newRow);
               }
            }
            else
            {
               if (tagRow != null)
               {
                  tagRow.Delete();
               }
               foreach (DataRow row in lstDriverTagRows)
               {
                  row.Delete();
               }
            }
         }

         bool bSaved;
         using (DeviceTypes deviceTypeDataSet = new DeviceTypes())
         {
            // Only this device type, with its tags and driver, goes into the file.
            deviceTypeDataSet.DeviceType.ImportRow(deviceTypeRow);
            deviceTypeDataSet.Version.AddVersionRow(
               deviceTypeRow,
               GlobalVariables.strProductVersion,
               GlobalVariables.strDeviceTypesFileVersion);
            clsDALlib.ImportDataSetRows(deviceTypeDataSet, dsDeviceTypes.Tag.TableName, deviceTypeRow.GetTagRows(), null);
            clsDALlib.ImportDataSetRows(deviceTypeDataSet, dsDeviceTypes.Driver.TableName, deviceTypeRow.GetDriverRows(), null);
            // The file is written only from the new dataset; whether it was written decides the
            // commit or rollback below.
            bSaved = clsDALlib.SaveDeviceTypeDataSet(deviceTypeDataSet);
         }
         this.Cursor = Cursors.Default;

         if (!bSaved)
         {
            // Rolls back every change since the last AcceptChanges, which includes all row edits,
            // adds and deletes this save made. Save and Delete both accept their changes, so
            // earlier saves survive.
            dsDeviceTypes.RejectChanges();
            RtlMessageBox.Show(this,
               _UserControlsResources.GetString("frmaddeditdeviceprofile.unabletosavefile") + strName,
               _UserControlsResources.GetString("frmaddeditdeviceprofile.error"),
               MessageBoxButtons.OK, MessageBoxIcon.Error);
            _ePublisher.Publish(new PMOApplicationException(
               "frmAddEditDeviceType - SaveDeviceType(): Unable to save device type: " + strName,
               EventLogEntryType.Error));
            return false;
         }

         // A renamed device type leaves its old file behind.
         if (strOldName != null && !string.Equals(strOldName, strName, StringComparison.OrdinalIgnoreCase) &&
             File.Exists(GetDeviceTypeFileName(strOldName)))
         {
            File.Delete(GetDeviceTypeFileName(strOldName));
         }
         // Commits the changes, so a later RejectChanges cannot undo this save.
         dsDeviceTypes.AcceptChanges();
         _rowDeviceTypeEditing = deviceTypeRow;
         return true;
      }

      private bool ShowWarning(string strMessageKey, string strTitleKey, Control control)
      {
         // Always returns false, so callers can return its result as the failed check.
         RtlMessageBox.Show(this, _UserControlsResources.GetString(strMessageKey),
                            _UserControlsResources.GetString(strTitleKey),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
         control.Focus();
         return false;
      }

      #endregion

      #region Event Handlers

      private void buttonCategories_Click(object sender, EventArgs e)
      {
         using (frmSetUpCategories frm = new frmSetUpCategories())
         {
            frm.CategoryToEdit = textBoxCategory.Text;
            frm.SubcategoryToEdit = textBoxSubcategory.Text;
            // Only OK changes the category fields; Cancel keeps the previous choice.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
               textBoxCategory.Text = frm.SelectedCategory;
               textBoxSubcategory.Text = frm.SelectedSubcategory;
            }
         }
      }

      private void buttonDelete_Click(object sender, EventArgs e)
      {
         if (_CurrentDeviceTypeRow == null)
         {
            ShowWarning("frmaddeditdevicetype.selectdevicetype", "frmaddeditdevicetype.missingdevicetype", comboBoxDeviceType);
            return;
         }

         if (RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdevicetype.deletedevicetypeconfirm"),
                                _UserControlsResources.GetString("frmaddeditdeviceprofile.confirm"),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
         {
            // The file name is taken before DeleteRow, because a deleted row's values can no
            // longer be read.
            string strFileToDelete = GetDeviceTypeFileName(_CurrentDeviceTypeRow.DeviceTypeName);
            if (File.Exists(strFileToDelete))
            {
               File.Delete(strFileToDelete);
            }
            DeleteRow(_CurrentDeviceTypeRow);
            // AcceptChanges removes the deleted rows from the dataset for good; this path has no
            // rollback.
            GlobalVariables.dsDeviceTypes.AcceptChanges();

            _rowDeviceTypeEditing = null;
            // The mode is still Delete, so the list is rebuilt without the removed type and its
            // first entry is selected.
            LoadUI();
         }
      }

      private void buttonSave_Click(object sender, EventArgs e)
      {
         // && short-circuits, so nothing is saved unless every check passed.
         if (AllFieldsVerified() && SaveDeviceType())
         {
            this.DialogResult = DialogResult.OK;
         }
      }

      private void comboBoxDeviceType_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Reset first so an empty selection leaves no row chosen.
         _CurrentDeviceTypeRow = null;
         clsGroupType deviceType = comboBoxDeviceType.SelectedItem as clsGroupType;
         if (deviceType != null)
         {
            _CurrentDeviceTypeRow = GlobalVariables.dsDeviceTypes.DeviceType.FirstOrDefault(x => x.DeviceType_Id == deviceType.GroupID);
         }
         LoadDeviceType();
      }

      private void frmAddEditDeviceType_Load(object sender, EventArgs e)
      {
         // Locked device types open in Create From, because Edit Existing lists only unlocked ones.
         RadioButton radioButton = radioButtonCreateNew;
         if (_rowDeviceTypeEditing != null)
         {
            radioButton = _rowDeviceTypeEditing.Locked ? radioButtonCreateFrom : radioButtonEditExisting;
         }
         radioButton.Checked = true;
         // Setting Checked from code does not raise Click, so the handler is called directly to
         // set the mode and fill the form.
         radioButton_Click(radioButton, null);
      }

      private void radioButton_Click(object sender, EventArgs e)
      {
         RadioButton btn = sender as RadioButton;
         // A repeat click on the current mode returns early, so the form is not reloaded and edits
         // in progress are kept.
         if (btn == null || btn == _CurrentRadioButton)
         {
            return;
         }

         radioButtonCreateNew.Font = _FontRegular;
         radioButtonCreateFrom.Font = _FontRegular;
         radioButtonEditExisting.Font = _FontRegular;
         radioButtonDelete.Font = _FontRegular;

         btn.Font = _FontBold;
         _CurrentRadioButton = btn;

         LoadUI();
      }

      #endregion
   }
}
