/*
 * Lets a user pick a device type and edit the per-driver settings of its tags, shown by group in a
 * shared tree and in the grid of the selected setup-option tab. Selecting a device type sets
 * _CurrentDriverRow; RefreshView rebuilds the columns and tree, which fills _GroupTags, and
 * LoadDataGrid loads the chosen group's tags. Edits set _bDeviceTypeChanged; SaveDataGrid copies
 * grid values into GlobalVariables.dsDeviceTypes and SaveToDataSet writes the device type out.
 * CreateCSV and Print walk the tag kinds in _strPrintGroupOrder, keeping their position in fields
 * across PrintPage calls.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using ProfileEditor.Data;
using PowerLogic;
using ProfileEditor.Business;
using PowerLogic.UserControls;
using PowerLogic.Globalization;

namespace ProfileEditor.UserControls
{
	/// <summary>
	/// Functionality page built on ucFunctionality; its overrides (FillComboBox, LoadTreeView,
	/// LoadDataGrid, SaveDataGrid, SaveToDataSet, Print, CreateCSV, Discard) are the entry points
	/// the base class declares, while the combo box, tab control and progress bar come from the
	/// base class and the tree from GlobalVariables.
	/// </summary>
	public class ucDeviceTypeTags : ProfileEditor.UserControls.ucFunctionality
	{
		/// <summary>
		/// Failures caught in CreateCSV, Print and pd_PrintPage, and lookup misses in LoadDataGrid
		/// and SaveDataGrid, are reported through this shared publisher instead of being thrown.
		/// </summary>
		private static PMOExceptionPublisher _ePublisher = new 
			PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Display name that FillComboBox tries to select again after rebuilding the list; set by
		/// buttonAddEdit_Click. When empty or no longer listed, the first item is selected.
		/// </summary>
		private string _strDeviceTypeEditing = "";

		/// <summary>
		/// Working table of TagID, Type and GroupName rows for the tags of the current setup
		/// option. LoadTreeView clears and refills it through AddTagGroupToTree; LoadDataGrid
		/// selects from it by the chosen node's group name, and SaveDataGrid by group name, TagID
		/// and Type.
		/// </summary>
		private GroupTags _GroupTags = new GroupTags();
		/// <summary>
		/// Driver row of the selected device type; null when nothing is selected or the combo box
		/// is empty. Most code below reads DriverName, Driver_Id, IsLocked and DeviceTypeRow from
		/// it.
		/// </summary>
		private ProfileEditor.Data.DeviceTypes.DriverRow _CurrentDriverRow;
		/// <summary>
		/// Print cursor, together with the two index fields below: kind index into
		/// _strPrintGroupOrder, group index within that kind's list, and tag index within the
		/// group. They outlive each pd_PrintPage call so the next page continues where the last one
		/// stopped, and they go back to zero when the document ends.
		/// </summary>
		private int _iCurrentPrintGroup = 0;
		/// <summary>
		/// List of the kind being printed or written, one of the four group lists declared below.
		/// </summary>
		private SortedList _slCurrentPrintList = null;
		private int _iCurrentPrintListIndex = 0;
		private int _iCurrentPrintListIndex2 = 0;
		/// <summary>
		/// Tab whose grid LoadDataGrid filled last. SaveDataGrid reads this tab rather than
		/// SelectedTab, because tabControlSetupOptions_SelectedIndexChanged saves after the tab has
		/// already switched.
		/// </summary>
		private System.Windows.Forms.TabPage _CurrentSetupOption;
		/// <summary>
		/// Inner list of the group being written: tag display name to "TagID_Type".
		/// </summary>
		private SortedList _slCurrentTagList = null;
		/// <summary>
		/// Set by grid edits and address dialogs; cleared by RefreshView, buttonAddEdit_Click and a
		/// successful SaveToDataSet. SaveDataGrid and both save prompts do nothing while it is
		/// false.
		/// </summary>
		private bool _bDeviceTypeChanged = false;
		/// <summary>
		/// True until the title block is drawn; pd_PrintPage draws the full heading only while it
		/// is true, and sets it back when the document ends so a second run from the preview starts
		/// over.
		/// </summary>
		private bool _bFirstPage;
		private int _iPageNum = 1;

		private System.Windows.Forms.Button buttonAddEdit;
		private System.Windows.Forms.Label labelCategoryAndSubcategory;

		/// <summary>
		/// Filled by the Get...ListForPrinting methods: each maps a group name to an inner
		/// SortedList of tag display name to "TagID_Type", so groups and tags come out ordered by
		/// key.
		/// </summary>
		private SortedList _slControlTags = null;
		private SortedList _slOnBoardAlarmTags = null;
		/// <summary>
		/// Columns for the kind being output, keyed 1, 2, 3 in the order found, each value
		/// "Name_DisplayName_PrintWidth". A value that does not split into exactly three parts on
		/// '_' is skipped wherever it is read.
		/// </summary>
		private SortedList _slPrintProperties = null;
		private SortedList _slRealTimeTags = null;
		private SortedList _slResetTags = null;

		/// <summary>
		/// Created once per control and used by pd_PrintPage for cell text, headings, column
		/// headers and the title.
		/// </summary>
		private Font _printFont = new Font("Arial", 10);
		private Font _printBoldFont = new Font("Arial", 12, FontStyle.Bold); 
		private Font _printBoldUnderlinedFont = new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline); 
		private Font _printBigFont = new Font("Arial", 18, FontStyle.Bold);

		/// <summary>
		/// Order in which CSV and print output the four tag kinds. The names are also matched,
		/// ignoring case, against setup option names in GetPrintableColumns, and the switch
		/// statements in CreateCSV and pd_PrintPage recognise these exact strings.
		/// </summary>
		private string[] _strPrintGroupOrder = 
			{ "RealTimeTags", "OnboardAlarmTags", "ControlTags", "ResetTags" };

		private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

		/// <summary>
		/// Setup options of the current functionality, loaded by CreateCSV and Print before
		/// GetPrintableColumns iterates them.
		/// </summary>
		private ProfileEditor.Data.Functionalities.SetupOptionsRow[] _rowSetupOptions;

		/// <summary>
		/// Wires the tab change handler, turns the group-type combo box into a dialog opener by
		/// disabling its drop-down so it raises OpenDialog, and places the add/edit button and the
		/// category label through the base class's AddControl.
		/// </summary>
		public ucDeviceTypeTags()
		{			
			InitializeComponent();

			this.SetupOptionTab.SelectedIndexChanged += new System.EventHandler(this.tabControlSetupOptions_SelectedIndexChanged);
			this.ComboBoxGroupType.AllowDropDown = false;
			this.ComboBoxGroupType.OpenDialog += new System.EventHandler(this.ComboBoxGroupType_OpenDialog);
			this.AddControl(this.buttonAddEdit, 2, 1, 1, 1);
			this.buttonAddEdit.TabIndex = 1;
			// Replaces the designer text with the localised string.
			this.buttonAddEdit.Text = _UserControlsResources.GetString("ucdevicetypetags.addedit");
			this.AddControl(this.labelCategoryAndSubcategory, 1, 2, 1, 1);
		}

		/// <summary>
		/// Asks whether to save pending changes. Yes writes the device type through SaveToDataSet;
		/// No calls RejectChanges on the whole GlobalVariables.dsDeviceTypes, dropping every
		/// pending change in it, not only this device type's. The changed flag is left as is on No;
		/// callers clear it through RefreshView or directly.
		/// </summary>
		private void SaveDeviceType()
		{
			this.Cursor = Cursors.WaitCursor;
			if (_bDeviceTypeChanged)
			{
				// Runs before the prompt so values still in the grid are part of what is saved or
				// rejected.
				this.SaveDataGrid();

				if (RtlMessageBox.Show(this, 
					_UserControlsResources.GetString("frmaddeditdevicetype.savedevicetype"),
					_UserControlsResources.GetString("frmaddeditdeviceprofile.confirm"),
					MessageBoxButtons.YesNo, 
					MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.SaveToDataSet();
				}
				else
				{
					GlobalVariables.dsDeviceTypes.RejectChanges();
				}
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same prompt as SaveDeviceType but with OK and Cancel. Returns false only when the user
		/// cancels, and the changes then stay pending rather than being rejected. With no pending
		/// change it returns true without asking.
		/// </summary>
		private bool SaveDeviceTypeWithCancel()
		{
			bool bResult = true;

			this.Cursor = Cursors.WaitCursor;
			if (_bDeviceTypeChanged)
			{
				this.SaveDataGrid();

				if (RtlMessageBox.Show(this, 
					_UserControlsResources.GetString("frmaddeditdevicetype.savedevicetypecancel"),
					_UserControlsResources.GetString("frmaddeditdeviceprofile.confirm"),
					MessageBoxButtons.OKCancel, 
					MessageBoxIcon.Question) == DialogResult.OK)
				{
					this.SaveToDataSet();
				}
				else
				{
					bResult = false;
				}
			}
			this.Cursor = Cursors.Default;

			return bResult;
		}

		/// <summary>
		/// Runs in place of a drop-down. Pending edits are settled first, then frmSelectDevice
		/// picks a device type and driver. The chosen driver row is kept as is: the
		/// selection-changed handler is detached while the combo index moves, because that handler
		/// calls SetCurrentDeviceType, which would replace the choice with the device type's first
		/// driver row.
		/// </summary>
		private void ComboBoxGroupType_OpenDialog(object sender, System.EventArgs e)
		{
			SaveDeviceType();
			using (frmSelectDevice frm = new frmSelectDevice())
			{
				frm.LoadUI(_CurrentDriverRow);
				if (frm.ShowDialog() == DialogResult.OK)
				{
					_CurrentDriverRow = frm.SelectedDriver;
					ComboBoxGroupType.SelectedIndexChanged -= new System.EventHandler(this.comboBoxGroupType_SelectedIndexChanged);
					ComboBoxGroupType.SelectedIndex = ComboBoxGroupType.FindStringExact(_CurrentDriverRow.DeviceTypeRow.DeviceTypeDisplayName);
					ComboBoxGroupType.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroupType_SelectedIndexChanged);
					RefreshView();
				}
			}
		}

		/// <summary>
		/// Forgets the tree selections stored for this functionality, sets the selected combo
		/// item's GroupName to the protocol of the current driver, which can differ from the
		/// protocol of the first driver the item was built with, then rebuilds grid columns and the
		/// tree.
		/// </summary>
		private void RefreshView()
		{
			clsTreeLib.ClearAllSelectedTreeViewIndexes(GlobalVariables.iCurrentFunctionalityId);
			if (_CurrentDriverRow != null)
			{
				ProfileEditor.Data.Protocols.ProtocolRow protocolRow =
					clsDALlib.LookUpProtocol(_CurrentDriverRow.DriverName);
				if (protocolRow != null)
				{
					clsGroupType protocol = ComboBoxGroupType.SelectedItem as clsGroupType;
					if (protocol != null)
					{
						protocol.GroupName = protocolRow.Name;
					}
				}
			}			
			SetupDataGridColumns(ComboBoxGroupType, new EventArgs());
			LoadTreeView();

			// Cleared after the reload, so the freshly loaded view starts with no pending change.
			_bDeviceTypeChanged = false;
		}

		/// <summary>
		/// Records one tag under its group and makes sure the tree has a node for that group. The
		/// group name comes from the tag's RTMetadataField2; the node uses the group name as both
		/// key and text, so a later tag of the same group finds the key and adds no node. Unknown
		/// tags are skipped.
		/// </summary>
		private void AddTagGroupToTree(string strTagID, string strTagType)
		{
			ProfileEditor.Data.Tags.TagRow tag = clsDALlib.LookUpTag(strTagID, strTagType);
			if (tag != null)
			{
				string groupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
				this._GroupTags.GroupTag.AddGroupTagRow(strTagID, strTagID, strTagType, groupName, false, false);

				if (!GlobalVariables.treeViewTags.Nodes.ContainsKey(groupName))
				{
					PLTreeviewHelper.InsertNodeAlphabetically(GlobalVariables.treeViewTags.Nodes, groupName, groupName, "");
				}
			}
		}

		#region Overrides
		/// <summary>
		/// Writes the current driver's tag definitions to a CSV file: a title, date and device
		/// type, then for each kind in _strPrintGroupOrder a heading, a header row and one block
		/// per group with one quoted line per tag. Exceptions are published, and the writer is
		/// disposed in finally either way.
		/// </summary>
		public override void CreateCSV()
		{
			StreamWriter sw = null;
			try
			{
				if (_CurrentDriverRow == null)
				{
					PowerLogic.UserControls.RtlMessageBox.Show(this,
						_UserControlsResources.GetString("frmaddeditdeviceprofile.selectdevicetype"),
						_UserControlsResources.GetString("frmaddeditdeviceprofile.missingdevicetype"),
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					this.ComboBoxGroupType.Focus();
					return;
				}
				// GetPrintableColumns iterates these rows; with no setup options for the
				// functionality no columns can be chosen, so the export stops here.
				this._rowSetupOptions = (ProfileEditor.Data.Functionalities.SetupOptionsRow[])GlobalVariables.dsFunctionalities.SetupOptions.Select("Functionality_ID = " + GlobalVariables.iCurrentFunctionalityId.ToString());
				if (_rowSetupOptions.Length == 0)
				{
					_ePublisher.Publish(new PMOApplicationException(
						"ucDeviceTypeTags - CreateCSV(): " + "Unable to find the Setup Options for the current functionality",
						null,
						System.Diagnostics.EventLogEntryType.Error));
					return;
				}

				string fileName = string.Empty;
				using (SaveFileDialog saveFileDialog = new SaveFileDialog())
				{
					saveFileDialog.FileName = this._CurrentDriverRow.DeviceTypeRow.DeviceTypeDisplayName;
					saveFileDialog.Filter = "csv files (*.csv)|*.csv";
					saveFileDialog.RestoreDirectory = true;

					if (saveFileDialog.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					// EndsWith is case sensitive, so "tags.CSV" goes through ChangeExtension and
					// becomes "tags.csv", and "tags" also becomes "tags.csv".
					if (saveFileDialog.FileName.EndsWith(".csv"))
					{
						fileName = saveFileDialog.FileName;
					}
					else
					{
						fileName = Path.ChangeExtension(saveFileDialog.FileName, ".csv");
					}
				}

				this.Cursor = Cursors.WaitCursor;

				// Building the four print lists here both refreshes the data the loop reads and
				// supplies the counts summed into the maximum.
				this.Progress.Value = 0;
				this.Progress.Maximum = 0;
				this.Progress.Maximum += GetControlTagsListForPrinting();
				this.Progress.Maximum += GetOnBoardAlarmTagsListForPrinting();
				this.Progress.Maximum += GetRealTimeTagsListForPrinting();
				this.Progress.Maximum += GetResetTagsListForPrinting();

				this.Progress.Visible = true;
				Application.DoEvents();

				// The loops below start from these fields, so they must be zero for the export to
				// cover everything.
				this._iCurrentPrintGroup = 0;
				this._iCurrentPrintListIndex = 0;
				this._iCurrentPrintListIndex2 = 0;

				// Loads columns for kind index 0; the loop reloads them after each increment of
				// _iCurrentPrintGroup so each kind uses its own columns.
				GetPrintableColumns();

				sw = GetStreamWriter(fileName);

				sw.WriteLine(_UserControlsResources.GetString("ucdevicetype.tagdefinitions"));
				sw.WriteLine("");
				sw.WriteLine(_UserControlsResources.GetString("ucdevicetype.date") + " " + DateTime.Now.ToShortDateString());
				sw.WriteLine("");
				sw.WriteLine(_UserControlsResources.GetString("ucdevicetype.devicetype") + " " + this._CurrentDriverRow.DeviceTypeRow.DeviceTypeDisplayName);
				sw.WriteLine("");

				for (int i = this._iCurrentPrintGroup; i < this._strPrintGroupOrder.Length; i++)
				{
					string printGroup = this._strPrintGroupOrder[i];
					switch (printGroup)
					{
						case "RealTimeTags":
							sw.WriteLine(_UserControlsResources.GetString("ucdevicetype.realtimetags"));
							this._slCurrentPrintList = this._slRealTimeTags;
							break;
						case "OnboardAlarmTags":
							sw.WriteLine(_UserControlsResources.GetString("ucdevicetype.onboardalarmtags"));
							this._slCurrentPrintList = this._slOnBoardAlarmTags;
							break;
						case "ControlTags":
							sw.WriteLine(_UserControlsResources.GetString("ucdevicetype.controltags"));
							this._slCurrentPrintList = this._slControlTags;
							break;
						case "ResetTags":
							sw.WriteLine(_UserControlsResources.GetString("ucdevicetype.resettags"));
							this._slCurrentPrintList = this._slResetTags;
							break;
					}
					sw.WriteLine("");

					// The header string ends with a comma, dropped before writing: "Tag,Address,"
					// becomes "Tag,Address". With no printable columns the string is empty and no
					// header line is written.
					string columnHeaders = this.GetCSVColumnHeaders();
					if (columnHeaders.Length > 1)
					{
						sw.WriteLine(columnHeaders.Substring(0, columnHeaders.Length - 1));
					}

					for (int j = this._iCurrentPrintListIndex; j < this._slCurrentPrintList.Count; j++)
					{
						// Group name line, followed by the group's tags in display-name order.
						sw.WriteLine(this._slCurrentPrintList.GetKey(j).ToString());
						this._slCurrentTagList = (SortedList)this._slCurrentPrintList.GetByIndex(j);
						for (int k = this._iCurrentPrintListIndex2; k < this._slCurrentTagList.Count; k++)
						{
							// Values are "TagID_Type"; a TagID containing '_' splits into more
							// than two parts and that tag is not written.
							string[] TagInfo = this._slCurrentTagList.GetByIndex(k).ToString().Split('_');
							if (TagInfo.Length == 2)
							{
								ProfileEditor.Data.Tags.TagRow tag = clsDALlib.LookUpTag(TagInfo[0], TagInfo[1]);
								if (tag != null)
								{
									CreateCSVWriteTagInfo(sw, TagInfo, tag);
									// Steps only for tags actually written.
									Progress.PerformStep();
								}
							}
						}
						this._iCurrentPrintListIndex2 = 0;
						sw.WriteLine("");
					}
					this._iCurrentPrintListIndex = 0;
					this._iCurrentPrintListIndex2 = 0;
					this._iCurrentPrintGroup++;
					// Fetches columns for the next kind; after the last one the index equals the
					// array length and GetPrintableColumns returns without changing the list.
					GetPrintableColumns();
					sw.WriteLine("");

				}
				this._iCurrentPrintGroup = 0;
				this._iCurrentPrintListIndex = 0;
				this._iCurrentPrintListIndex2 = 0;

				sw.WriteLine("");
				sw.WriteLine("");

				this.Progress.Visible = false;
				this.Cursor = Cursors.Default;
			}
			catch (Exception exc)
			{
				this.Cursor = Cursors.Default;
				_ePublisher.Publish(new PMOApplicationException(
					"ucDeviceTypeTags - CreateCSV(): " + exc.Message,
					exc.InnerException,
					System.Diagnostics.EventLogEntryType.Error));
			}
			finally
			{
				if (sw != null)
				{
					sw.Dispose();
				}
			}
		}

		/// <summary>
		/// Builds one CSV line for a tag. For each printable column the value comes from the
		/// driver's device-type tag row when that row has the column, otherwise from the master tag
		/// row; a column found in neither adds no cell. Each cell is wrapped in double quotes and
		/// the trailing comma is dropped.
		/// </summary>
		private void CreateCSVWriteTagInfo(StreamWriter sw, string[] TagInfo, ProfileEditor.Data.Tags.TagRow tag)
		{
			System.Data.DataRow[] deviceTag = null;

			// TagInfo[1] is the tag type as the decimal string of a TagType value; an unknown type
			// leaves deviceTag null and only master tag values are used.
			if (TagInfo[1] == ((int)TagType.RealTime).ToString())
			{
				deviceTag = new System.Data.DataRow[]{clsDALlib.LookUpDeviceTypeRealTimeTag(
														TagInfo[0],
														TagInfo[1],
														this._CurrentDriverRow.DeviceTypeRow,
														this._CurrentDriverRow.DriverName)};
			}
			else if (TagInfo[1] == ((int)TagType.OnBoardAlarm).ToString())
			{
				deviceTag = new System.Data.DataRow[]{clsDALlib.LookUpDeviceTypeOnBoardTag(
														TagInfo[0],
														TagInfo[1],
														this._CurrentDriverRow.DeviceTypeRow,
													this._CurrentDriverRow.DriverName)};
			}
			else if (TagInfo[1] == ((int)TagType.Control).ToString())
			{
				deviceTag = new System.Data.DataRow[]{clsDALlib.LookUpDeviceTypeControlTag(
														TagInfo[0],
														TagInfo[1],
														this._CurrentDriverRow.DeviceTypeRow,
													this._CurrentDriverRow.DriverName)};
			}
			else if (TagInfo[1] == ((int)TagType.Reset).ToString())
			{
				deviceTag = new System.Data.DataRow[]{clsDALlib.LookUpDeviceTypeResetTag(
														TagInfo[0],
														TagInfo[1],
														this._CurrentDriverRow.DeviceTypeRow,
													this._CurrentDriverRow.DriverName)};
			}
			// Collapses a one-element array holding null to null, so the loop below only has to
			// test for null.
			if (deviceTag == null || deviceTag[0] == null)
			{
				deviceTag = null;
			}

			string tagInfo = "";
			foreach (string property in _slPrintProperties.Values)
			{
				string[] propertyList = property.Split('_');
				if (propertyList.Length == 3)
				{
					if (deviceTag != null &&
						deviceTag.Length != 0 &&
						deviceTag[0].Table.Columns.Contains(propertyList[0]))
					{
						tagInfo += "\"" + deviceTag[0][propertyList[0]].ToString() + "\",";
					}
					else if (tag.Table.Columns.Contains(propertyList[0]))
					{
						tagInfo += "\"" + tag[propertyList[0]].ToString() + "\",";
					}
				}
			}
			if (tagInfo.Length > 1)
			{
				sw.WriteLine(tagInfo.Substring(0, tagInfo.Length - 1));
			}
		}

		/// <summary>
		/// Returns the display names of the printable columns, each followed by a comma, e.g.
		/// "Tag,Address,". It keeps only entries that split into exactly three parts, the same
		/// filter CreateCSVWriteTagInfo applies.
		/// </summary>
		private string GetCSVColumnHeaders()
		{
			string headersForPrinting = "";
			foreach (string property in _slPrintProperties.Values)
			{
				string[] propertyList = property.Split('_');
				if (propertyList.Length == 3)
				{
					headersForPrinting += propertyList[1] + ",";
				}
			}
			return headersForPrinting;
		}

		/// <summary>
		/// Ownership moves to tempWriter before writer is set to null. The finally block
		/// therefore disposes the writer only if something fails between construction and hand-off.
		/// The caller owns and disposes the writer it gets back.
		/// </summary>
		private static StreamWriter GetStreamWriter(string filepath)
		{
			StreamWriter writer = null;
			StreamWriter tempWriter = null;
			try
			{
				// If the constructor throws, writer is still null, nothing is disposed and the
				// exception reaches the caller.
				writer = new StreamWriter(filepath);
				tempWriter = writer;
				writer = null;
			}
			finally
			{
				if (writer != null)
				{
					writer.Dispose();
				}
			}
			return tempWriter;
		}

		/// <summary>
		/// RejectChanges covers the whole GlobalVariables.dsDeviceTypes, not only the device type
		/// on screen.
		/// </summary>
		public override void Discard()
		{
			ProfileEditor.Business.GlobalVariables.dsDeviceTypes.RejectChanges();
		}

		/// <summary>
		/// Rebuilds the device type list sorted by display name and selects one with the
		/// selection-changed handler detached, so SaveDeviceType and RefreshView do not run on each
		/// index change; it then sets the current driver, refreshes the view once and reattaches
		/// the handler. Removing a handler that is not attached has no effect.
		/// </summary>
		public override void FillComboBox()
		{
			ComboBoxGroupType.SelectedIndexChanged -= new System.EventHandler(this.comboBoxGroupType_SelectedIndexChanged);
			ComboBoxGroupType.SelectedIndexChanged -= new System.EventHandler(this.comboBoxGroupType_SelectedIndexChanged);
			this.Cursor = Cursors.WaitCursor;
			// Cleared first so nothing below reads the previous device type's driver.
			_CurrentDriverRow = null;
			GroupType = _UserControlsResources.GetString("ucdevicetypetags.devicetype");
			ComboBoxGroupType.Items.Clear();
			foreach (ProfileEditor.Data.DeviceTypes.DeviceTypeRow deviceType in
				ProfileEditor.Business.GlobalVariables.dsDeviceTypes.DeviceType.OrderBy(x => x.DeviceTypeDisplayName))
			{
				// Each item carries the protocol of the device type's first driver row, which must
				// exist; device types whose protocol is not found are left out of the list.
				ProfileEditor.Data.Protocols.ProtocolRow protocolRow =
					clsDALlib.LookUpProtocol(deviceType.GetDriverRows()[0].DriverName);
				if (protocolRow != null)
				{
					clsGroupType protocol = new clsGroupType(
						deviceType.DeviceType_Id,
						protocolRow.Name,
						deviceType.DeviceTypeDisplayName);
					ComboBoxGroupType.Items.Add(protocol);
				}
			}
			if (ComboBoxGroupType.Items.Count > 0)
        	{
				// Reselects the device type last handled by buttonAddEdit_Click when it is still
				// listed, else the first item. With an empty list nothing is selected and
				// SetCurrentDeviceType leaves the driver null.
				if (!string.IsNullOrEmpty(this._strDeviceTypeEditing))
				{
					int index = ComboBoxGroupType.FindStringExact(_strDeviceTypeEditing);
					if (index != -1)
					{
						ComboBoxGroupType.SelectedIndex = index;
					}
					else
					{
						ComboBoxGroupType.SelectedIndex = 0;
					}
				}
				else
				{
					ComboBoxGroupType.SelectedIndex = 0;
				}
			}
			SetCurrentDeviceType();
			RefreshView();
			ComboBoxGroupType.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroupType_SelectedIndexChanged);
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Exposes the pending-change flag to the base class.
		/// </summary>
		public override bool FunctionalityChanged 
		{ 
			set { _bDeviceTypeChanged = value; }
			get { return _bDeviceTypeChanged; }
		}

		/// <summary>
		/// Fills the grid of the selected tab with the tags of the group selected in the tree. The
		/// grid is cleared first, so with no selected group or device type it stays empty. Each row
		/// merges the driver's device-type tag row with the master tag row, and the grid ends
		/// read-only and grey when the driver is locked.
		/// </summary>
		public override void LoadDataGrid()
		{
			DataGridView gridView = null;
			if (SetupOptionTab.SelectedTab != null)
			{
				gridView = ((IProfileEditorSetupOption)SetupOptionTab.SelectedTab).dataGridView;
				gridView.Rows.Clear();
			}

			ProfileEditor.Business.clsGroupType protocol = ComboBoxGroupType.SelectedItem as ProfileEditor.Business.clsGroupType;

			if (GlobalVariables.treeViewTags.SelectedNode == null ||
				protocol == null)
			{
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			gridView.ScrollBars = ScrollBars.None;

			this.Progress.Value = 0;
			this.Progress.Visible = true;
			// Lets the progress bar paint before the load starts.
			Application.DoEvents();

			((ucSetupOption)SetupOptionTab.SelectedTab).OnDataGridChanged -=
				new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);
			((ucSetupOption)SetupOptionTab.SelectedTab).OnDataGridChanged +=
				new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);
			((ucSetupOption)SetupOptionTab.SelectedTab).OnDataGridKeyUp -=
				new EventHandler<System.Windows.Forms.KeyEventArgs>(this.ucDeviceTypeTags_OnDataGridKeyUp);
			((ucSetupOption)SetupOptionTab.SelectedTab).OnDataGridKeyUp +=
				new EventHandler<System.Windows.Forms.KeyEventArgs>(this.ucDeviceTypeTags_OnDataGridKeyUp);
			((ucSetupOption)SetupOptionTab.SelectedTab).OnDataGridButtonClicked -=
				new EventHandler<clsDataGridEventArgs>(this.ucDeviceTypeTags_OnDataGridButtonClicked);
			((ucSetupOption)SetupOptionTab.SelectedTab).OnDataGridButtonClicked +=
				new EventHandler<clsDataGridEventArgs>(this.ucDeviceTypeTags_OnDataGridButtonClicked);
			// Each handler above is removed before being added, so it stays attached once however
			// often the grid is loaded. The tab is remembered for SaveDataGrid.
			_CurrentSetupOption = SetupOptionTab.SelectedTab;

			// Quotes in the group name are doubled for the filter expression, e.g. A'B becomes
			// A''B.
			ProfileEditor.Data.GroupTags.GroupTagRow[] groupTagsRows =
				(ProfileEditor.Data.GroupTags.GroupTagRow[])this._GroupTags.GroupTag.Select("GroupName = '" + GlobalVariables.treeViewTags.SelectedNode.Text.Replace("'", "''") + "'");
			// One progress step per group tag; LoadGroupTagRow steps even when it adds no row.
			this.Progress.Maximum = groupTagsRows.Length;

			((ucSetupOption)SetupOptionTab.SelectedTab).OnDataGridChanged -=
				new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);

			// OnDataGridChanged is detached for the whole loop, so no change event raised while
			// rows are added reaches ucDeviceTypeTags_OnDataGridChanged; it is attached again
			// afterwards. One driver parser serves every row.
			IDriverParser aDriver = DriverParserFactory.GetDriverParser(this._CurrentDriverRow.DriverName);
			foreach (ProfileEditor.Data.GroupTags.GroupTagRow groupTag in groupTagsRows)
			{
				ProfileEditor.Data.Tags.TagRow tag = clsDALlib.LookUpTag(groupTag.TagID, groupTag.Type);
				if (tag == null)
				{
					_ePublisher.Publish(new PMOApplicationException(
						"ucDeviceTypeTags - LoadDataGrid(): " + "Tag not found - " + groupTag.TagID + " " + groupTag.Type,
						System.Diagnostics.EventLogEntryType.Error));
				}
				else
				{
					LoadGroupTagRow(gridView, aDriver, groupTag, tag);
				}
			}

			((ucSetupOption)SetupOptionTab.SelectedTab).OnDataGridChanged -=
				new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);
			((ucSetupOption)SetupOptionTab.SelectedTab).OnDataGridChanged +=
				new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);
			// Scroll bars were turned off during the load and come back here.
			gridView.ScrollBars = ScrollBars.Both;

			this.Progress.Visible = false;

			// Locked drivers get a read-only grey grid; otherwise the setup option's
			// TurnOffReadOnly receives the tab's integer Tag and the protocol name.
			if (this._CurrentDriverRow == null ||
				this._CurrentDriverRow.IsLocked)
			{
				((IProfileEditorSetupOption)SetupOptionTab.SelectedTab).dataGridView.ReadOnly = true;
				((IProfileEditorSetupOption)SetupOptionTab.SelectedTab).dataGridView.ForeColor = Color.Gray;
			}
			else
			{
				((IProfileEditorSetupOption)SetupOptionTab.SelectedTab).dataGridView.ReadOnly = false;
				((IProfileEditorSetupOption)SetupOptionTab.SelectedTab).TurnOffReadOnly((int)SetupOptionTab.SelectedTab.Tag, protocol.GroupName);
				((IProfileEditorSetupOption)SetupOptionTab.SelectedTab).dataGridView.ForeColor = Color.Black;
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Adds one grid row for a group tag when the driver has a device-type row for it and the
		/// grid has columns. Cell values come from LoadColumn in column order. The row is valid
		/// unless the driver lists the tag as invalid; a valid row is then checked by the address
		/// parser, which can also return column indexes to disable. The row's Tag becomes
		/// "TagID_Type", the key SaveDataGrid and the click handlers parse back.
		/// </summary>
		private void LoadGroupTagRow(DataGridView gridView, IDriverParser aDriver, ProfileEditor.Data.GroupTags.GroupTagRow groupTag, ProfileEditor.Data.Tags.TagRow tag)
		{
			IAddressParser aParser = null;

			aParser = GetParser(groupTag, aDriver);

			DataRow[] deviceTypeTags = GetDeviceTypeTags(groupTag);
			if (deviceTypeTags != null &&
				deviceTypeTags.Length != 0 &&
				gridView.Columns.Count > 0)
			{
				int iColCounter = 0;
				object[] rowObjects = new object[gridView.Columns.Count];
				List<int> lstDisable = new List<int>();

				foreach (DataGridViewColumn col in gridView.Columns)
				{
					LoadColumn(deviceTypeTags, tag, iColCounter, rowObjects, col);
					iColCounter++;
				}

				// Any InvalidTag row for this tag and driver marks the row invalid without calling
				// the parser.
				bool bIsValid = _CurrentDriverRow.GetInvalidTagRows().Where(
					x => (x.TagID == tag.TagID) && (x.Type == tag.Type)).Count() == 0 ? true : false;
				if (bIsValid && aParser != null)
				{
					bIsValid = aParser.ValidateAndPopulateRow(gridView, rowObjects, lstDisable);
				}

				System.Windows.Forms.DataGridViewRow newRow = gridView.Rows[gridView.Rows.Add(rowObjects)];
				newRow.Tag = deviceTypeTags[0]["TagID"] + "_" + deviceTypeTags[0]["Type"];

				DisableCells(aParser, lstDisable, bIsValid, newRow);
			}

			// Steps once per group tag, whether or not a row was added, so the bar reaches its
			// maximum.
			Progress.PerformStep();
		}

		/// <summary>
		/// Sets per-cell state of a new row. Cell types are compared exactly, so subclasses of the
		/// two disable cell types are left alone. Button cells are disabled when the driver is
		/// locked; only the button in the column tagged "OnClickEditAddress" shows the validity
		/// result, and only when a parser exists. Check box cells become read-only when locked and
		/// disabled when the parser listed their column.
		/// </summary>
		private void DisableCells(IAddressParser aParser, List<int> lstDisable, bool bIsValid, DataGridViewRow newRow)
		{
			foreach (DataGridViewCell cell in newRow.Cells)
			{
				if (cell.GetType() == typeof(clsDataGridViewDisableButtonCell))
				{
					clsDataGridViewDisableButtonCell buttonCell =
						(clsDataGridViewDisableButtonCell)cell;
					if (_CurrentDriverRow.IsLocked)
					{
						buttonCell.Enabled = false;
					}
					else
					{
						buttonCell.Enabled = true;
					}
					if (buttonCell.OwningColumn.Tag != null &&
						buttonCell.OwningColumn.Tag.ToString() == "OnClickEditAddress" &&
						aParser != null)
					{
						buttonCell.IsValid = bIsValid;
					}
				}
				else if (cell.GetType() == typeof(clsDataGridViewDisableCheckBoxCell))
				{
					clsDataGridViewDisableCheckBoxCell disableCheckBoxCell =
						(clsDataGridViewDisableCheckBoxCell)cell;
					if (_CurrentDriverRow.IsLocked)
					{
						cell.ReadOnly = true;
					}
					if (lstDisable.Contains(cell.ColumnIndex))
					{
						disableCheckBoxCell.Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Fills rowObjects[iColCounter] for one column. EngUnits shows the unit name, or empty
		/// when the unit is not found. Otherwise a column of the device-type row wins over one of
		/// the master tag row, and metadata field columns show the looked-up value instead of the
		/// stored number. DataType is then replaced by a non-empty Overridden_Data_Type, and
		/// FunctionalAddress by the return statement when exactly one functional address exists. A
		/// column found nowhere stays null.
		/// </summary>
		private void LoadColumn(DataRow[] deviceTypeTags, ProfileEditor.Data.Tags.TagRow tag, int iColCounter, object[] rowObjects, DataGridViewColumn col)
		{
			if (col.Name.ToUpperInvariant() == "ENGUNITS")
			{
				ProfileEditor.Data.Units.UnitRow unit = null;
				if (tag != null)
				{
					unit = GlobalVariables.dsUnits.Unit.FindById(tag.EngUnits);
				}
				if (unit != null)
				{
					rowObjects[iColCounter] = unit.Name;
				}
				else
				{
					rowObjects[iColCounter] = "";
				}
			}
			else if (deviceTypeTags[0].Table.Columns.Contains(col.Name))
			{
				rowObjects[iColCounter] = deviceTypeTags[0][col.Name].ToString();
			}
			else if (tag.Table.Columns.Contains(col.Name))
			{
				if (col.Name.ToUpperInvariant().StartsWith("RTMETADATAFIELD"))
				{
					// The last character of the column name is the field number, made zero-based:
					// RTMetadataField2 gives index 1, looked up with the tag's stored integer. A
					// name ending in a non-digit, or a stored value that is not an integer, leaves
					// the cell null.
					string colNumber = col.Name.Substring(
						col.Name.Length - 1,
						1);
					int colNum = -1;
					if (Int32.TryParse(colNumber, out colNum))
					{
						colNum--;
						int val = -1;
						if (Int32.TryParse(tag[col.Name].ToString(), out val))
						{
							rowObjects[iColCounter] = clsDALlib.LookUpRTMetadataValue(colNum, val, false);
						}
					}

				}
				else if (col.Name.ToUpperInvariant().StartsWith("OBMETADATAFIELD"))
				{
					// Same rule for on-board metadata: OBMetadataField3 gives index 2.
					string colNumber = col.Name.Substring(
						col.Name.Length - 1,
						1);
					int colNum = -1;
					if (Int32.TryParse(colNumber, out colNum))
					{
						colNum--;
						int val = -1;
						if (Int32.TryParse(tag[col.Name].ToString(), out val))
						{
							rowObjects[iColCounter] = clsDALlib.LookUpOBMetadataValue(colNum, val, false);
						}
					}
				}
				else
				{
					rowObjects[iColCounter] = tag[col.Name].ToString();
				}
			}

			// Runs after the general fill, so a non-empty override replaces the master data type
			// in the cell; SaveDataGrid clears the override again when the cell matches the master
			// value.
			if (col.Name == "DataType" &&
				deviceTypeTags[0].Table.Columns.Contains("Overridden_Data_Type") &&
				!String.IsNullOrEmpty(deviceTypeTags[0]["Overridden_Data_Type"].ToString()))
			{
				rowObjects[iColCounter] = deviceTypeTags[0]["Overridden_Data_Type"].ToString();
			}
			if (col.Name == "FunctionalAddress")
			{
				var functionalAddresses =
					this._CurrentDriverRow.GetFunctionalAddressingRows().Where(
					x => (x.TagID == tag.TagID) &&
					(x.Type == tag.Type));
				// No match or more than one leaves whatever the earlier steps put in the cell.
				if (functionalAddresses.Count() == 1)
				{
					rowObjects[iColCounter] = functionalAddresses.First().ReturnStatement;
				}
			}
		}

		/// <summary>
		/// Finds the driver's device-type row for a group tag by its key columns; the four tables
		/// take their keys in different orders, hence the differing argument orders. Returns null
		/// for an unknown type or when no row is found, else a one-element array.
		/// </summary>
		private DataRow[] GetDeviceTypeTags(ProfileEditor.Data.GroupTags.GroupTagRow groupTag)
		{
			DataRow[] deviceTag = null;
			if (groupTag.Type == ((int)TagType.RealTime).ToString())
			{
				deviceTag = new DataRow[]{ProfileEditor.Business.GlobalVariables.dsDeviceTypes.RealTimeTag.FindByDriver_IdTypeTagID(
											this._CurrentDriverRow.Driver_Id,
											groupTag.Type,
											groupTag.TagID)};
			}
			else if (groupTag.Type == ((int)TagType.OnBoardAlarm).ToString())
			{
				deviceTag = new DataRow[] {ProfileEditor.Business.GlobalVariables.dsDeviceTypes.OnBoardAlarmTag.FindByDriver_IdTypeTagID(
											this._CurrentDriverRow.Driver_Id,
											groupTag.Type,
											groupTag.TagID)};
			}
			else if (groupTag.Type == ((int)TagType.Control).ToString())
			{
				deviceTag = new DataRow[] {ProfileEditor.Business.GlobalVariables.dsDeviceTypes.ControlTag.FindByTagIDDriver_IdType(
											groupTag.TagID,
											this._CurrentDriverRow.Driver_Id,
											groupTag.Type)};
			}
			else if (groupTag.Type == ((int)TagType.Reset).ToString())
			{
				deviceTag = new DataRow[] {ProfileEditor.Business.GlobalVariables.dsDeviceTypes.ResetTag.FindByTagIDDriver_IdType(
											groupTag.TagID,
											this._CurrentDriverRow.Driver_Id,
											groupTag.Type)};
			}
			if (deviceTag != null)
			{
				if (deviceTag.Length != 0 &&
					deviceTag[0] == null)
				{
					deviceTag = null;
				}
			}
			return deviceTag;
		}

		/// <summary>
		/// Chooses the parser for a tag type: address parser for real-time, on-board alarm parser
		/// for on-board alarms, and the control parser for both control and reset tags. Null when
		/// the driver parser is null or the type is unknown.
		/// </summary>
		private static IAddressParser GetParser(ProfileEditor.Data.GroupTags.GroupTagRow groupTag, IDriverParser aDriver)
		{
			IAddressParser aParser = null;
			if (groupTag.Type == ((int)TagType.RealTime).ToString())
			{
				if (aDriver != null)
				{
					aParser = aDriver.CreateAddressParser();
				}
			}
			else if (groupTag.Type == ((int)TagType.OnBoardAlarm).ToString())
			{
				if (aDriver != null)
				{
					aParser = aDriver.CreateOBAlarmParser();
				}
			}
			else if (groupTag.Type == ((int)TagType.Control).ToString())
			{
				if (aDriver != null)
				{
					aParser = aDriver.CreateControlParser();
				}
			}
			else if (groupTag.Type == ((int)TagType.Reset).ToString())
			{
				if (aDriver != null)
				{
					aParser = aDriver.CreateControlParser();
				}
			}
			return aParser;
		}

		/// <summary>
		/// Rebuilds the shared tree with the groups of the current driver's tags of the kind named
		/// by the selected setup option, restores the stored node selection and colours red the
		/// groups holding invalid tags. When the tree ends up empty it calls LoadDataGrid directly
		/// so the grid is cleared.
		/// </summary>
		public override void LoadTreeView()
		{
			// FillComboBox ends in RefreshView, which calls LoadTreeView again with the flag
			// already cleared, so that nested call builds the tree and this one can return.
			if (this.RequiresRefresh == true)
			{
				this.RequiresRefresh = false;
				FillComboBox();

				//this call is necessary to redraw tree after view refresh
				return;
			}

			// Nothing to show until a setup option tab and a device type are selected.
			if (SelectedSetupOption == null ||
				(this.ComboBoxGroupType.SelectedItem == null))
			{
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			GlobalVariables.treeViewTags.Nodes.Clear();
			GlobalVariables.treeViewTags.BackColor = Color.White;
			GlobalVariables.treeViewTags.Enabled = true;
			// Repainting is held until EndUpdate below, after nodes are added and coloured.
			GlobalVariables.treeViewTags.BeginUpdate();
			if (_CurrentDriverRow != null)
			{
				if (_CurrentDriverRow.IsLocked)
				{
					ShowPanelLocked(true);
				}
				else
				{
					ShowPanelLocked(false);
				}

				if (_CurrentDriverRow.IsCustom)
				{
					ShowPanelCustom(true);
				}
				else
				{
					ShowPanelCustom(false);
				}
				string driverDisplayName = SupportedDriversExtensions.GetDriverDisplayName(
					ProfileEditor.Business.GlobalVariables.dsSupportedDrivers,
					_CurrentDriverRow.DriverName);
				// Shows the device type's category and subcategory and the driver's display name.
				this.labelCategoryAndSubcategory.Text =
					_CurrentDriverRow.DeviceTypeRow.Category + " - " +
					_CurrentDriverRow.DeviceTypeRow.Subcategory + " -> " +
					driverDisplayName;

				// Group tags are rebuilt from scratch on every load, so the grid only sees the
				// current option's tags.
				this._GroupTags.GroupTag.Rows.Clear();
				GlobalVariables.treeViewTags.ShowRootLines = false;
				var tagRows =
					_CurrentDriverRow.DeviceTypeRow.GetTagRows().Select(x => x);
				// Keeps only the tag type matching the tab; a tab with any other name keeps tags
				// of every type.
				if (SelectedSetupOption.Name == "RealTimeTags")
				{
					tagRows = tagRows.Where(c => c.Type == ((int)TagType.RealTime).ToString());
				}
				else if (SelectedSetupOption.Name == "OnboardAlarmTags")
				{
					tagRows = tagRows.Where(c => c.Type == ((int)TagType.OnBoardAlarm).ToString());
				}
				else if (SelectedSetupOption.Name == "ControlTags")
				{
					tagRows = tagRows.Where(c => c.Type == ((int)TagType.Control).ToString());
				}
				else if (SelectedSetupOption.Name == "ResetTags")
				{
					tagRows = tagRows.Where(c => c.Type == ((int)TagType.Reset).ToString());
				}
				foreach (ProfileEditor.Data.DeviceTypes.TagRow tagRow in tagRows)
				{
					this.AddTagGroupToTree(tagRow.TagID, tagRow.Type);
				}
			}

			if (GlobalVariables.treeViewTags.Nodes.Count > 0)
			{
				// Restores the node index stored for this functionality and tab; an index past the
				// end falls back to 0, e.g. a stored 5 with 3 nodes selects node 0.
				int selectedNodeIndex = clsTreeLib.GetSelectedTreeViewIndex(
					GlobalVariables.iCurrentFunctionalityId,
					Convert.ToInt16(SelectedSetupOption.Tag));

				if (GlobalVariables.treeViewTags.Nodes.Count <= selectedNodeIndex)
				{
					selectedNodeIndex = 0;
				}

				GlobalVariables.treeViewTags.SelectedNode =
					GlobalVariables.treeViewTags.Nodes[selectedNodeIndex];
				GlobalVariables.selectedNode = GlobalVariables.treeViewTags.SelectedNode;
				GlobalVariables.treeViewTags.SelectedNode.Expand();
			}
			else
			{
				// With no node nothing selects a group, so the grid is loaded here to clear it.
				GlobalVariables.selectedNode = null;
				LoadDataGrid();
			}

			if (this._CurrentDriverRow != null) 
			{ 
				// Groups of invalid tags turn red. The node is found by the value looked up from
				// the tag's RTMetadataField2 at index 1, the same lookup OnClickEditAddress uses
				// to turn it black again; only a single exact match is coloured.
				foreach (ProfileEditor.Data.DeviceTypes.InvalidTagRow invalidTag in this._CurrentDriverRow.GetInvalidTagRows())
				{
					ProfileEditor.Data.Tags.TagRow tag =
						clsDALlib.LookUpTag(invalidTag.TagID, invalidTag.Type);
					if (tag != null)
					{
						string groupName =
							clsDALlib.LookUpRTMetadataValue(1, tag.RTMetadataField2, false);
						TreeNode[] foundNodes =
							GlobalVariables.treeViewTags.Nodes.Find(groupName, false);
						if (foundNodes != null && foundNodes.Length == 1)
						{
							foundNodes[0].ForeColor = Color.Red;
						}
					}
				}
			}

			GlobalVariables.treeViewTags.EndUpdate();
			// Whenever the tree has nodes, the first one ends up selected and the tree takes
			// focus; GlobalVariables.selectedNode keeps the node chosen above.
			if (GlobalVariables.treeViewTags.Nodes.Count > 0)
			{
				GlobalVariables.treeViewTags.SelectedNode = GlobalVariables.treeViewTags.Nodes[0];
				GlobalVariables.treeViewTags.Select();
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Rebuilds _slControlTags from the driver's control tags, grouped by group name and sorted
		/// by display name. The returned count grows only when a tag joins a group that already
		/// exists: groups of 3 and 1 tags give 2. SortedList.Add throws on a repeated display name
		/// within a group, which the callers' catch blocks publish.
		/// </summary>
		private int GetControlTagsListForPrinting()
		{
			int iCounter = 0;
			this._slControlTags = new SortedList();			

			foreach (ProfileEditor.Data.DeviceTypes.ControlTagRow controlTagRow in
				this._CurrentDriverRow.GetControlTagRows())
			{
				ProfileEditor.Data.Tags.TagRow tag =
					clsDALlib.LookUpTag(controlTagRow.TagID, controlTagRow.Type);
				if (tag != null)
				{
					string groupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
					if (!this._slControlTags.Contains(groupName))
					{
						SortedList slTag = new SortedList();
						slTag.Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
						this._slControlTags.Add(groupName, slTag);
					}
					else
					{
						((SortedList)this._slControlTags[groupName]).Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
						iCounter++;
					}
				}
			}
			return iCounter;
		}

		/// <summary>
		/// Same as GetControlTagsListForPrinting, for the driver's on-board alarm tags into
		/// _slOnBoardAlarmTags.
		/// </summary>
		private int GetOnBoardAlarmTagsListForPrinting()
		{
			int iCounter = 0;
			this._slOnBoardAlarmTags = new SortedList();

			foreach (ProfileEditor.Data.DeviceTypes.OnBoardAlarmTagRow onBoardAlarmTagRow in
				this._CurrentDriverRow.GetOnBoardAlarmTagRows())
			{
				ProfileEditor.Data.Tags.TagRow tag =
					clsDALlib.LookUpTag(onBoardAlarmTagRow.TagID, onBoardAlarmTagRow.Type);
				if (tag != null)
				{
					string groupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
					if (!this._slOnBoardAlarmTags.Contains(groupName))
					{
						SortedList slTag = new SortedList();
						slTag.Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
						this._slOnBoardAlarmTags.Add(groupName, slTag);
					}
					else
					{
						((SortedList)this._slOnBoardAlarmTags[groupName]).Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
						iCounter++;
					}
				}
			}
			return iCounter;
		}

		/// <summary>
		/// Same as GetControlTagsListForPrinting, for the driver's real-time tags into
		/// _slRealTimeTags.
		/// </summary>
		private int GetRealTimeTagsListForPrinting()
		{
			int iCounter = 0;
			this._slRealTimeTags = new SortedList();

			foreach (ProfileEditor.Data.DeviceTypes.RealTimeTagRow realTimeTagRow in
				this._CurrentDriverRow.GetRealTimeTagRows())
			{
				ProfileEditor.Data.Tags.TagRow tag =
					clsDALlib.LookUpTag(realTimeTagRow.TagID, realTimeTagRow.Type);
				if (tag != null)
				{
					string groupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
					if (!this._slRealTimeTags.Contains(groupName))
					{
						SortedList slTag = new SortedList();
						slTag.Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
						this._slRealTimeTags.Add(groupName, slTag);
					}
					else
					{
						((SortedList)this._slRealTimeTags[groupName]).Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
						iCounter++;
					}
				}
			}
			return iCounter;
		}

		/// <summary>
		/// Same as GetControlTagsListForPrinting, for the driver's reset tags into _slResetTags.
		/// </summary>
		private int GetResetTagsListForPrinting()
		{
			int iCounter = 0;
			this._slResetTags = new SortedList();

			foreach (ProfileEditor.Data.DeviceTypes.ResetTagRow resetTagRow in
				this._CurrentDriverRow.GetResetTagRows())
			{
				ProfileEditor.Data.Tags.TagRow tag =
					clsDALlib.LookUpTag(resetTagRow.TagID, resetTagRow.Type);
				if (tag != null)
				{
					string groupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
					if (!this._slResetTags.Contains(groupName))
					{
						SortedList slTag = new SortedList();
						slTag.Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
						this._slResetTags.Add(groupName, slTag);
					}
					else
					{
						((SortedList)this._slResetTags[groupName]).Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
						iCounter++;
					}
				}
			}
			return iCounter;
		}

		/// <summary>
		/// Loads _slPrintProperties with the printable properties for the kind at
		/// _iCurrentPrintGroup. Setup options named like the kind are searched, and the first group
		/// types row holding a group type named after the driver's protocol or, failing that,
		/// "Default" supplies the properties; the method returns after that one. Past the last kind
		/// it returns without touching the list; with an unknown protocol the list is left empty.
		/// </summary>
		private void GetPrintableColumns()
		{
			if (this._iCurrentPrintGroup >= this._strPrintGroupOrder.Length)
			{
				return;
			}

			this._slPrintProperties = new SortedList();
			ProfileEditor.Data.Protocols.ProtocolRow protocolRow =
				clsDALlib.LookUpProtocol(_CurrentDriverRow.DriverName);
			if (protocolRow == null)
			{
				return;
			}
			foreach (ProfileEditor.Data.Functionalities.SetupOptionsRow setupOptionsRow in this._rowSetupOptions)
			{
				foreach (ProfileEditor.Data.Functionalities.SetupOptionRow setupOptionRow in
					setupOptionsRow.GetSetupOptionRows().Where(x => String.Equals(x.Name, this._strPrintGroupOrder[this._iCurrentPrintGroup], StringComparison.InvariantCultureIgnoreCase)))
				{
					foreach (ProfileEditor.Data.Functionalities.GroupTypesRow groupTypesRow in setupOptionRow.GetGroupTypesRows())
					{
						var groupTypeRows =
							groupTypesRow.GetGroupTypeRows().Where(x => String.Equals(x.Name, protocolRow.Name, StringComparison.InvariantCultureIgnoreCase));
						if (groupTypeRows.Count() == 0)
						{
							groupTypeRows =
								groupTypesRow.GetGroupTypeRows().Where(x => String.Equals(x.Name, "Default", StringComparison.InvariantCultureIgnoreCase));
						}
						if (groupTypeRows.Count() != 0)
						{
							foreach (ProfileEditor.Data.Functionalities.PropertiesRow propertiesRow in
								groupTypeRows.First().GetPropertiesRows())
							{
								foreach (ProfileEditor.Data.Functionalities.PropertyRow propertyRow in
									propertiesRow.GetPropertyRows().Where(x => x.Printable))
								{
									// Keys run 1, 2, 3, so the SortedList keeps properties in the
									// order they are found.
									this._slPrintProperties.Add(
										this._slPrintProperties.Count + 1,
										propertyRow.Name + "_" + propertyRow.DisplayName + "_" + propertyRow.PrintWidth);
								}
							}
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds the print lists, sets the print cursor and columns to the first kind, and shows a
		/// maximised landscape print preview; pd_PrintPage renders the pages from that shared
		/// state. Exceptions are published.
		/// </summary>
		public override void Print()
		{
			try
			{
				if (this._CurrentDriverRow == null)
				{
					PowerLogic.UserControls.RtlMessageBox.Show(this,
						_UserControlsResources.GetString("frmaddeditdeviceprofile.selectdevicetype"),
						_UserControlsResources.GetString("frmaddeditdeviceprofile.missingdevicetype"),
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					this.ComboBoxGroupType.Focus();
					return;
				}
				this._rowSetupOptions =
					(ProfileEditor.Data.Functionalities.SetupOptionsRow[])GlobalVariables.dsFunctionalities.SetupOptions.Select("Functionality_ID = " + GlobalVariables.iCurrentFunctionalityId.ToString());
				if (this._rowSetupOptions.Length == 0)
				{
					_ePublisher.Publish(new PMOApplicationException(
						"ucDeviceTypeTags - Print(): " + "Unable to find the Setup Options for the current functionality",
						null,
						System.Diagnostics.EventLogEntryType.Error));
					return;
				}

				GetControlTagsListForPrinting();
				GetOnBoardAlarmTagsListForPrinting();
				GetRealTimeTagsListForPrinting();
				GetResetTagsListForPrinting();

				this._iCurrentPrintGroup = 0;
				this._iCurrentPrintListIndex = 0;
				this._iCurrentPrintListIndex2 = 0;

				//assume we're printing the real time tags at the beginning
				this._slCurrentPrintList = this._slRealTimeTags;
				
				GetPrintableColumns();

	    		this._bFirstPage = true;
				this._iPageNum = 1;

				using (PrintDocument document = new PrintDocument())
				{
				using (PrintPreviewDialog printPreview = new PrintPreviewDialog())
				{
					document.DefaultPageSettings.Landscape = true;
					// Margins are left, right, top and bottom, in hundredths of an inch.
					document.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(80, 80, 50, 50);
					document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
					printPreview.FindForm().MinimizeBox = true;
					printPreview.WindowState = FormWindowState.Maximized;
					printPreview.Document = document;
					printPreview.ShowIcon = false;
					// The preview renders the document by raising PrintPage until HasMorePages is
					// false; printing from the preview raises it again, which is why pd_PrintPage
					// resets its state at the end.
					printPreview.ShowDialog(this);
					}
				}				
			}
			catch (Exception exc)
			{
				_ePublisher.Publish(new PMOApplicationException(
					"ucDeviceTypeTags - Print(): " + exc.Message,
					exc.InnerException,
					System.Diagnostics.EventLogEntryType.Error));
			}
		}

		/// <summary>
		/// Draws one page and records where it stopped. The first page carries title, page number,
		/// date and device type; later pages only the page number. For each remaining kind it draws
		/// the heading and column headers, then group names and tag rows, leaving with HasMorePages
		/// set when the next line would pass the bottom margin less 22. The next call resumes from
		/// the three cursor fields, redrawing the kind heading, headers and group name first.
		/// </summary>
		private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			try
			{
				float xLoc = 0;
				float yLoc = 0;
				float xStart = ev.MarginBounds.Left;
				float yStart = ev.MarginBounds.Top;

				StringFormat sFormat = new StringFormat();

				SizeF sPointF = new SizeF();

				yLoc = yStart;
				if (this._bFirstPage)
				{
					this._bFirstPage = false;
					sFormat.Alignment = StringAlignment.Near;
					ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.tagdefinitions"), this._printBigFont, Brushes.Black, xStart, yLoc, sFormat);

					sFormat.Alignment = StringAlignment.Far;
					ev.Graphics.DrawString(_UserControlsResources.GetString("udcevicetype.page") + " " + this._iPageNum.ToString(), this._printFont, Brushes.Black, (float)ev.MarginBounds.Right, yLoc, sFormat);

					yLoc += (this._printBigFont.GetHeight(ev.Graphics) + this._printFont.GetHeight(ev.Graphics) * 2);
					sFormat.Alignment = StringAlignment.Near;

					ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.date"), this._printBoldFont, Brushes.Black, xStart, yLoc, sFormat);
					sPointF = ev.Graphics.MeasureString(_UserControlsResources.GetString("ucdevicetype.date"), this._printBoldFont);
					// The date value is drawn 15 units to the right of the measured label.
					ev.Graphics.DrawString(DateTime.Now.ToShortDateString(), this._printFont, Brushes.Black, xStart + 15 + sPointF.Width, yLoc, sFormat);

					yLoc += this._printBoldFont.GetHeight(ev.Graphics) + 4;
					sFormat.Alignment = StringAlignment.Near;
					ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.devicetype") + " " + this._CurrentDriverRow.DeviceTypeRow.DeviceTypeDisplayName, this._printBoldFont, Brushes.Black, xStart, yLoc, sFormat);
					yLoc += this._printBoldFont.GetHeight(ev.Graphics) * 2 + 4;
				}
				else
				{
					// The page number grows only on pages after the first and goes back to 1 when
					// the document ends.
					this._iPageNum ++;
					sFormat.Alignment = StringAlignment.Far;
					ev.Graphics.DrawString(_UserControlsResources.GetString("udcevicetype.page") + " " + this._iPageNum.ToString(), this._printFont, Brushes.Black, (float)ev.MarginBounds.Right, yLoc, sFormat);
					yLoc += this._printBigFont.GetHeight(ev.Graphics) + this._printFont.GetHeight(ev.Graphics);
				}

				for (int i = this._iCurrentPrintGroup; i < this._strPrintGroupOrder.Length; i++)
				{
					this._iCurrentPrintGroup = i;

					yLoc += (float)(this._printBoldFont.GetHeight(ev.Graphics) * 1.5);
					sFormat.Alignment = StringAlignment.Near;
					string printGroup = this._strPrintGroupOrder[this._iCurrentPrintGroup];
					switch (printGroup)
					{
						// This case sets no list and relies on _slCurrentPrintList already being
						// the real-time list, as Print and the end of the document leave it.
						case "RealTimeTags":
							ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.realtimetags"), this._printBoldFont, Brushes.Black, xStart, yLoc, sFormat);
							break;
						case "OnboardAlarmTags":
							ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.onboardalarmtags"), this._printBoldFont, Brushes.Black, xStart, yLoc, sFormat);
							this._slCurrentPrintList = this._slOnBoardAlarmTags;
							break;
						case "ControlTags":
							ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.controltags"), this._printBoldFont, Brushes.Black, xStart, yLoc, sFormat);
							this._slCurrentPrintList = this._slControlTags;
							break;
						case "ResetTags":
							ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.resettags"), this._printBoldFont, Brushes.Black, xStart, yLoc, sFormat);
							this._slCurrentPrintList = this._slResetTags;
							break;
					}
					yLoc += (float)(this._printBoldFont.GetHeight(ev.Graphics) * 1.5);
					xLoc = xStart;
					foreach (string property in this._slPrintProperties.Values)
					{
						string[] propertyList = property.Split('_');
						if (propertyList.Length == 3)
						{
							ev.Graphics.DrawString(propertyList[1], this._printBoldUnderlinedFont, Brushes.Black, xLoc, yLoc, sFormat);
							// Each column advances by its PrintWidth, the third part of the value:
							// widths 120 and 200 place columns at the margin, then 120 and 320 to
							// its right.
							xLoc += Convert.ToInt16(propertyList[2]);
						}
					}

					xLoc = xStart;
					yLoc += this._printBoldFont.GetHeight(ev.Graphics);

					for (int j = this._iCurrentPrintListIndex; j < this._slCurrentPrintList.Count; j++)
					{
						this._iCurrentPrintListIndex = j;

						// Breaks before a group name that would not fit; the group index is
						// already stored, so the next page starts with this group.
						if ((yLoc + this._printBoldFont.GetHeight(ev.Graphics)) >= (ev.MarginBounds.Bottom - 22))
						{
							ev.HasMorePages = true;
							return;
						}

						this._slCurrentTagList = (SortedList)this._slCurrentPrintList.GetByIndex(j);
						// The group name is drawn only while tags of the group remain, so a group
						// finished exactly at a page end gets no name on the next page.
						if (this._iCurrentPrintListIndex2 < this._slCurrentTagList.Count)
						{
							sFormat.Alignment = StringAlignment.Near;
							ev.Graphics.DrawString(this._slCurrentPrintList.GetKey(j).ToString(), this._printBoldFont, Brushes.Black, xStart, yLoc, sFormat);
							yLoc += this._printBoldFont.GetHeight(ev.Graphics);
						}
						
						for (int k = this._iCurrentPrintListIndex2; k < this._slCurrentTagList.Count; k++)
						{
							this._iCurrentPrintListIndex2 = k;
							xLoc = xStart;
							string[] TagInfo = this._slCurrentTagList.GetByIndex(this._iCurrentPrintListIndex2).ToString().Split('_');
							if (TagInfo.Length == 2)
							{
								ProfileEditor.Data.Tags.TagRow tag = clsDALlib.LookUpTag(TagInfo[0], TagInfo[1]);
								if ( tag != null)
								{
									System.Data.DataRow[] deviceTag = pd_PrintPageGetDeviceTypeTags(TagInfo);

									foreach (string property in this._slPrintProperties.Values)
									{
										string[] propertyList = property.Split('_');
										if (propertyList.Length == 3)
										{

											if (deviceTag != null &&
												deviceTag.Length != 0 &&
												deviceTag[0].Table.Columns.Contains(propertyList[0]))
											{
												// Each cell is clipped to a rectangle of the column
												// width and one text line plus 5 in height.
												Rectangle drawRect = new Rectangle((int)xLoc, (int)yLoc, (int)Convert.ToInt16(propertyList[2]), (int)this._printFont.GetHeight(ev.Graphics) + 5);
												sFormat.Alignment = StringAlignment.Near;
												ev.Graphics.DrawString(deviceTag[0][propertyList[0]].ToString(), this._printFont, Brushes.Black, drawRect, sFormat);
												xLoc += Convert.ToInt16(propertyList[2]);
											}
											else if (tag.Table.Columns.Contains(propertyList[0]))
											{
												Rectangle drawRect = new Rectangle((int)xLoc, (int)yLoc, (int)Convert.ToInt16(propertyList[2]), (int)this._printFont.GetHeight(ev.Graphics) + 5);
												sFormat.Alignment = StringAlignment.Near;
												ev.Graphics.DrawString(tag[propertyList[0]].ToString(), this._printFont, Brushes.Black, drawRect, sFormat);
												xLoc += Convert.ToInt16(propertyList[2]);
											}
										}
									}
									yLoc += this._printFont.GetHeight(ev.Graphics);
									// The tag just drawn is done, so the stored index moves past
									// it before the page ends and the next page starts with the
									// following tag.
									if (yLoc >= (ev.MarginBounds.Bottom - 22))
									{
										this._iCurrentPrintListIndex2++;
										ev.HasMorePages = true;
										return;
									}
								}
							}
						}
						this._iCurrentPrintListIndex2 = 0;
					}
					this._iCurrentPrintListIndex = 0;
					this._iCurrentPrintListIndex2 = 0;
					this._iCurrentPrintGroup++;
					GetPrintableColumns();
				}
				// Reached only when every kind is drawn: the state goes back to the start so a
				// later run, such as printing from the preview, begins at page 1 with the
				// real-time tags.
				ev.HasMorePages = false;
				this._bFirstPage = true;
				this._iPageNum = 1;
				this._iCurrentPrintGroup = 0;
				this._iCurrentPrintListIndex = 0;
				this._iCurrentPrintListIndex2 = 0;

				//assume we're printing the real time tags at the beginning
				this._slCurrentPrintList = this._slRealTimeTags;
				
				GetPrintableColumns();				
			}
			catch (Exception exc)
			{
				_ePublisher.Publish(new PMOApplicationException(
					"ucDeviceTypeTags - pd_PrintPage(): " + exc.Message, 
					exc.InnerException, 
					System.Diagnostics.EventLogEntryType.Error));
			}
		}

		/// <summary>
		/// Same lookup as in CreateCSVWriteTagInfo: the device-type row for the tag's type, or null
		/// when the type is unknown or no row exists.
		/// </summary>
		private System.Data.DataRow[] pd_PrintPageGetDeviceTypeTags(string[] TagInfo)
		{
			System.Data.DataRow[] deviceTag = null;
			if (TagInfo[1] == ((int)TagType.RealTime).ToString())
			{
				deviceTag = new System.Data.DataRow[]{clsDALlib.LookUpDeviceTypeRealTimeTag(
														TagInfo[0], 
														TagInfo[1], 
														this._CurrentDriverRow.DeviceTypeRow,
														this._CurrentDriverRow.DriverName)};
			}
			else if (TagInfo[1] == ((int)TagType.OnBoardAlarm).ToString())
			{
				deviceTag = new System.Data.DataRow[]{clsDALlib.LookUpDeviceTypeOnBoardTag(
														TagInfo[0], 
														TagInfo[1], 
														this._CurrentDriverRow.DeviceTypeRow,
														this._CurrentDriverRow.DriverName)};
			}
			else if (TagInfo[1] == ((int)TagType.Control).ToString())
			{
				deviceTag = new System.Data.DataRow[]{clsDALlib.LookUpDeviceTypeControlTag(
														TagInfo[0], 
														TagInfo[1], 
														this._CurrentDriverRow.DeviceTypeRow,
														this._CurrentDriverRow.DriverName)};
			}
			else if (TagInfo[1] == ((int)TagType.Reset).ToString())
			{
				deviceTag = new System.Data.DataRow[]{clsDALlib.LookUpDeviceTypeResetTag(
														TagInfo[0], 
														TagInfo[1], 
														this._CurrentDriverRow.DeviceTypeRow,
														this._CurrentDriverRow.DriverName)};
			}
			if (deviceTag == null || deviceTag[0] == null)
			{
				deviceTag = null;
			}
			return deviceTag;
		}

		/// <summary>
		/// Copies the grid of the last loaded tab back into the driver's device-type tag rows, only
		/// with a pending change, a selected group and a current, unlocked driver. Rows whose Tag
		/// is not "TagID_Type", or whose group tag or master tag cannot be found, are published and
		/// skipped.
		/// </summary>
		public override void SaveDataGrid()
		{
			//do not save datagridview when driver is locked, since
		    // there is no way that data is changed
			if (!this._bDeviceTypeChanged)
			{
				return;
			}
			if (GlobalVariables.selectedNode == null ||
				this._CurrentDriverRow == null)
			{
				return;
			}
			if (this._CurrentDriverRow.IsLocked)
			{
				return;
			}
			DataGridView gridView = ((IProfileEditorSetupOption)this._CurrentSetupOption).dataGridView;
			// Commits the cell still in edit mode so its value is included.
			gridView.EndEdit();
			foreach (DataGridViewRow row in gridView.Rows)
			{
				string[] Tag = row.Tag.ToString().Split('_');
				if (Tag.Length != 2)
				{
					_ePublisher.Publish(new PMOApplicationException(
						"ucDeviceTypeTags - SaveDataGrid(): " + "Tag not in TagID_Type format - " + row.Tag.ToString(),
						System.Diagnostics.EventLogEntryType.Error));
					continue;
				}

				// Same quote doubling as in LoadDataGrid, for all three filter values.
				ProfileEditor.Data.GroupTags.GroupTagRow[] groupTagsRows =
					(ProfileEditor.Data.GroupTags.GroupTagRow[])this._GroupTags.GroupTag.Select("GroupName = '" + GlobalVariables.selectedNode.Text.Replace("'", "''") + "' AND TagID = '" + Tag[0].Replace("'", "''") + "' AND Type = '" + Tag[1].Replace("'", "''") + "'");
				if (groupTagsRows.Length == 0)
				{
					_ePublisher.Publish(new PMOApplicationException(
						"ucDeviceTypeTags - SaveDataGrid(): " + "Group Tag not found - Group:" + GlobalVariables.selectedNode.Text + " Tag:" + Tag[0] + " " + Tag[1],
						System.Diagnostics.EventLogEntryType.Error));
					continue;
				}

				ProfileEditor.Data.Tags.TagRow tag = clsDALlib.LookUpTag(groupTagsRows[0].TagID, groupTagsRows[0].Type);
				if (tag == null)
				{
					_ePublisher.Publish(new PMOApplicationException(
						"ucDeviceTypeTags - SaveDataGrid(): " + "Tag not found - " + groupTagsRows[0].TagID + " " + groupTagsRows[0].Type,
						System.Diagnostics.EventLogEntryType.Error));
					continue;
				}

				System.Data.DataRow[] deviceTag = GetDeviceTypeTagsToSave(groupTagsRows);
				if (deviceTag != null &&
					deviceTag.Length != 0)
				{
					// BeginEdit and EndEdit group the column writes into one edit of the row.
					deviceTag[0].BeginEdit();

					int iColCounter = 0;
					foreach (DataGridViewColumn col in gridView.Columns)
					{
						// Only columns the device-type row has are written, and null cell values
						// are skipped; a disabled check box writes DBNull instead of its value.
						if (deviceTag[0].Table.Columns.Contains(col.Name) && 
							row.Cells[iColCounter].Value != null)
						{
							if (col is clsDataGridViewDisableCheckBoxColumn)
							{
								if (((clsDataGridViewDisableCheckBoxCell)row.Cells[col.Index]).Enabled)
								{
									deviceTag[0][col.Name] = row.Cells[iColCounter].Value.ToString();
								}
								else
								{
									deviceTag[0][col.Name] = System.DBNull.Value;
								}
							}
							else
							{
								deviceTag[0][col.Name] = row.Cells[iColCounter].Value.ToString();
							}
						}
						// The override is stored only when it differs from the master data type:
						// master A with cell B stores B, while cell A or an empty cell stores
						// DBNull.
						if (col.Name == "DataType" &&
							deviceTag[0].Table.Columns.Contains("Overridden_Data_Type"))
						{
							string dataType = tag.DataType;
							if (row.Cells[iColCounter].Value != null)
							{
								dataType = row.Cells[iColCounter].Value.ToString();
							}
							if (tag.DataType == dataType)
							{
								deviceTag[0]["Overridden_Data_Type"] = System.DBNull.Value;
							}
							else
							{
								deviceTag[0]["Overridden_Data_Type"] = dataType;
							}
						}
						iColCounter++;
					}
					deviceTag[0].EndEdit();
				}					
			}
		}

		/// <summary>
		/// Looks up through clsDALlib the device-type row for the first matching group tag, chosen
		/// by its type; an unknown type returns null.
		/// </summary>
		private System.Data.DataRow[] GetDeviceTypeTagsToSave(
			ProfileEditor.Data.GroupTags.GroupTagRow[] groupTagsRows)
		{
			DataRow[] deviceTag = null;
			if (groupTagsRows[0].Type == ((int)TagType.RealTime).ToString())
			{
				deviceTag = new DataRow[] {clsDALlib.LookUpDeviceTypeRealTimeTag(groupTagsRows[0].TagID,
												groupTagsRows[0].Type,
												_CurrentDriverRow.DeviceTypeRow,
												_CurrentDriverRow.DriverName)};
			}
			else if (groupTagsRows[0].Type == ((int)TagType.OnBoardAlarm).ToString())
			{
				deviceTag = new DataRow[] {clsDALlib.LookUpDeviceTypeOnBoardTag(groupTagsRows[0].TagID,
												groupTagsRows[0].Type,
												_CurrentDriverRow.DeviceTypeRow,
												_CurrentDriverRow.DriverName)};
			}
			else if (groupTagsRows[0].Type == ((int)TagType.Control).ToString())
			{
				deviceTag = new DataRow[] {clsDALlib.LookUpDeviceTypeControlTag(groupTagsRows[0].TagID,
												groupTagsRows[0].Type,
												_CurrentDriverRow.DeviceTypeRow,
												_CurrentDriverRow.DriverName)};
			}
			else if (groupTagsRows[0].Type == ((int)TagType.Reset).ToString())
			{
				deviceTag = new DataRow[] {clsDALlib.LookUpDeviceTypeResetTag(groupTagsRows[0].TagID,
												groupTagsRows[0].Type,
												_CurrentDriverRow.DeviceTypeRow,
												_CurrentDriverRow.DriverName)};
			}
			return deviceTag;
		}

		/// <summary>
		/// Writes the current device type to its own file: a new DeviceTypes data set receives the
		/// device type row, a version row with the product and file versions, its tag rows and its
		/// driver rows, and clsDALlib.SaveDeviceTypeDataSet saves it. A failure is shown to the
		/// user and published. The temporary data set is disposed at the end.
		/// </summary>
		public override void SaveToDataSet()
		{
			if (_CurrentDriverRow == null)
			{
				return;
			}
			ProfileEditor.Data.DeviceTypes.DeviceTypeRow deviceTypeRow = 
				this._CurrentDriverRow.DeviceTypeRow;
			this.Cursor = Cursors.WaitCursor;

			this.Progress.Value = 0;
			// The maximum is the tag count, while only the driver import is handed the progress
			// bar.
			this.Progress.Maximum = deviceTypeRow.GetTagRows().Length;
			this.Progress.Visible = true;

			using (ProfileEditor.Data.DeviceTypes deviceTypeDataSet = new ProfileEditor.Data.DeviceTypes())
			{
				deviceTypeDataSet.DeviceType.ImportRow(deviceTypeRow);
				deviceTypeDataSet.Version.AddVersionRow(
					deviceTypeRow,
					GlobalVariables.strProductVersion,
					GlobalVariables.strDeviceTypesFileVersion);
				clsDALlib.ImportDataSetRows(
					deviceTypeDataSet,
					GlobalVariables.dsDeviceTypes.Tag.TableName,
					deviceTypeRow.GetTagRows(),
					null);
				clsDALlib.ImportDataSetRows(
					deviceTypeDataSet,
					GlobalVariables.dsDeviceTypes.Driver.TableName,
					deviceTypeRow.GetDriverRows(),
					Progress);
				this.Progress.Visible = false;
				this.Cursor = Cursors.Default;

				if(!clsDALlib.SaveDeviceTypeDataSet(deviceTypeDataSet))
				{
					RtlMessageBox.Show(
						this,
						_UserControlsResources.GetString("frmaddeditdeviceprofile.unabletosavefile") + deviceTypeRow.DeviceTypeName,
						_UserControlsResources.GetString("frmaddeditdeviceprofile.error"),
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);

					_ePublisher.Publish(new PMOApplicationException(
						"frmAddEditDeviceType - SaveDeviceType(): " +
						"Unable to save device type: " + deviceTypeRow.DeviceTypeName,
						System.Diagnostics.EventLogEntryType.Error));
				}
				else
				{
					// Only a saved file accepts the changes and clears the flag; after a failed
					// save they stay pending, so the next save or exit asks again.
					GlobalVariables.dsDeviceTypes.AcceptChanges();
					this._bDeviceTypeChanged = false;
				}
			}
		}

		/// <summary>
		/// Finds the device type whose display name equals the selected item's, with quotes
		/// doubled, and takes its first driver row. No selection, or anything other than exactly
		/// one match, leaves the driver null; the result tells whether a driver is set.
		/// </summary>
		private bool SetCurrentDeviceType() 
		{
			this._CurrentDriverRow = null;
			clsGroupType selectedDeviceType = this.ComboBoxGroupType.SelectedItem as clsGroupType;
			if (selectedDeviceType != null)
			{
				ProfileEditor.Data.DeviceTypes.DeviceTypeRow[] eDeviceTypeRow =
					(ProfileEditor.Data.DeviceTypes.DeviceTypeRow[])ProfileEditor.Business.GlobalVariables.dsDeviceTypes.DeviceType.Select(ProfileEditor.Business.GlobalVariables.dsDeviceTypes.DeviceType.DeviceTypeDisplayNameColumn.ColumnName + " = '" + selectedDeviceType.DisplayName.Replace("'", "''") + "'");
				if (eDeviceTypeRow.Length == 1)
				{
					this._CurrentDriverRow = eDeviceTypeRow[0].GetDriverRows()[0];
				}
			}
			return (this._CurrentDriverRow != null);
		}

		public override void SetPicture()
		{
			this.FunctionalityImage.Image = ProfileEditor.UserControls.Properties.Resources.DefineDeviceTypeTags;
		}

		#endregion Overrides

		/// <summary>
		/// Settles pending changes of the previous device type, switches to the first driver of the
		/// new one and rebuilds the view.
		/// </summary>
		private void comboBoxGroupType_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			SaveDeviceType();
			SetCurrentDeviceType();
			RefreshView();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Saves the grid of the tab being left, read through _CurrentSetupOption, before the tree
		/// and grid are reloaded for the new tab.
		/// </summary>
		private void tabControlSetupOptions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.SaveDataGrid();
			this.LoadTreeView();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Maps the selected tab to the address form type; control and reset tabs share the control
		/// form, and any other tab gets null.
		/// </summary>
		private frmEditAddress CreateEditAddressForm(DataGridViewRow row)
		{
			string setupOptionName = this.SetupOptionTab.SelectedTab.Name.ToUpperInvariant();
			if (setupOptionName.Equals("REALTIMETAGS"))
			{
				return new frmEditAddress(row, AddressFormType.Address, this._CurrentDriverRow.DriverName);
			}
			else if (setupOptionName.Equals("ONBOARDALARMTAGS"))
			{
				return new frmEditAddress(row, AddressFormType.OBAlarm, this._CurrentDriverRow.DriverName);
			}
			else if (setupOptionName.Equals("CONTROLTAGS") ||
				setupOptionName.Equals("RESETTAGS"))
			{
				return new frmEditAddress(row, AddressFormType.Control, this._CurrentDriverRow.DriverName);
			}
			return null;
		}

        /// <summary>
        /// Reacts to an edited cell. When an address form can be built and is ready, it updates the
        /// address from the edited column with this handler detached, so the update's own changes
        /// are not handled again. A free-form success marks the device type changed and a format
        /// failure offers the full editor; other statuses change nothing. When no form applies, the
        /// edit simply marks the device type changed.
        /// </summary>
        private void ucDeviceTypeTags_OnDataGridChanged(Object o, DataGridViewCellEventArgs e)
        {
			this.Cursor = Cursors.WaitCursor;

			DataGridView dataGridSender = ((IProfileEditorSetupOption)this.SetupOptionTab.SelectedTab).dataGridView;
			using (frmEditAddress frm = CreateEditAddressForm(dataGridSender.Rows[e.RowIndex]))
			{
				if (frm != null && frm.IsReady)
				{
					((ucSetupOption)this.SetupOptionTab.SelectedTab).OnDataGridChanged -=
						new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);

					AddressUpdateStatus status = frm.UpdateAddress(e.ColumnIndex);
					
					((ucSetupOption)this.SetupOptionTab.SelectedTab).OnDataGridChanged -=
						new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);
					((ucSetupOption)this.SetupOptionTab.SelectedTab).OnDataGridChanged +=
						new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);

					if (status == AddressUpdateStatus.Free_Form_Successful)
					{
						this._bDeviceTypeChanged = true;
					}
					else if ((status == AddressUpdateStatus.Format_Failure) &&
						(RtlMessageBox.Show(_UserControlsResources.GetString("ucdevicetypetags.openeditor.message"),
												 _UserControlsResources.GetString("ucdevicetypetags.invalidregister.title"),
												 MessageBoxButtons.YesNo) == DialogResult.Yes))
					{
						this.OnClickEditAddress(e.RowIndex);
					}
				}
				else
				{
					this._bDeviceTypeChanged = true;
				}
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Any key released in the grid counts as a change unless the driver is locked.
		/// </summary>
		private void ucDeviceTypeTags_OnDataGridKeyUp(Object o, System.Windows.Forms.KeyEventArgs e)
		{
		    // do not change device type state when driver is locked, since
		    // there is no way that data is changed
			if (this._CurrentDriverRow.IsLocked)
			{
				return;
			}
			this._bDeviceTypeChanged = true;
		}

		/// <summary>
		/// Dispatches grid button clicks by the Tag string of the clicked column; other tags are
		/// ignored.
		/// </summary>
		private void ucDeviceTypeTags_OnDataGridButtonClicked(Object o, ProfileEditor.Business.clsDataGridEventArgs e)
		{
			if (e.Tag.ToString() == "OnClickEditAddress")
			{
				OnClickEditAddress(e.RowIndex);
			}
			else if (e.Tag.ToString() == "OnClickEditFunctionalAddress")
			{
				OnClickEditFunctionalAddress(e.RowIndex);
			}
		}

		/// <summary>
		/// Edits the functional address of a row's tag, which must resolve from the row's
		/// "TagID_Type" to a master tag. Pending changes are saved first, and Cancel there stops
		/// the edit. After the dialog returns OK the device type is saved at once and the row's
		/// FunctionalAddress cell gets the single matching return statement, or is emptied when
		/// there is none or more than one.
		/// </summary>
		private void OnClickEditFunctionalAddress(int RowIndex)
		{
			if (this._CurrentDriverRow.IsLocked ||
				RowIndex == -1)
			{
				return;
			}

			this.Cursor = Cursors.WaitCursor;

			DataGridView dataGridSender = ((IProfileEditorSetupOption)this.SetupOptionTab.SelectedTab).dataGridView;

			ProfileEditor.Data.Tags.TagRow tagRow = null;
			string tag = dataGridSender.Rows[RowIndex].Tag.ToString();
			if (tag.Contains("_"))
			{
				string[] tagValue = tag.Split('_');
				if (tagValue.Length == 2)
				{
					tagRow = clsDALlib.LookUpTag(tagValue[0], tagValue[1]);
				}
			}
			if (tagRow == null)
			{
				this.Cursor = Cursors.Default;
				return;
			}

			if (this.SaveDeviceTypeWithCancel())
			{
				using (frmEditFunctionalAddress frm = new frmEditFunctionalAddress(
					this._CurrentDriverRow, 
					tagRow,
					dataGridSender.Rows[RowIndex]))
				{
					if(frm != null && frm.IsReady)
					{
						if(frm.ShowDialog(this) != DialogResult.OK)
						{
							this.Cursor = Cursors.Default;
							return;
						}

						((ucSetupOption)this.SetupOptionTab.SelectedTab).OnDataGridChanged -=
							new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);
						// Saves straight away, so the functional address change is written without
						// a separate prompt.
						this.SaveToDataSet();

						var functionalAddresses =
							this._CurrentDriverRow.GetFunctionalAddressingRows().Where(
							x => (x.TagID == tagRow.TagID) &&
							(x.Type == tagRow.Type));
						// The cell is written while OnDataGridChanged is detached, so this write
						// is not handled as a user edit.
						if (functionalAddresses.Count() == 1)
						{
							dataGridSender.Rows[RowIndex].Cells["FunctionalAddress"].Value =
								functionalAddresses.First().ReturnStatement;
						}
						else
						{
							dataGridSender.Rows[RowIndex].Cells["FunctionalAddress"].Value =
								string.Empty;
						}
						((ucSetupOption)this.SetupOptionTab.SelectedTab).OnDataGridChanged -=
							new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);
						((ucSetupOption)this.SetupOptionTab.SelectedTab).OnDataGridChanged +=
							new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);
					}
					else
					{
						RtlMessageBox.Show(_UserControlsResources.GetString("ucdevicetype.loadaddressscreen.msg"), _UserControlsResources.GetString("ucdevicetype.loadaddressscreen.title"));
					}
				}
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Opens the address editor for a row. After OK and a successful UpdateRow, the row's
		/// EditAddress button is marked valid, the driver's InvalidTag row for the tag is deleted,
		/// and when no other row of the grid is still invalid the group's tree node turns black
		/// again. The device type is then marked changed.
		/// </summary>
		private void OnClickEditAddress(int RowIndex)
		{
			if (this._CurrentDriverRow.IsLocked ||
				RowIndex == -1)
			{
				return;
			}

			this.Cursor = Cursors.WaitCursor;

			DataGridView dataGridSender = ((IProfileEditorSetupOption)this.SetupOptionTab.SelectedTab).dataGridView;
			using (frmEditAddress frm = CreateEditAddressForm(dataGridSender.Rows[RowIndex]))
			{
				if (frm != null && frm.IsReady)
				{
					if(frm.ShowDialog(this) != DialogResult.OK)
					{
						this.Cursor = Cursors.Default;
						return ;
					}

					((ucSetupOption)this.SetupOptionTab.SelectedTab).OnDataGridChanged -=
						new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);

					if (frm.UpdateRow())
					{
						if (dataGridSender.Columns.Contains("EditAddress"))
						{
							((clsDataGridViewDisableButtonCell)dataGridSender.Rows[RowIndex].Cells["EditAddress"]).IsValid = true;
						
							ProfileEditor.Data.DeviceTypes.InvalidTagRow invalidTagRow = null;
							string treeNodeText = String.Empty;
							string tag = dataGridSender.Rows[RowIndex].Tag.ToString();
							if (tag.Contains("_"))
							{
								string[] tagValue = tag.Split('_');
								if (tagValue.Length == 2)
								{
									ProfileEditor.Data.Tags.TagRow tagRow = 
										clsDALlib.LookUpTag(tagValue[0], tagValue[1]);
									if (tagRow != null)
									{
										invalidTagRow = GlobalVariables.dsDeviceTypes.InvalidTag.FindByTagIDDriver_IdType(
											tagRow.TagID,
											this._CurrentDriverRow.Driver_Id,
											tagRow.Type);
										treeNodeText = 
											clsDALlib.LookUpRTMetadataValue(1, tagRow.RTMetadataField2, false);
									}
								}
							}
							if (invalidTagRow != null)
							{
								// Deleted before the scan so this tag no longer counts as invalid
								// there.
								invalidTagRow.Delete();
								bool bNoOtherInvalidTag = true;
								// Only rows in the shown grid are checked before the node is
								// turned black.
								foreach (DataGridViewRow row in dataGridSender.Rows)
								{
									tag = row.Tag.ToString();
									if (tag.Contains("_"))
									{
										string[] tagValue = tag.Split('_');
										if (tagValue.Length == 2)
										{

											if (GlobalVariables.dsDeviceTypes.InvalidTag.FindByTagIDDriver_IdType(
												tagValue[0],
												this._CurrentDriverRow.Driver_Id,
												tagValue[1]) != null)
											{
												bNoOtherInvalidTag = false;
												break;
											}
										}
									}
								}
								if (bNoOtherInvalidTag)
								{
									TreeNode[] foundNodes =
										GlobalVariables.treeViewTags.Nodes.Find(treeNodeText, false);
									if (foundNodes != null && foundNodes.Length == 1)
									{
										foundNodes[0].ForeColor = Color.Black;
									}
								}
							}
						}
						this._bDeviceTypeChanged = true;
					}
					((ucSetupOption)this.SetupOptionTab.SelectedTab).OnDataGridChanged -=
						new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);
					((ucSetupOption)this.SetupOptionTab.SelectedTab).OnDataGridChanged +=
						new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceTypeTags_OnDataGridChanged);
				}
				else
				{
					RtlMessageBox.Show(_UserControlsResources.GetString("ucdevicetype.loadaddressscreen.msg"), _UserControlsResources.GetString("ucdevicetype.loadaddressscreen.title"));
				}
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Saves or rejects pending edits, remembers the current device type and opens
		/// frmAddEditDeviceType on it, passing null when none is selected. On OK the edited device
		/// type's display name is remembered instead; the list is rebuilt in every case so
		/// FillComboBox can reselect that name.
		/// </summary>
		private void buttonAddEdit_Click(object sender, System.EventArgs e)
		{
			SaveDeviceType();

			this._bDeviceTypeChanged = false;

			if (_CurrentDriverRow != null)
			{
				this._strDeviceTypeEditing = this._CurrentDriverRow.DeviceTypeRow.DeviceTypeDisplayName;
			}
			using (frmAddEditDeviceType frm = new frmAddEditDeviceType())
			{
				frm.DeviceTypeEditing = this._CurrentDriverRow?.DeviceTypeRow;
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					if (frm.DeviceTypeEditing != null)
					{
						this._strDeviceTypeEditing =
							frm.DeviceTypeEditing.DeviceTypeDisplayName;
					}
				}
			}
			FillComboBox();
		}

		/// <summary>
		/// The components container, when one was created, is disposed with the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Designer layout for the button and label; the constructor later replaces the button's
		/// TabIndex and text and places both controls through AddControl.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonAddEdit = new System.Windows.Forms.Button();
			this.labelCategoryAndSubcategory = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonAddEdit
			// 
			this.buttonAddEdit.Location = new System.Drawing.Point(337, 41);
			this.buttonAddEdit.Name = "buttonAddEdit";
			this.buttonAddEdit.Size = new System.Drawing.Size(100, 32);
			this.buttonAddEdit.TabIndex = 0;
			this.buttonAddEdit.Text = "Add / Edit";
			this.buttonAddEdit.UseVisualStyleBackColor = true;
			this.buttonAddEdit.Click += new System.EventHandler(this.buttonAddEdit_Click);
			// 
			// labelCategoryAndSubcategory
			// 
			this.labelCategoryAndSubcategory.AutoSize = true;
			this.labelCategoryAndSubcategory.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelCategoryAndSubcategory.Location = new System.Drawing.Point(0, 0);
			this.labelCategoryAndSubcategory.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
			this.labelCategoryAndSubcategory.Name = "labelCategoryAndSubcategory";
			this.labelCategoryAndSubcategory.Size = new System.Drawing.Size(100, 23);
			this.labelCategoryAndSubcategory.TabIndex = 0;
			// 
			// ucDeviceTypeTags
			// 
			this.Controls.Add(this.buttonAddEdit);
			this.SelectedSetupOptionTabIndex = -1;
			this.ResumeLayout(false);
		}

		#endregion
	}
}
