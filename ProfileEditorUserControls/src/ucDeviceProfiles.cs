/*
 * Lets the user pick a device profile, browse its tags by group in a shared tree view, edit tag
 * and driver-parameter values in a grid, and print, export to CSV or save the profile to its own
 * XML file. Selecting a profile resolves _CurrentDeviceProfileRow. LoadTreeView then fills the
 * tree and _GroupTags for the chosen setup tab, and LoadDataGrid builds grid rows whose Tag holds
 * the backing DataRow so that SaveDataGrid can write the cells back. Grid edits only set
 * _bDeviceProfileChanged, and switching profile, tab or dialog first calls SaveDataGrid. Printing
 * and CSV export share sorted per-category tag lists and a three-index cursor.
 */
namespace ProfileEditor.UserControls
{
  using System;
  using System.Collections;
  using System.Data;
  using System.Diagnostics;
  using System.Drawing;
  using System.Drawing.Printing;
  using System.IO;
  using System.Linq;
  using System.Text;
  using System.Windows.Forms;
  using ProfileEditor.Business;
  using ProfileEditor.Data;
  using static ProfileEditor.Data.DeviceProfiles;
  using static ProfileEditor.Data.Functionalities;
  using static ProfileEditor.Data.GroupTags;
  using static ProfileEditor.Data.Tags;
  using ProfileEditor.UserControls.Properties;
  using PowerLogic;
  using PowerLogic.Globalization;
  using PowerLogic.UserControls;
  using System.Collections.Generic;

  /// <summary>
  /// The overrides for printing, export, grid loading and saving return early or warn while
  /// _CurrentDeviceProfileRow is null. That row is set by SetCurrentDeviceProfile, and also by the
  /// profile dialog handler just before it reloads the selection.
  /// </summary>
  public class ucDeviceProfiles : ucFunctionality
  {
    //***********************************************************************
    /// <summary>
    /// Initializes a new instance of the ucDeviceProfiles class.
    /// </summary>
    //***********************************************************************
    public ucDeviceProfiles()
    {
      InitializeComponent();
      // With the drop-down off, profiles are picked through the OpenDialog handler wired below,
      // which shows frmSelectProfile instead of a list.
      ComboBoxGroupType.AllowDropDown = false;
      this.ComboBoxGroupType.OpenDialog += new EventHandler(this.ComboBoxGroupType_OpenDialog);
      // Text shown in the TagOf column for tags not tied to one device type; every
      // GetDeviceTypeName call receives it as the default.
      this._TagOfDefault = _UserControlsResources.GetString("ucdeviceprofiles.tagofdefault");
      this.AddControl(this.buttonAddEdit, 2, 1, 1, 1);
      // Set after AddControl, this replaces the TabIndex of 7 given in InitializeComponent.
      this.buttonAddEdit.TabIndex = 1;
      this.buttonAddEdit.Text = _UserControlsResources.GetString("ucdevicetypetags.addedit");
      this.AddControl(this.labelDeviceTypeName, 1, 2, 1, 1);
      this.labelDeviceTypeName.Text = _UserControlsResources.GetString("ucdevicetypetags.devicetypename");
      this.AddControl(this.labelIncomplete, 2, 2, 3, 1);
      this.labelIncomplete.Text = _UserControlsResources.GetString("ucdevicetypetags.labelincomplete");
      // A tab switch copies pending grid edits into the data set and reloads the tree for the
      // newly selected setup option.
      this.SetupOptionTab.SelectedIndexChanged += new EventHandler(this.tabControlSetupOptions_SelectedIndexChanged);
    }


    #region Fields

    private string _TagOfDefault = string.Empty;
    
    private PowerLogic.Globalization.PLResourceManager _UserControlsResources = new PowerLogic.Globalization.PLResourceManager("ProfileEditor.UserControls", false);
    /// <summary>
    /// Selected combo item and its matching DeviceProfile row. SetCurrentDeviceProfile resets both
    /// to null first, and they stay null when no single row carries the selected display name.
    /// </summary>
    private ProfileEditor.Business.clsGroupType _CurrentDeviceProfile;
    private DeviceProfiles.DeviceProfileRow _CurrentDeviceProfileRow;
    /// <summary>
    /// Tags listed in the tree for the current setup tab: one row per tag override and type, with
    /// its group name and PC-based and trend flags. LoadTreeView clears it, AddTagGroupToTree fills
    /// it and LoadDataGridTags reads it.
    /// </summary>
    private GroupTags _GroupTags = new GroupTags();
    /// <summary>
    /// Print and CSV cursor index into _strPrintGroupOrder. Together with _iCurrentPrintListIndex
    /// (the group within that category) and _iCurrentPrintListIndex2 (the tag within that group),
    /// it lets pd_PrintPage resume on a new page exactly where the last page stopped.
    /// </summary>
    private int _iCurrentPrintGroup;
    /// <summary>
    /// The category list being printed, always one of the six per-category lists below.
    /// </summary>
    private SortedList _slCurrentPrintList;
    private int _iCurrentPrintListIndex;
    private int _iCurrentPrintListIndex2;
    private TabPage _CurrentSetupOption;
    /// <summary>
    /// Tag list of the group being printed, mapping tag display name to "TagID_Type".
    /// </summary>
    private SortedList _slCurrentTagList;
    /// <summary>
    /// Set by grid change and key-up events and by accepted editor dialogs. Cleared after
    /// SaveToDataSet, after a profile switch and after Add/Edit. Read through FunctionalityChanged.
    /// </summary>
    private bool _bDeviceProfileChanged;
    /// <summary>
    /// Page number drawn at the top right; raised for every page after the first and reset to 1 at
    /// the end of a run.
    /// </summary>
    private int _iPageNum = 1;
    /// <summary>
    /// Display name that FillComboBox reselects after the Add/Edit dialog; while empty, the first
    /// profile is selected.
    /// </summary>
    private string _strDeviceProfileEditing = "";
    /// <summary>
    /// True until the first page of a print run has drawn the full header. It is reset when the
    /// last page finishes so that a new run starts with the full header again.
    /// </summary>
    private bool _bFirstPage;

    private System.Drawing.Font _printFont = new System.Drawing.Font("Arial", 10);
    private System.Drawing.Font _printBoldFont = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
    private System.Drawing.Font _printBoldUnderlinedFont = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
    private System.Drawing.Font _printBigFont = new System.Drawing.Font("Arial", 18, System.Drawing.FontStyle.Bold);
    /// <summary>
    /// Fixed category order for printing and CSV. The strings must match the switch in CreateCSV,
    /// the tests in PrintGroupNames and, ignoring case, the setup option names searched by
    /// GetPrintableColumns.
    /// </summary>
    private string[] _strPrintGroupOrder = new string[] { "RealTimeTags", "TrendTags", "PCBasedAlarmTags", "OnboardAlarmTags", "ControlTags", "ResetTags" };
    /// <summary>
    /// Per-category print lists rebuilt by the Get*TagsListForPrinting methods. Each maps a group
    /// name to a SortedList of tag display name to "TagID_Type", so groups and tags both come out
    /// in sorted key order.
    /// </summary>
    private SortedList _slControlTags;
    private SortedList _slOnBoardAlarmTags;
    private SortedList _slPCBasedTags;
    /// <summary>
    /// Printable columns of the current category. The integer keys 1..n keep insertion order, and
    /// each value is "Name_DisplayName_PrintWidth".
    /// </summary>
    private SortedList _slPrintProperties;
    private SortedList _slRealTimeTags;
    private SortedList _slResetTags;
    private SortedList _slTrendTags;
    /// <summary>
    /// SetupOptions rows of the current functionality. Print and CreateCSV load them before
    /// GetPrintableColumns reads them.
    /// </summary>
    private SetupOptionsRow[] _rowSetupOptions;

    #endregion Fields

    #region Properties

    /// <summary>
    /// Exposes _bDeviceProfileChanged, meaning edits made since the last save, profile switch or
    /// Add/Edit.
    /// </summary>
    public override bool FunctionalityChanged
    {
      get { return _bDeviceProfileChanged; }
      set { _bDeviceProfileChanged = value; }
    }

    #endregion Properties


    #region Methods

    //***********************************************************************
    /// <summary>
    /// This creates the CSV output file based on the device profile data.
    /// </summary>
    //***********************************************************************
    public override void CreateCSV()
    {
      // Declared outside the try so that the finally block can dispose it even when writing fails
      // part way through.
      StreamWriter csvFile = null;

      try
      {
        // Without a resolved profile the user is warned and focus goes to the profile selector; no
        // dialog is shown.
        if (_CurrentDeviceProfileRow == null)
        {
          RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.selectdeviceprofile"),
              _UserControlsResources.GetString("frmaddeditdeviceprofile.missingdeviceprofilename"),
              MessageBoxButtons.OK, MessageBoxIcon.Warning);
          ComboBoxGroupType.Focus();
          return;
        }

        // GetPrintableColumns reads this array, so it must be loaded before any column lookup. An
        // empty result is logged and nothing is written.
        _rowSetupOptions = GlobalVariables.dsFunctionalities.SetupOptions.Where(x => x.Functionality_Id == GlobalVariables.iCurrentFunctionalityId).ToArray();
        if (_rowSetupOptions.Length == 0)
        {
          _ePublisher.Publish(new PMOApplicationException("ucDeviceProfiles - CreateCSV(): Unable to find the Setup Options for the current functionality", null, EventLogEntryType.Error));
          return;
        }

        string filePath = "";
        using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
        {
          // The suggested file name is the profile's display name.
          saveFileDialog1.FileName = _CurrentDeviceProfile.DisplayName;
          saveFileDialog1.Filter = "csv files (*.csv)|*.csv";
          saveFileDialog1.RestoreDirectory = true;
          if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            return;
          // Forces a .csv extension: "Meters" and "Meters.txt" both become "Meters.csv". EndsWith
          // is case-sensitive, so "Meters.CSV" is also rewritten to "Meters.csv".
          if (saveFileDialog1.FileName.EndsWith(".csv"))
            filePath = saveFileDialog1.FileName;
          else
          {
            filePath = Path.ChangeExtension(saveFileDialog1.FileName, null);
            filePath = filePath + ".csv";
          }
        }

        Cursor = Cursors.WaitCursor;
        Progress.Value = 0;
        Progress.Maximum = 0;
        // Each builder rebuilds its category list and returns a count that is added to the
        // progress maximum. The lists must exist before the group loop below reads them.
        Progress.Maximum = Progress.Maximum + GetControlTagsListForPrinting();
        Progress.Maximum = Progress.Maximum + GetOnBoardAlarmTagsListForPrinting();
        Progress.Maximum = Progress.Maximum + GetPCBasedTagsListForPrinting();
        Progress.Maximum = Progress.Maximum + GetRealTimeTagsListForPrinting();
        Progress.Maximum = Progress.Maximum + GetResetTagsListForPrinting();
        Progress.Maximum = Progress.Maximum + GetTrendTagsListForPrinting();
        Progress.Visible = true;
        // Lets the progress bar paint before the long write loop starts.
        Application.DoEvents();

        // Resets the shared cursor and loads the printable columns for group 0, RealTimeTags.
        _iCurrentPrintGroup = 0;
        _iCurrentPrintListIndex = 0;
        _iCurrentPrintListIndex2 = 0;
        GetPrintableColumns();

        csvFile = GetStreamWriter(filePath);
        // Header block: title, date and profile name, each followed by a blank line.
        csvFile.WriteLine(_UserControlsResources.GetString("ucdevicetype.tagdefinitions"));
        csvFile.WriteLine("");
        csvFile.WriteLine(_UserControlsResources.GetString("ucdevicetype.date") + " " + DateTime.Now.ToShortDateString());
        csvFile.WriteLine("");
        csvFile.WriteLine(_UserControlsResources.GetString("ucdeviceprofile.deviceprofile2") + " " + _CurrentDeviceProfileRow.DeviceProfileDisplayName);
        csvFile.WriteLine("");


        // Writes one section per category in _strPrintGroupOrder. _iCurrentPrintGroup moves in
        // step with iGroupCount, so the GetPrintableColumns call at the end of each pass loads the
        // next category's columns.
        for (int iGroupCount = _iCurrentPrintGroup; iGroupCount < _strPrintGroupOrder.Length; iGroupCount++)
        {
          string strColumns;

          // Writes the category title and points _slCurrentPrintList at that category's list.
          switch (_strPrintGroupOrder[iGroupCount])
          {
            case "RealTimeTags":
              csvFile.WriteLine(_UserControlsResources.GetString("ucdevicetype.realtimetags"));
              _slCurrentPrintList = _slRealTimeTags;
              break;
            case "OnboardAlarmTags":
              csvFile.WriteLine(_UserControlsResources.GetString("ucdevicetype.onboardalarmtags"));
              _slCurrentPrintList = _slOnBoardAlarmTags;
              break;
            case "ControlTags":
              csvFile.WriteLine(_UserControlsResources.GetString("ucdevicetype.controltags"));
              _slCurrentPrintList = _slControlTags;
              break;
            case "ResetTags":
              csvFile.WriteLine(_UserControlsResources.GetString("ucdevicetype.resettags"));
              _slCurrentPrintList = _slResetTags;
              break;
            case "PCBasedAlarmTags":
              csvFile.WriteLine(_UserControlsResources.GetString("ucdeviceprofile.pcbasedalarmtags"));
              _slCurrentPrintList = _slPCBasedTags;
              break;
            case "TrendTags":
              csvFile.WriteLine(_UserControlsResources.GetString("ucdeviceprofile.trendtags"));
              _slCurrentPrintList = _slTrendTags;
              break;
          }

          csvFile.WriteLine("");

          // Headers come back as "A,B," and the trailing comma is cut. A result of length 0 or 1
          // writes no header line.
          strColumns = GetCSVColumnHeaders();
          if (strColumns.Length > 1)
            csvFile.WriteLine(strColumns.Substring(0, strColumns.Length - 1));

          // Each group writes its name line, one line per tag and then a blank line.
          for (int iPCBasedCount = _iCurrentPrintListIndex; iPCBasedCount < _slCurrentPrintList.Count; iPCBasedCount++)
          {
            csvFile.WriteLine(_slCurrentPrintList.GetKey(iPCBasedCount).ToString());

            _slCurrentTagList = (SortedList)_slCurrentPrintList.GetByIndex(iPCBasedCount);

            for (int TagCount = _iCurrentPrintListIndex2; TagCount < _slCurrentTagList.Count; TagCount++)
            {
              // Stored values are "TagID_Type". A value that does not split into exactly two
              // parts, or whose tag is not found, is skipped and gets no progress step.
              string[] TagInfo = _slCurrentTagList.GetByIndex(TagCount).ToString().Split(new char[] { '_' });
              if (TagInfo.Length == 2)
              {
                TagRow tag = clsDALlib.LookUpTag(TagInfo[0], TagInfo[1]);
                if (tag != null)
                {
                  CreateCSVWriteTagInfo(csvFile, TagInfo, tag);
                  Progress.PerformStep();
                }
              }
            }
            // The start indexes are reset so that the next group and the next category begin at
            // their first entry.
            _iCurrentPrintListIndex2 = 0;
            csvFile.WriteLine("");
          }
          _iCurrentPrintListIndex = 0;
          _iCurrentPrintListIndex2 = 0;
          _iCurrentPrintGroup = _iCurrentPrintGroup + 1;

          // Loads the columns of the category just advanced to. After the last category,
          // GetPrintableColumns returns without changing anything.
          GetPrintableColumns();
          csvFile.WriteLine("");
        }

        // Leaves the cursor at zero so that a later Print or export starts from the beginning.
        _iCurrentPrintGroup = 0;
        _iCurrentPrintListIndex = 0;
        _iCurrentPrintListIndex2 = 0;
        csvFile.WriteLine("");
        csvFile.WriteLine("");
        Progress.Visible = false;
        Cursor = Cursors.Default;
      }
      catch (Exception ex)
      {
        Cursor = Cursors.Default;
        // The exception is published with its message and inner exception; the user gets no
        // dialog.
        _ePublisher.Publish(new PMOApplicationException("ucDeviceProfileTags - CreateCSV(): " + ex.Message, ex.InnerException, EventLogEntryType.Error));
      }
      finally
      {
        // Closes the file whether the export finished, returned early or failed.
        if (null != csvFile)
          csvFile.Dispose();
      }
    }

    //***********************************************************************
    /// <summary>
    /// Fills the combo box with group types.
    /// </summary>
    //***********************************************************************
    public override void FillComboBox()
    {
      // Removing the handler before adding it keeps exactly one subscription however often
      // FillComboBox runs; removing a handler that is not attached does nothing.
      ComboBoxGroupType.SelectedIndexChanged -= new EventHandler(this.comboBoxGroupType_SelectedIndexChanged);
      ComboBoxGroupType.SelectedIndexChanged += new EventHandler(comboBoxGroupType_SelectedIndexChanged);

      GroupType = _UserControlsResources.GetString("ucdeviceprofile.deviceprofile");
      ComboBoxGroupType.Items.Clear();

      // Adds one combo item per DeviceProfile row, carrying its id, a comma-separated list of its
      // device types and its display name.
      foreach (DeviceProfileRow deviceProfile in GlobalVariables.dsDeviceProfiles.DeviceProfile)
      {
        string strDeviceTypeDisplayNames = GetDeviceTypeList(deviceProfile);

        clsGroupType deviceProfileGroup = new clsGroupType(deviceProfile.DeviceProfile_Id, strDeviceTypeDisplayNames, deviceProfile.DeviceProfileDisplayName);
        ComboBoxGroupType.Items.Add(deviceProfileGroup);
      }

      // After Items.Clear nothing is selected, so setting any index here raises
      // SelectedIndexChanged and loads the profile through comboBoxGroupType_SelectedIndexChanged.
      // The profile named in _strDeviceProfileEditing is preferred; if FindStringExact does not
      // find it, the first item is used.
      if (ComboBoxGroupType.Items.Count > 0)
      {
        if (!string.IsNullOrEmpty(_strDeviceProfileEditing))
        {
          int index = ComboBoxGroupType.FindStringExact(_strDeviceProfileEditing);
          if (index != -1)
            ComboBoxGroupType.SelectedIndex = index;
          else
            ComboBoxGroupType.SelectedIndex = 0;
        }
        else
        {
          ComboBoxGroupType.SelectedIndex = 0;
        }
      }
    }

    //***********************************************************************
    /// <summary>
    /// Loads the dataGridView with tag information based on the group type 
    /// selected.
    /// </summary>
    //***********************************************************************
    public override void LoadDataGrid()
    {
      // The grid belongs to the selected setup tab. It is cleared before any early return, so rows
      // of a previous profile or tab never remain.
      DataGridView gridView = null;
      ucSetupOption ucSetupOption = SetupOptionTab.SelectedTab as ucSetupOption;
      if (ucSetupOption != null)
      {
        gridView = ucSetupOption.dataGridView;
      }

      if (null != gridView)
      {
        gridView.Rows.Clear();
      }
      if (_CurrentDeviceProfile == null || _CurrentDeviceProfileRow == null || ucSetupOption == null)
      {
        return;
      }
      // Tag tabs build their rows from the selected tree group, so nothing loads until a node is
      // selected. The Parameters tab does not use the tree.
      if (SetupOptionTab.SelectedTab.Name != "Parameters")
      {
        if (GlobalVariables.treeViewTags.SelectedNode == null)
          return;
      }

      // Layout and scroll bars are held off while rows are added and restored after the fill.
      this.Cursor = Cursors.WaitCursor;
      gridView.SuspendLayout();
      gridView.ScrollBars = ScrollBars.None;
      Progress.Value = 0;
      Progress.Visible = true;

      // Removing each handler before adding it keeps a single subscription to each grid event
      // across repeated loads of the same tab.
      ucSetupOption.OnDataGridChanged -= new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceProfiles_OnDataGridChanged);
      ucSetupOption.OnDataGridChanged += new EventHandler<DataGridViewCellEventArgs>(this.ucDeviceProfiles_OnDataGridChanged);
      ucSetupOption.OnDataGridKeyUp -= new EventHandler<KeyEventArgs>(this.ucDeviceProfiles_OnDataGridKeyUp);
      ucSetupOption.OnDataGridKeyUp += new EventHandler<KeyEventArgs>(this.ucDeviceProfiles_OnDataGridKeyUp);
      ucSetupOption.OnDataGridButtonClicked -= new EventHandler<clsDataGridEventArgs>(this.ucDeviceProfiles_OnDataGridButtonClicked);
      ucSetupOption.OnDataGridButtonClicked += new EventHandler<clsDataGridEventArgs>(this.ucDeviceProfiles_OnDataGridButtonClicked);

      // Remembered for SaveDataGrid and the button editors, which read the grid from this tab
      // rather than from the currently selected one.
      _CurrentSetupOption = SetupOptionTab.SelectedTab;

      if (_CurrentSetupOption.Name == "Parameters")
      {
        LoadDataGridParameters(gridView);
      }
      else
      {
        LoadDataGridTags(gridView);
      }
      gridView.ScrollBars = ScrollBars.Both;
      gridView.ResumeLayout();

      Progress.Visible = false;

      // Locked profiles are shown gray and read-only. Otherwise TurnOffReadOnly receives the tab's
      // Tag as an int and the profile's group name.
      if (_CurrentDeviceProfileRow.Locked)
      {
        ucSetupOption.dataGridView.ReadOnly = true;
        ucSetupOption.dataGridView.ForeColor = Color.Gray;
      }
      else
      {
        ucSetupOption.dataGridView.ReadOnly = false;
        ucSetupOption.TurnOffReadOnly((int)SetupOptionTab.SelectedTab.Tag, _CurrentDeviceProfile.GroupName);
        ucSetupOption.dataGridView.ForeColor = Color.Black;
      }

      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Rebuilds the shared tag tree for the selected profile and setup tab. It then either selects
    /// a group node or loads the grid directly.
    /// </summary>
    public override void LoadTreeView()
    {
      // A pending refresh rebuilds the combo instead. The resulting selection change calls
      // LoadTreeView again through comboBoxGroupType_SelectedIndexChanged.
      if (RequiresRefresh)
      {
        RequiresRefresh = false;
        FillComboBox();
        return;
      }

      // Nothing can be listed without both a setup tab and a selected profile.
      if (SelectedSetupOption == null || ComboBoxGroupType.SelectedItem == null)
      {
        return;
      }
      this.Cursor = Cursors.WaitCursor;
      GlobalVariables.treeViewTags.Nodes.Clear();
      GlobalVariables.treeViewTags.BackColor = Color.White;
      GlobalVariables.treeViewTags.Enabled = true;
      // BeginUpdate holds back tree redraws until the EndUpdate call at the end.
      GlobalVariables.treeViewTags.BeginUpdate();

      // When the profile cannot be resolved, the tree stays empty and the panels, tooltip and
      // label keep their previous state.
      bool available = SetCurrentDeviceProfile();
      if (available)
      {
        this.toolTip1.SetToolTip(ComboBoxGroupType, _CurrentDeviceProfileRow.DeviceProfileDescription);
        if (_CurrentDeviceProfileRow.Locked)
        {
          ShowPanelLocked(true);
        }
        else
        {
          ShowPanelLocked(false);
        }
        if (_CurrentDeviceProfileRow.Custom)
        {
          ShowPanelCustom(true);
        }
        else
        {
          ShowPanelCustom(false);
        }

        labelDeviceTypeName.Text = _UserControlsResources.GetString("ucdevicetypetags.devicetypename") + " " + GetDeviceTypeList(_CurrentDeviceProfileRow);
        // _GroupTags is emptied so that only tags of this profile and tab are listed.
        _GroupTags.GroupTag.Rows.Clear();
        GlobalVariables.treeViewTags.ShowRootLines = false;
        LoadTreeViewTags();
      }

      // With groups present and none selected, the saved index for this functionality and tab is
      // selected, or 0 when the saved index is past the node count. For example, a saved 5 with 3
      // nodes selects node 0.
      if (GlobalVariables.treeViewTags.Nodes.Count > 0 && GlobalVariables.treeViewTags.SelectedNode == null)
      {
        int index = clsTreeLib.GetSelectedTreeViewIndex(GlobalVariables.iCurrentFunctionalityId, Convert.ToInt16(SelectedSetupOption.Tag));
        if (GlobalVariables.treeViewTags.Nodes.Count <= index)
        {
          index = 0;
        }
        GlobalVariables.treeViewTags.SelectedNode = GlobalVariables.treeViewTags.Nodes[index];
        GlobalVariables.selectedNode = GlobalVariables.treeViewTags.SelectedNode;
        GlobalVariables.treeViewTags.SelectedNode.Expand();
      }
      else
      {
        // In every other case the grid is loaded here, and the change flag is kept across the
        // load.
        GlobalVariables.selectedNode = null;
        // Filling the grid is no change (Mono reports each added row as a changed cell).
        bool bChanged = _bDeviceProfileChanged;
        LoadDataGrid();        
        _bDeviceProfileChanged = bChanged;
      }
      
      GlobalVariables.treeViewTags.EndUpdate();
      this.Cursor = Cursors.Default;
    }

    //***********************************************************************
    /// <summary>
    /// Prints the Description, Type, and Enabled field for all tags in 
    /// device profile.
    /// </summary>
    //***********************************************************************
    public override void Print()
    {
      try
      {
        // Same guard as in CreateCSV: without a profile the user is warned and nothing is printed.
        if (_CurrentDeviceProfileRow == null)
        {
          RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.selectdeviceprofile"),
              _UserControlsResources.GetString("frmaddeditdeviceprofile.missingdeviceprofilename"),
              MessageBoxButtons.OK, MessageBoxIcon.Warning);
          ComboBoxGroupType.Focus();
          return;
        }

        _rowSetupOptions = GlobalVariables.dsFunctionalities.SetupOptions.Where(x => x.Functionality_Id == GlobalVariables.iCurrentFunctionalityId).ToArray();
        if (_rowSetupOptions.Length == 0)
        {
          _ePublisher.Publish(new PMOApplicationException("ucDeviceProfiles - Print(): Unable to find the Setup Options for the current functionality", null, EventLogEntryType.Error));
          return;
        }

        // Rebuilds every category list; their counts are not needed when printing.
        GetControlTagsListForPrinting();
        GetOnBoardAlarmTagsListForPrinting();
        GetPCBasedTagsListForPrinting();
        GetRealTimeTagsListForPrinting();
        GetResetTagsListForPrinting();
        GetTrendTagsListForPrinting();

        // Starts the cursor at RealTimeTags. PrintGroupNames does not set the list for that
        // category, so the list is set here.
        _iCurrentPrintGroup = 0;
        _iCurrentPrintListIndex = 0;
        _iCurrentPrintListIndex2 = 0;
        _slCurrentPrintList = _slRealTimeTags;
        GetPrintableColumns();
        // These two fields make the first PrintPage call draw the full header as page 1.
        _bFirstPage = true;
        _iPageNum = 1;

        using (PrintDocument pd = new PrintDocument())
        {
          using (PrintPreviewDialog pdi = new PrintPreviewDialog())
          {
            // Landscape, with margins in hundredths of an inch: 80 left and right, 50 top and
            // bottom.
            pd.DefaultPageSettings.Landscape = true;
            pd.DefaultPageSettings.Margins = new Margins(80, 80, 50, 50);

            // pd_PrintPage draws one page per call and sets HasMorePages until all categories are
            // done; the preview dialog drives these calls.
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            pdi.FindForm().MinimizeBox = true;
            pdi.WindowState = FormWindowState.Maximized;

            pdi.Document = pd;
            pdi.ShowIcon = false;
            // Shown modally. The document and dialog are disposed once it closes.
            pdi.ShowDialog(this);
          }
        }
      }
      catch (Exception ex)
      {
        _ePublisher.Publish(new PMOApplicationException("ucDeviceProfiles - Print(): " + ex.Message, ex.InnerException, EventLogEntryType.Error));
      }
    }      

    /// <summary>
    /// Copies the current grid's cells back into the DataRow kept in each row's Tag. This changes
    /// only the in-memory data set; SaveToDataSet writes the file.
    /// </summary>
    public override void SaveDataGrid()
    {
      // Nothing is saved without a selected tree node or a resolved profile, and locked profiles
      // are never written.
      if(GlobalVariables.selectedNode == null || _CurrentDeviceProfile == null)
        return;
      if (_CurrentDeviceProfileRow.Locked)
        return;

      this.Cursor = Cursors.WaitCursor;

      // _CurrentSetupOption is the tab last loaded by LoadDataGrid, so the rows saved are the ones
      // that were shown.
      DataGridView gridView = ((IProfileEditorSetupOption)_CurrentSetupOption).dataGridView;

      foreach (DataGridViewRow row in gridView.Rows)
      {
        // Rows whose Tag holds no DataRow are skipped.
        DataRow dataRow = row.Tag as DataRow;
        if (null != dataRow)
        {
          dataRow.BeginEdit();

          // iColCounter follows column order, so it indexes the matching cell of the row.
          int iColCounter = 0;
          foreach (DataGridViewColumn column in gridView.Columns)
          {
            // The OBMetadataField5 column is stored as an id in AlarmTypeOverride. The cell text
            // is matched against alarm selection display names whose field has CustomFilterIndex
            // "7" and ID 4. Exactly one match stores its ID; no match, several matches or an empty
            // cell store 0, which AddGridRows reads as no override.
            if (column.Name == "OBMetadataField5" && dataRow.Table.Columns.Contains("AlarmTypeOverride"))
            {
              int iCustomFilter = 0;

              if (row.Cells[iColCounter].Value != null)
              {
                IEnumerable<MetadataFields.PCBasedAndOnboardAlarmSelectionRow> subgroups = GlobalVariables.dsMetadataFields.PCBasedAndOnboardAlarmSelection.Where(x =>
                    x.DisplayName == row.Cells[iColCounter].Value.ToString() && x.PCBasedAndOnboardAlarmSelectionsRow.PCBasedAndOnboardAlarmFieldRow.CustomFilterIndex == "7" && x.PCBasedAndOnboardAlarmSelectionsRow.PCBasedAndOnboardAlarmFieldRow.ID == 4);
                if (subgroups.Count() == 1)
                {
                  iCustomFilter = subgroups.First().ID;
                }
              }
              dataRow["AlarmTypeOverride"] = iCustomFilter;
            }
            else if (dataRow.Table.Columns.Contains(column.Name))
            {
              if (row.Cells[iColCounter].Value == null)
              {
                dataRow[column.Name] = "";
              }
              else
              {
                dataRow[column.Name] = row.Cells[iColCounter].Value.ToString();
              }

            }
            iColCounter++;
          }
          // BeginEdit and EndEdit group the column writes into one row change.
          dataRow.EndEdit();
        }
      }

      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Saves the DataGridView to its DataSet
    /// </summary>
    //***********************************************************************
    public override void SaveToDataSet()
    {
      if (_CurrentDeviceProfileRow == null)
        return;

      this.Cursor = Cursors.WaitCursor;

      // For each device type, the progress maximum adds the number of child relations of the
      // DeviceType table.
      Progress.Value = 0;
      Progress.Maximum = 0;
      
      foreach (DeviceTypeRow deviceType in _CurrentDeviceProfileRow.GetDeviceTypeRows())
      {
        Progress.Maximum += deviceType.Table.ChildRelations.Count;
      }

      Progress.Visible = true;

      // A separate DeviceProfiles set holds only this profile, its new version row and its device
      // types, and is written to the profile's own file.
      using (DeviceProfiles deviceProfileDataSet = new DeviceProfiles())
      {
        deviceProfileDataSet.DeviceProfile.ImportRow(_CurrentDeviceProfileRow);

        // This default version is used when the profile has no single version row, or when its
        // version does not have three dot-separated parts.
        string version = GlobalVariables.strDeviceProfilesFileVersion;

        DeviceProfiles.VersionRow[] versions = _CurrentDeviceProfileRow.GetVersionRows();
        // Raises the last part: "2.1.7" becomes "2.1.8". A non-numeric last part leaves i at 0, so
        // "2.1.x" becomes "2.1.0".
        if (versions.Length == 1)
        {
          string[] sa = versions[0].FileVersion.Split('.');
          if (sa.Length == 3)
          {
            int i = 0;
            if (int.TryParse(sa[2], out i))
              i++;
            sa[2] = i.ToString();
            version = sa[0] + "." + sa[1] + "." + sa[2];
          }
        }

        // The new version row records the product version and the raised file version.
        deviceProfileDataSet.Version.AddVersionRow(_CurrentDeviceProfileRow, GlobalVariables.strProductVersion, version);

        // Copies the device type rows into the new set and steps Progress as it goes.
        clsDALlib.ImportDataSetRows(deviceProfileDataSet, deviceProfileDataSet.DeviceType.TableName, _CurrentDeviceProfileRow.GetDeviceTypeRows(), Progress);

        // Save to the DeviceProfile directory.
        if (!clsDALlib.SaveDeviceProfileDataSet(deviceProfileDataSet,
                   GlobalVariables.strDeviceProfilesLocation + @"\" + _CurrentDeviceProfileRow.ProfileName + ".xml"))
        {
          // On failure the full path is shown to the user and logged; the reload below still runs.
          RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.unabletosavefile") +
              GlobalVariables.strDeviceProfilesLocation + @"\" + _CurrentDeviceProfileRow.ProfileName + ".xml",
              _UserControlsResources.GetString("frmaddeditdeviceprofile.error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

          _ePublisher.Publish(new PMOApplicationException("frmAddEditDeviceProfiles - SaveDeviceProfile(): Unable to save file: " +
              GlobalVariables.strDeviceProfilesLocation + @"\" + _CurrentDeviceProfileRow.ProfileName + ".xml",
              EventLogEntryType.Error));
        }
      }

      Application.DoEvents();
      // Reloads the global profile data set, then clears the change flag and resolves the selected
      // profile again from the combo selection.
      clsDALlib.LoadDeviceProfilesDataSet();
      Application.DoEvents();
      Progress.Visible = false;
      this.Cursor = Cursors.Default;

      _bDeviceProfileChanged = false;
      SetCurrentDeviceProfile();
    }

    //***********************************************************************
    /// <summary>
    /// This sets the picture associated with the functionality.
    /// </summary>
    //***********************************************************************
    public override void SetPicture()
    {
      this.FunctionalityImage.Image = Resources.CreateDeviceProfiles;
    }

    #endregion Methods


    #region Private Methods

    /// <summary>
    /// Adds one grid row per profile tag row, filling cells by column name from three sources in
    /// order: the profile row, then the global Tag row, then an empty cell. The one exception is
    /// TagOf, which uses GetDeviceTypeName. The profile row is kept in the grid row's Tag for
    /// SaveDataGrid.
    /// </summary>
    private void AddGridRows<T>(DataGridView gridView, T[] deviceProfileTags, ProfileEditor.Data.Tags.TagRow tag, Func<T, string> GetDeviceTypeName) where T : DataRow
    {
      foreach (T deviceProfileTag in deviceProfileTags)
      {
        int iColCounter = 0;
        object[] cells = new object[gridView.Columns.Count];

        foreach (DataGridViewColumn column in gridView.Columns)
        {
          if (deviceProfileTag.Table.Columns.Contains(column.Name))
          {
            string propertyValue = deviceProfileTag[column.Name].ToString();

            // An empty TrendTypes on a trend row falls back to the trend settings looked up from
            // its parent real-time tag.
            if (column.Name == "TrendTypes" && string.IsNullOrEmpty(propertyValue))
            {
              TrendTagRow trendTag = deviceProfileTag as TrendTagRow;
              if (trendTag != null)
              {
                DeviceProfiles.RealTimeTagRow realTimeTag = trendTag.RealTimeTagRow;
                propertyValue = clsDALlib.LookupTrendSettings(realTimeTag.TagID, realTimeTag.Type);
              }
            }

            cells[iColCounter] = propertyValue;
          }
          else if (tag.Table.Columns.Contains(column.Name))
          {
            // Metadata columns hold an id in the Tag row and show its looked-up text. The ordinal
            // is the last character of the column name, made zero-based, so RTMetadataField2 looks
            // up index 1.
            if (column.Name.StartsWith("RTMetadata"))
              cells[iColCounter] = clsDALlib.LookUpRTMetadataValue(Convert.ToInt16(column.Name.Substring(column.Name.Length -1, 1)) - 1, Convert.ToInt16(tag[column.Name]),false);
            else if(column.Name.StartsWith("OBMetadata"))
            {
              int metadataOrdinal = Convert.ToInt16(column.Name.Substring(column.Name.Length - 1, 1));
              int iCustomFilter = 0;
              // For OBMetadataField5, a non-zero AlarmTypeOverride on the profile row replaces the
              // Tag row's id. A zero or unparsable override keeps the default.
              if (metadataOrdinal == 5 && deviceProfileTag.Table.Columns.Contains("AlarmTypeOverride"))
              {
                int.TryParse(deviceProfileTag["AlarmTypeOverride"].ToString(), out iCustomFilter); 
              }

              if (iCustomFilter == 0) //Not overridden, use default values from Tag table
              {
                iCustomFilter = Convert.ToInt16(tag[column.Name]);
              }
              cells[iColCounter] = clsDALlib.LookUpOBMetadataValue(metadataOrdinal - 1, iCustomFilter, false);
            }
              
            else
              cells[iColCounter] = tag[column.Name].ToString();            
          }
          else
          {
            string val = string.Empty;
            if (column.Name.Equals("TagOf", StringComparison.InvariantCultureIgnoreCase))
            {
              val = GetDeviceTypeName(deviceProfileTag);
            }
            cells[iColCounter] = val;
          }
          iColCounter++;
        }
        // Rows.Add returns the new row's index, which is used to fetch the row and attach the
        // DataRow.
        DataGridViewRow row = gridView.Rows[gridView.Rows.Add(cells)];
        row.Tag = deviceProfileTag;

        // On a locked profile, button cells are disabled and check box cells are made read-only.
        // The exact type test does not match subclasses of these cell types.
        foreach (DataGridViewCell deviceProfileTagCells in row.Cells)
        {
          if (deviceProfileTagCells.GetType() == typeof(clsDataGridViewDisableButtonCell))
          {
            clsDataGridViewDisableButtonCell clsTemp = (clsDataGridViewDisableButtonCell)deviceProfileTagCells;

            if (_CurrentDeviceProfileRow.Locked)
              clsTemp.Enabled = false;
          }
          else if (deviceProfileTagCells.GetType() == typeof(clsDataGridViewDisableCheckBoxCell))
          {
            if (_CurrentDeviceProfileRow.Locked)
              deviceProfileTagCells.ReadOnly = true;
          }
        }
      }
    }

    /// <summary>
    /// Records a tag in _GroupTags under its group name. The first time a group is seen, it is also
    /// added as a tree node, inserted alphabetically. The tag is looked up by its override id, and
    /// unknown tags are ignored.
    /// </summary>
    private void AddTagGroupToTree(string strTagID, string strTagOverrideID, string strTagType, bool bPCBased, bool bTrend)
    {
      TagRow tag = clsDALlib.LookUpTag(strTagOverrideID, strTagType);

      if (tag != null)
      {
        // A tag already in _GroupTags with this TagOverrideID and Type is not added again, so a
        // tag used by several device types appears once.
        bool bTagNotYetAdded = (from x in _GroupTags.GroupTag where x.TagOverrideID == tag.TagID && x.Type == tag.Type select x).Count() == 0;
        if (bTagNotYetAdded)
        {
          string strGroupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
          _GroupTags.GroupTag.AddGroupTagRow(strTagID, strTagOverrideID, strTagType, strGroupName, bPCBased, bTrend);
          // One node per group name. The node key and text are both the group name, which
          // LoadDataGridTags matches against GroupName.
          if (!GlobalVariables.treeViewTags.Nodes.ContainsKey(strGroupName))
          {
            PLTreeviewHelper.InsertNodeAlphabetically(GlobalVariables.treeViewTags.Nodes, strGroupName, strGroupName, "");
          }
        }
      }
    }

    //***********************************************************************
    /// <summary>
    /// Opens the add profile dialog box.
    /// </summary>
    //***********************************************************************
    private void ComboBoxGroupType_OpenDialog(object sender, EventArgs e)
    {
      // Pending grid edits are first copied into the data set; then the user may write them to
      // file. Answering No keeps them in memory only.
      if (_bDeviceProfileChanged)
        SaveDataGrid();

      if (_bDeviceProfileChanged)
      {
        if (RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.saveprofile"),
            _UserControlsResources.GetString("frmaddeditdeviceprofile.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          SaveToDataSet();
        }
      }

      using (frmSelectProfile frmSelectProfile = new frmSelectProfile())
      {
        // The dialog starts from the current profile row and returns the chosen one in
        // SelectedProfile.
        frmSelectProfile.LoadUI(_CurrentDeviceProfileRow);

        if (frmSelectProfile.ShowDialog() == DialogResult.OK)
        {
          _CurrentDeviceProfileRow = frmSelectProfile.SelectedProfile;

          // The handler is detached while the index is set and then called once directly. It
          // therefore runs exactly once, even when the chosen profile is already selected and
          // setting the same index would raise no event.
          ComboBoxGroupType.SelectedIndexChanged -= new EventHandler(this.comboBoxGroupType_SelectedIndexChanged);
          ComboBoxGroupType.SelectedIndex = ComboBoxGroupType.FindStringExact(_CurrentDeviceProfileRow.DeviceProfileDisplayName);
          ComboBoxGroupType.SelectedIndexChanged += new EventHandler(this.comboBoxGroupType_SelectedIndexChanged);
          comboBoxGroupType_SelectedIndexChanged(null, null);
        }
      }
    }

    /// <summary>
    /// Writes the printable properties of a tag as one CSV line.
    /// </summary>
    private void CreateCSVWriteTagInfo(StreamWriter sw, string[] TagInfo, TagRow tag)
    {
      // TagInfo is {TagID, Type}. The profile's row for that tag, found in the table for its type,
      // supplies values first. For any other type, tagRows stays null and all values come from the
      // Tag row.
      DataRow[] tagRows = null;

      if (TagInfo[1] == ((int)TagType.PowerLogicRegister).ToString())
        tagRows = (from x in GlobalVariables.dsDeviceProfiles.RealTimeTag where x.RealTimeTagsRow.DeviceTypeRow.DeviceProfileRow == _CurrentDeviceProfileRow && x.TagIDOverride == TagInfo[0] && x.Type == TagInfo[1] select x).ToArray();
      else if (TagInfo[1] == ((int)TagType.OnBoardAlarm).ToString())
        tagRows = (from x in GlobalVariables.dsDeviceProfiles.OnBoardAlarmTag where x.OnBoardAlarmTagsRow.DeviceTypeRow.DeviceProfileRow == _CurrentDeviceProfileRow && x.TagIDOverride == TagInfo[0] && x.Type == TagInfo[1] select x).ToArray();
      else if (TagInfo[1] == ((int)TagType.Control).ToString())
        tagRows = (from x in GlobalVariables.dsDeviceProfiles.ControlTag where x.ControlTagsRow.DeviceTypeRow.DeviceProfileRow == _CurrentDeviceProfileRow && x.TagIDOverride == TagInfo[0] && x.Type == TagInfo[1] select x).ToArray();
      else if (TagInfo[1] == ((int)TagType.Reset).ToString())
        tagRows = (from x in GlobalVariables.dsDeviceProfiles.ResetTag where x.ResetTagsRow.DeviceTypeRow.DeviceProfileRow == _CurrentDeviceProfileRow && x.TagIDOverride == TagInfo[0] && x.Type == TagInfo[1] select x).ToArray();

      // Values are quoted and joined with commas in _slPrintProperties order, matching
      // GetCSVColumnHeaders. A column found in neither row is left out, and only the first profile
      // row found is used.
      string strPrintLine = "";
      foreach (string tagPrintProperties in _slPrintProperties.Values)
      {
        string[] PrintInformation = tagPrintProperties.Split(new char[] { '_' });

        if (PrintInformation.Length == 3)
        {
          if (tagRows != null && tagRows.Length > 0 && tagRows[0].Table.Columns.Contains(PrintInformation[0]))
            strPrintLine += "\"" + tagRows[0][PrintInformation[0]].ToString() + "\",";
          else if (tag.Table.Columns.Contains(PrintInformation[0]))
            strPrintLine += "\"" + tag[PrintInformation[0]].ToString() + "\",";
        }
      }

      // The trailing comma is cut, and a tag with no printable value writes no line.
      if (strPrintLine.Length > 1)
        sw.WriteLine(strPrintLine.Substring(0, strPrintLine.Length - 1));
    }

    //***********************************************************************
    /// <summary>
    /// This looks up all the tags that are used as control tags from the 
    /// device profile database and inserts those tags into a SortedList based 
    /// upon group name.  For printing.
    /// </summary>
    //***********************************************************************
    private int GetControlTagsListForPrinting()
    {
      // Groups every control tag of the profile by group name across all device types; the
      // returned count feeds the CSV progress maximum.
      int iTagCount = 0;
      _slControlTags = new SortedList();

      foreach (DeviceTypeRow deviceType in _CurrentDeviceProfileRow.GetDeviceTypeRows())
      {
        foreach (ControlTagsRow controlTags in deviceType.GetControlTagsRows())
        {
          foreach (ControlTagRow controlTag in controlTags.GetControlTagRows())
          {
            // Tags not found in the Tag table are left out of the list.
            TagRow tag = clsDALlib.LookUpTag(controlTag.TagIDOverride, controlTag.Type);
            if(tag != null)
            {
              string strGroupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
              if (!_slControlTags.Contains(strGroupName))
              {
                SortedList groupTags = new SortedList();
                // SortedList keys are display names, so a tag with the same display name in one
                // group is listed only once.
                groupTags.Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
                _slControlTags.Add(strGroupName, groupTags);
              }
              else if (!((SortedList)_slControlTags[strGroupName]).Contains(tag.TagDisplayName))
              {
                ((SortedList)_slControlTags[strGroupName]).Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
                iTagCount++;
              }
            }
          }
        }    
      }
      return iTagCount;
    }

    /// <summary>
    /// Returns the display names of the current printable columns, each followed by a comma, such
    /// as "Name,Type,". Entries that do not split into three parts are skipped.
    /// </summary>
    private string GetCSVColumnHeaders()
    {
      string strColumns = "";
      foreach (string tagPrintProperties in _slPrintProperties.Values)
      {
        string[] itemArr = tagPrintProperties.Split(new char[] { '_' });
        if (itemArr.Length == 3)
        {
          strColumns += itemArr[1] + ",";
        }
      }
      return strColumns;
    }

    //***********************************************************************
    /// <summary>
    /// This looks up the device types associated with that profile.
    /// </summary>
    //***********************************************************************
    private static string GetDeviceTypeList(DeviceProfileRow rowDeviceProfile)
    {
      // Joins the device type display names with ", ": two types A and B give "A, B", and no types
      // give an empty string.
      StringBuilder strDeviceTypeDisplayNames = new StringBuilder();

      foreach (DeviceTypeRow rowDeviceType in rowDeviceProfile.GetDeviceTypeRows())
      {
        if (strDeviceTypeDisplayNames.Length > 0)
          strDeviceTypeDisplayNames.Append(", ");
        strDeviceTypeDisplayNames.Append(rowDeviceType.DeviceTypeDisplayName);
      }
      return strDeviceTypeDisplayNames.ToString();
    }

    /// <summary>
    /// Each overload returns the owning device type's display name when the row is marked as a
    /// device type tag, and defaultReturn otherwise. PC-based alarm and trend rows take both the
    /// flag and the owner from their parent real-time row.
    /// </summary>
    private static string GetDeviceTypeName(ControlTagRow row, string defaultReturn)
    {
      string deviceTypeName = defaultReturn;
      if (row.IsDeviceTypeTag)
      {
        deviceTypeName = row.ControlTagsRow.DeviceTypeRow.DeviceTypeDisplayName;
      }
      return deviceTypeName;
    }

    private static string GetDeviceTypeName(OnBoardAlarmTagRow row, string defaultReturn)
    {
      string deviceTypeName = defaultReturn;
      if (row.IsDeviceTypeTag)
      {
        deviceTypeName = row.OnBoardAlarmTagsRow.DeviceTypeRow.DeviceTypeDisplayName;
      }
      return deviceTypeName;
    }

    private static string GetDeviceTypeName(PCBasedAlarmTagRow row, string defaultReturn)
    {
      string deviceTypeName = defaultReturn;
      if (row.RealTimeTagRow.IsDeviceTypeTag)
      {
        deviceTypeName = row.RealTimeTagRow.RealTimeTagsRow.DeviceTypeRow.DeviceTypeDisplayName;
      }
      return deviceTypeName;
    }

    private static string GetDeviceTypeName(RealTimeTagRow row, string defaultReturn)
    {
      string deviceTypeName = defaultReturn;
      if (row.IsDeviceTypeTag)
      {
        deviceTypeName = row.RealTimeTagsRow.DeviceTypeRow.DeviceTypeDisplayName;
      }
      return deviceTypeName;
    }

    private static string GetDeviceTypeName(ResetTagRow row, string defaultReturn)
    {
      string deviceTypeName = defaultReturn;
      if (row.IsDeviceTypeTag)
      {
        deviceTypeName = row.ResetTagsRow.DeviceTypeRow.DeviceTypeDisplayName;
      }
      return deviceTypeName;
    }

    private static string GetDeviceTypeName(TrendTagRow row, string defaultReturn)
    {
      string deviceTypeName = defaultReturn;
      if (row.RealTimeTagRow.IsDeviceTypeTag)
      {
        deviceTypeName = row.RealTimeTagRow.RealTimeTagsRow.DeviceTypeRow.DeviceTypeDisplayName;
      }
      return deviceTypeName;
    }

    //***********************************************************************
    /// <summary>
    /// This looks up all the tags that are used as OnBoardAlarm tags from the
    /// device profile database and inserts those tags into a SortedList based
    /// upon group name. For printing.
    /// </summary>
    //***********************************************************************
    private int GetOnBoardAlarmTagsListForPrinting()
    {
      // Same grouping as the control list, built from the on-board alarm tags of every device
      // type.
      int iTagCount = 0;

      _slOnBoardAlarmTags = new SortedList();

      foreach (DeviceTypeRow deviceType in _CurrentDeviceProfileRow.GetDeviceTypeRows())
      {
        foreach (OnBoardAlarmTagsRow obAlarmTags in deviceType.GetOnBoardAlarmTagsRows())
        {
          foreach (OnBoardAlarmTagRow obAlarmTag in obAlarmTags.GetOnBoardAlarmTagRows())
          {
            TagRow tag = clsDALlib.LookUpTag(obAlarmTag.TagIDOverride, obAlarmTag.Type);

            if (tag != null)
            {
              string strGroupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
              if (!_slOnBoardAlarmTags.Contains(strGroupName))
              {
                SortedList groupTags = new SortedList();
                groupTags.Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
                _slOnBoardAlarmTags.Add(strGroupName, groupTags);
              }
              else if (!((SortedList)_slOnBoardAlarmTags[strGroupName]).Contains(tag.TagDisplayName))
              {
                ((SortedList)_slOnBoardAlarmTags[strGroupName]).Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
                iTagCount++;
              }
            }
          }
        }
      }
      return iTagCount;
    }

    //***********************************************************************
    /// <summary>
    /// This looks up all the tags that are used as PCBasedAlarm tags from 
    /// the device profile database and inserts those tags into a SortedList 
    /// based upon group name.
    /// </summary>
    //***********************************************************************
    private int GetPCBasedTagsListForPrinting()
    {
      // Same grouping as the real-time list, but only for real-time tags that have at least one
      // PC-based alarm row.
      int iTagCount = 0;

      _slPCBasedTags = new SortedList();

      foreach (DeviceTypeRow deviceType in _CurrentDeviceProfileRow.GetDeviceTypeRows())
      {
        foreach (RealTimeTagsRow realTimeTags in deviceType.GetRealTimeTagsRows())
        {
          foreach (RealTimeTagRow realTimeTag in realTimeTags.GetRealTimeTagRows())
          {
            if (realTimeTag.GetPCBasedAlarmTagRows().Length > 0)
            {
              TagRow tag = clsDALlib.LookUpTag(realTimeTag.TagIDOverride, realTimeTag.Type);

              if (tag != null)
              {
                string strGroupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
                if (!_slPCBasedTags.Contains(strGroupName))
                {
                  SortedList groupTags = new SortedList();
                  groupTags.Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
                  _slPCBasedTags.Add(strGroupName, groupTags);
                }
                else if (!((SortedList)_slPCBasedTags[strGroupName]).Contains(tag.TagDisplayName))
                {
                  ((SortedList)_slPCBasedTags[strGroupName]).Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
                  iTagCount++;
                }
              }
            }
          }
        }
      }
      return iTagCount;
    }

    //***********************************************************************
    /// <summary>
    /// This looks up the columns that are allowed to be printed for a certain
    /// print group. (Real Time, Reset, Control, OnBoard, PCBased, Trend)
    /// </summary>
    //***********************************************************************
    private void GetPrintableColumns()
    {
      // Past the last category there is nothing to load, and the previous columns stay in place.
      if (_iCurrentPrintGroup >= _strPrintGroupOrder.Length)
        return;

      // Uses the first GroupTypes row that has a "Default" group type, under setup options named
      // like the current category, and lists that row's printable properties. The return after
      // that row ends the search; with no match the list stays empty.
      _slPrintProperties = new SortedList();

      foreach (SetupOptionsRow rowSetupOption in _rowSetupOptions)
      {
        IEnumerable<SetupOptionRow> setupOptions = rowSetupOption.GetSetupOptionRows().Where(x => string.Equals(x.Name, _strPrintGroupOrder[_iCurrentPrintGroup], StringComparison.InvariantCultureIgnoreCase));
        foreach (SetupOptionRow setupOption in setupOptions)
        {
          foreach (GroupTypesRow rowGroupType in setupOption.GetGroupTypesRows())
          {
            IEnumerable<GroupTypeRow> groupTypeRows = rowGroupType.GetGroupTypeRows().Where(x => string.Equals(x.Name, "Default", StringComparison.InvariantCultureIgnoreCase));
            if (groupTypeRows.Count() == 0)
              continue;

            foreach (PropertiesRow rowProperty in groupTypeRows.First().GetPropertiesRows())
            {
              foreach (PropertyRow rowPropertyInner in rowProperty.GetPropertyRows().Where(x => x.Printable))
              {
                // The key is Count+1, so the integer keys keep insertion order. A property named
                // Status with display name Status and width 120 is stored as "Status_Status_120".
                // A part containing an underscore splits into more than three pieces, and every
                // reader then skips that column.
                _slPrintProperties.Add(_slPrintProperties.Count + 1, rowPropertyInner.Name + "_" + rowPropertyInner.DisplayName + "_" + rowPropertyInner.PrintWidth.ToString());
              }
            }
            return;
          }
        }
      }
    }

    //***********************************************************************
    /// <summary>
    /// This looks up all the tags that are used as RealTime tags from the
    /// device profile database and inserts those tags into a SortedList based 
    /// upon group name.  For printing.
    /// </summary>
    //***********************************************************************
    private int GetRealTimeTagsListForPrinting()
    {
      // Groups every real-time tag of the profile by group name across all device types; the count
      // feeds the CSV progress maximum.
      int iTagCount = 0;

      _slRealTimeTags = new SortedList();

      foreach (DeviceTypeRow deviceType in _CurrentDeviceProfileRow.GetDeviceTypeRows())
      {
        foreach (RealTimeTagsRow realTimeTags in deviceType.GetRealTimeTagsRows())
        {
          foreach (RealTimeTagRow realTimeTag in realTimeTags.GetRealTimeTagRows())
          {
            TagRow tag = clsDALlib.LookUpTag(realTimeTag.TagIDOverride, realTimeTag.Type);

            if (tag != null)
            {
              string strGroupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
              if (!_slRealTimeTags.Contains(strGroupName))
              {
                SortedList groupTags = new SortedList();
                groupTags.Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
                _slRealTimeTags.Add(strGroupName, groupTags);
              }
              else if (!((SortedList)_slRealTimeTags[strGroupName]).Contains(tag.TagDisplayName))
              {
                ((SortedList)_slRealTimeTags[strGroupName]).Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
                iTagCount++;
              }
            }
          }
        }
      }
      return iTagCount;
    }

    //***********************************************************************
    /// <summary>
    /// This looks up all the tags that are used as Reset tags from the 
    /// device profile database and inserts those tags into a SortedList based 
    /// upon group name.
    /// </summary>
    //***********************************************************************
    private int GetResetTagsListForPrinting()
    {
      // Same grouping as the control list, built from the reset tags of every device type.
      int iTagCount = 0;

      _slResetTags = new SortedList();

      foreach (DeviceTypeRow deviceType in _CurrentDeviceProfileRow.GetDeviceTypeRows())
      {
        foreach (ResetTagsRow resetTags in deviceType.GetResetTagsRows())
        {
          foreach (ResetTagRow resetTag in resetTags.GetResetTagRows())
          {
            TagRow tag = clsDALlib.LookUpTag(resetTag.TagIDOverride, resetTag.Type);
            if (tag != null)
            {
              string strGroupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
              if (!_slResetTags.Contains(strGroupName))
              {
                SortedList groupTags = new SortedList();
                groupTags.Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);

                _slResetTags.Add(strGroupName, groupTags);
              }
              else if (!((SortedList)_slResetTags[strGroupName]).Contains(tag.TagDisplayName))
              {
                ((SortedList)_slResetTags[strGroupName]).Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
                iTagCount++;
              }
            }
          }
        }
      }
      return iTagCount;
    }

    /// <summary>
    /// Hands the open writer to the caller, who disposes it. writer is nulled right after the
    /// hand-off, so the finally block disposes it only if something throws between construction and
    /// assignment.
    /// </summary>
    private static StreamWriter GetStreamWriter(string filepath)
    {
      StreamWriter writer = null;
      StreamWriter tempWriter = null;
      try
      {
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

    //***********************************************************************
    /// <summary>
    /// This looks up all the tags that are used as Trend tags from the 
    /// device profile database and inserts those tags into a SortedList based 
    /// upon group name.  For printing.
    /// </summary>
    //***********************************************************************
    private int GetTrendTagsListForPrinting()
    {
      // Same grouping as the real-time list, but only for real-time tags that have at least one
      // trend row.
      int iTagCount = 0;

      _slTrendTags = new SortedList();

      foreach (DeviceTypeRow deviceType in _CurrentDeviceProfileRow.GetDeviceTypeRows())
      {
        foreach (RealTimeTagsRow realTimeTags in deviceType.GetRealTimeTagsRows())
        {
          foreach (RealTimeTagRow realTimeTag in realTimeTags.GetRealTimeTagRows())
          {
            if (realTimeTag.GetTrendTagRows().Length > 0)
            {
              TagRow tag = clsDALlib.LookUpTag(realTimeTag.TagIDOverride, realTimeTag.Type);

              if (tag != null)
              {
                string strGroupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
                if (!_slTrendTags.Contains(strGroupName))
                {
                  SortedList groupTags = new SortedList();
                  groupTags.Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
                  _slTrendTags.Add(strGroupName, groupTags);
                }
                else if (!((SortedList)_slTrendTags[strGroupName]).Contains(tag.TagDisplayName))
                {
                  ((SortedList)_slTrendTags[strGroupName]).Add(tag.TagDisplayName, tag.TagID + "_" + tag.Type);
                  iTagCount++;
                }
              }
            }
          }
        }
      }
      return iTagCount;
    }

    private void LoadControlTags(DeviceTypeRow deviceType)
    {
      // Only the first ControlTags container of the device type is read.
      ControlTagsRow[] controlTagsRows = deviceType.GetControlTagsRows();
      if (controlTagsRows.Length > 0)
      {
        foreach (ControlTagRow controlTag in controlTagsRows[0].GetControlTagRows())
        {
          this.AddTagGroupToTree(controlTag.TagID, controlTag.TagIDOverride, controlTag.Type, false, false);
        }
      }
    }

    /// <summary>
    /// Adds one row per driver parameter of every device type: device type name, driver name,
    /// parameter name and display value. The value is empty when no parser exists for the driver
    /// name. The ParameterRow goes into the row's Tag for the editor and SaveDataGrid.
    /// </summary>
    private void LoadDataGridParameters(DataGridView gridView)
    {
      foreach (DeviceTypeRow rowDeviceType in _CurrentDeviceProfileRow.GetDeviceTypeRows())
      {
        foreach (DeviceProfiles.DriverRow driver in rowDeviceType.GetDriverRows())
        {
          IDriverParser driverParser = DriverParserFactory.GetDriverParser(driver.Name);
          IParameterParser paramterParser = null;
          if (driverParser != null)
          {
            paramterParser = driverParser.CreateParameterParser();
          }


          foreach (DeviceProfiles.ParameterRow parameter in driver.GetParameterRows())
          {
            string paramValue = string.Empty;
            if (paramterParser != null)
            {
              paramValue = paramterParser.GetDisplayValue(parameter);
            }
            DataGridViewRow row = gridView.Rows[gridView.Rows.Add(new object[] { rowDeviceType.DeviceTypeDisplayName, driver.Name, parameter.Name, paramValue })];
            row.Tag = parameter;
          }
        }
      }
    }

    private void LoadDataGridTags(DataGridView gridView)
    {
      // All rows in the group that's selected.
      GroupTagRow[] groupTags = (from x in _GroupTags.GroupTag where x.GroupName == GlobalVariables.treeViewTags.SelectedNode.Text select x).ToArray();
      // The maximum is the group tag count. Tags skipped below because they are not found take no
      // step.
      Progress.Maximum = groupTags.Length;

      // Sort the rows by the tag display name.
      IEnumerable<GroupTagRow> sortedGroupTags = groupTags.OrderBy(x =>
      {
        // The sort key is looked up by TagID rather than TagOverrideID, and compared ignoring
        // case. A tag that is not found sorts first with an empty name.
        TagRow sortTag = clsDALlib.LookUpTag(x.TagID, x.Type);
        return sortTag != null ? sortTag.TagDisplayName : string.Empty;
      }, StringComparer.InvariantCultureIgnoreCase);
      foreach (GroupTagRow groupTag in sortedGroupTags)
      {
        // Cell values come from the tag looked up by its override id; a missing tag is logged and
        // skipped.
        TagRow tag = clsDALlib.LookUpTag(groupTag.TagOverrideID, groupTag.Type);
        if (tag == null)
        {
          _ePublisher.Publish(new PMOApplicationException("ucDeviceProfiles - LoadDataGrid(): Tag not found - " + groupTag.TagID + " " + groupTag.Type, EventLogEntryType.Error));
          continue;
        }

        if (groupTag.Type == ((int)TagType.PowerLogicRegister).ToString())
        {
          // Profile rows are gathered across all device types by override id and type. The PCBased
          // and Trend flags set by the tree loaders select the child alarm or trend rows instead
          // of the real-time rows.
          DeviceProfiles.RealTimeTagRow[] realTimeTag = GlobalVariables.dsDeviceProfiles.RealTimeTag.Where(x => x.RealTimeTagsRow.DeviceTypeRow.DeviceProfileRow == _CurrentDeviceProfileRow && x.TagIDOverride == groupTag.TagOverrideID && x.Type == groupTag.Type).ToArray();
          if (groupTag.PCBased)
          {
            foreach (DeviceProfiles.RealTimeTagRow rtRow in realTimeTag)
              this.AddGridRows<DeviceProfiles.PCBasedAlarmTagRow>(gridView, rtRow.GetPCBasedAlarmTagRows(), tag, x => GetDeviceTypeName(x, _TagOfDefault));
          }
          else if (groupTag.Trend)
          {
            foreach (DeviceProfiles.RealTimeTagRow rtRow in realTimeTag)
              this.AddGridRows<DeviceProfiles.TrendTagRow>(gridView, rtRow.GetTrendTagRows(), tag, x => GetDeviceTypeName(x, _TagOfDefault));
          }
          else
          {
            this.AddGridRows<DeviceProfiles.RealTimeTagRow>(gridView, realTimeTag, tag, x => GetDeviceTypeName(x, _TagOfDefault));
          }
        }
        else if (groupTag.Type == ((int)TagType.OnBoardAlarm).ToString())
        {
          DeviceProfiles.OnBoardAlarmTagRow[] onboardAlarmTag = GlobalVariables.dsDeviceProfiles.OnBoardAlarmTag.Where(x => x.OnBoardAlarmTagsRow.DeviceTypeRow.DeviceProfileRow == _CurrentDeviceProfileRow && x.TagIDOverride == groupTag.TagOverrideID && x.Type == groupTag.Type).ToArray();
          this.AddGridRows<DeviceProfiles.OnBoardAlarmTagRow>(gridView, onboardAlarmTag, tag, x => GetDeviceTypeName(x, _TagOfDefault));
        }
        else if (groupTag.Type == ((int)TagType.Control).ToString())
        {
          DeviceProfiles.ControlTagRow[] controlTags = GlobalVariables.dsDeviceProfiles.ControlTag.Where(x => x.ControlTagsRow.DeviceTypeRow.DeviceProfileRow == _CurrentDeviceProfileRow && x.TagIDOverride == groupTag.TagOverrideID && x.Type == groupTag.Type).ToArray();
          this.AddGridRows<DeviceProfiles.ControlTagRow>(gridView, controlTags, tag, x => GetDeviceTypeName(x, _TagOfDefault));
        }
        else if (groupTag.Type == ((int)TagType.Reset).ToString())
        {
          DeviceProfiles.ResetTagRow[] resetTags = GlobalVariables.dsDeviceProfiles.ResetTag.Where(x => x.ResetTagsRow.DeviceTypeRow.DeviceProfileRow == _CurrentDeviceProfileRow && x.TagIDOverride == groupTag.TagOverrideID && x.Type == groupTag.Type).ToArray();
          this.AddGridRows<DeviceProfiles.ResetTagRow>(gridView, resetTags, tag, x => GetDeviceTypeName(x, _TagOfDefault));
        }

        Progress.PerformStep();
      }
    }

    private void LoadOBAlarmTags(DeviceTypeRow deviceType)
    {
      // Only the first OnBoardAlarmTags container of the device type is read.
      OnBoardAlarmTagsRow[] obAlarmTagsRows = deviceType.GetOnBoardAlarmTagsRows();
      if (obAlarmTagsRows.Length > 0)
      {
        foreach (OnBoardAlarmTagRow obAlarmTag in obAlarmTagsRows[0].GetOnBoardAlarmTagRows())
        {
          this.AddTagGroupToTree(obAlarmTag.TagID, obAlarmTag.TagIDOverride, obAlarmTag.Type, false, false);
        }
      }
    }

    //***********************************************************************
    /// <summary>
    /// This goes through the PCBasedTags and turns on the PCBased property
    /// so that the group gets loaded into EntTreeView that contain PCBased
    /// tags.
    /// </summary>
    //***********************************************************************
    private void LoadPCBasedAlarmTags(DeviceTypeRow deviceType)
    {
      // Only real-time tags in the first container with exactly one PC-based alarm row are listed.
      // They are flagged PCBased so that LoadDataGridTags shows their alarm rows.
      RealTimeTagsRow[] realTimeTagsRows = deviceType.GetRealTimeTagsRows();
      if (realTimeTagsRows.Length > 0)
      {
        foreach (RealTimeTagRow realTimeTag in realTimeTagsRows[0].GetRealTimeTagRows())
        {
          if (realTimeTag.GetPCBasedAlarmTagRows().Length == 1)
          {
            this.AddTagGroupToTree(realTimeTag.TagID, realTimeTag.TagIDOverride, realTimeTag.Type, true, false);
          }
        }
      }
    }

    private void LoadRealtimeTags(DeviceTypeRow deviceType)
    {
      // Only the first RealTimeTags container of the device type is read, and every tag in it is
      // listed.
      RealTimeTagsRow[] realTimeTagsRows = deviceType.GetRealTimeTagsRows();
      if (realTimeTagsRows.Length > 0)
      {
        foreach (RealTimeTagRow realTimeTag in realTimeTagsRows[0].GetRealTimeTagRows())
        {
          this.AddTagGroupToTree(realTimeTag.TagID, realTimeTag.TagIDOverride, realTimeTag.Type, false, false);
        }
      }
    }

    private void LoadResetTags(DeviceTypeRow deviceType)
    {
      // Only the first ResetTags container of the device type is read.
      ResetTagsRow[] resetTagsRows = deviceType.GetResetTagsRows();
      if (resetTagsRows.Length > 0)
      {
        foreach (ResetTagRow resetTag in resetTagsRows[0].GetResetTagRows())
        {
          this.AddTagGroupToTree(resetTag.TagID, resetTag.TagIDOverride, resetTag.Type, false, false);
        }
      }
    }

    /// <summary>
    /// Dispatches on the selected tab's name once per device type of the profile. A name not
    /// listed, such as Parameters, adds no tree nodes.
    /// </summary>
    private void LoadTreeViewTags()
    {
      foreach (DeviceTypeRow deviceType in _CurrentDeviceProfileRow.GetDeviceTypeRows())
      {
        switch (SelectedSetupOption.Name)
        {
          case "RealTimeTags":
            LoadRealtimeTags(deviceType);
            break;
          case "TrendTags":
            LoadTrendTags(deviceType);
            break;
          case "PCBasedAlarmTags":
            LoadPCBasedAlarmTags(deviceType);
            break;
          case "OnboardAlarmTags":
            LoadOBAlarmTags(deviceType);
            break;
          case "ControlTags":
            LoadControlTags(deviceType);
            break;
          case "ResetTags":
            LoadResetTags(deviceType);
            break;
        }
      }
    }

    private void LoadTrendTags(DeviceTypeRow deviceType)
    {
      // Only real-time tags in the first container with exactly one trend row are listed. They are
      // flagged Trend so that LoadDataGridTags shows their trend rows.
      RealTimeTagsRow[] realTimeTagsRows = deviceType.GetRealTimeTagsRows();
      if (realTimeTagsRows.Length > 0)
      {
        foreach (RealTimeTagRow realTimeTag in realTimeTagsRows[0].GetRealTimeTagRows())
        {
          if (realTimeTag.GetTrendTagRows().Length == 1)
          {
            this.AddTagGroupToTree(realTimeTag.TagID, realTimeTag.TagIDOverride, realTimeTag.Type, false, true);
          }
        }
      }
    }

    /// <summary>
    /// Opens the trend picker on the row's TrendTypes text. Only when the list differs is the
    /// result written back to the cell and the change flag set; SaveDataGrid later stores the cell.
    /// </summary>
    private void OnClickEditTrend(int rowIndex)
    {
      DataGridView gridView = ((IProfileEditorSetupOption)_CurrentSetupOption).dataGridView;

      // Indexes outside the grid's rows are ignored.
      if (rowIndex < 0 || rowIndex >= gridView.Rows.Count)
        return;
      string initalTrendList = gridView.Rows[rowIndex].Cells["TrendTypes"].Value.ToString();
      string currentTrendList = initalTrendList;

      using (frmSelectTrends frmSelectTrends = new frmSelectTrends())
      {
        frmSelectTrends.LoadList(initalTrendList);

        if (frmSelectTrends.ShowDialog() == DialogResult.OK)
        {
          currentTrendList = frmSelectTrends.TrendList;
        }
      }

      if (currentTrendList != initalTrendList)
      {
        _bDeviceProfileChanged = true;
        gridView.Rows[rowIndex].Cells["TrendTypes"].Value = currentTrendList;
      }
    }

    /// <summary>
    /// Finds the editor from the row's Driver cell and edits the ParameterRow held in the row's
    /// Tag. An OK or Yes result marks the profile changed and refreshes the Value cell from the
    /// parameter row through the driver's parser; without a parser the cell is set to empty.
    /// </summary>
    private void OnClickEditParameter(int rowIndex)
    {
      bool hasEditor = false;
      DataGridView gridView = ((IProfileEditorSetupOption)_CurrentSetupOption).dataGridView;

      if (rowIndex < 0 || rowIndex >= gridView.Rows.Count)
        return;

      if (gridView.Rows[rowIndex].Cells["Driver"].Value != null)
      {
        string driverName = gridView.Rows[rowIndex].Cells["Driver"].Value.ToString();
        IDriverEditor driverEditor = DriverEditorFactory.GetDriverEditor(driverName);
        if (null != driverEditor)
        {
          DeviceProfiles.ParameterRow parameter = gridView.Rows[rowIndex].Tag as DeviceProfiles.ParameterRow;
          if (null != parameter)
          {
            Form parameterEditor = driverEditor.CreateParameterEditor(parameter);
            if (parameterEditor != null)
            {
              hasEditor = true;
              DialogResult result = parameterEditor.ShowDialog();

              if (DialogResult.Yes == result || DialogResult.OK == result)
              {
                _bDeviceProfileChanged = true;
                IDriverParser driverParser = DriverParserFactory.GetDriverParser(driverName);
                IParameterParser paramterParser = (null == driverParser) ? null : driverParser.CreateParameterParser();

                string paramValue = (null == paramterParser) ? string.Empty : paramterParser.GetDisplayValue(parameter);

                gridView.Rows[rowIndex].Cells["Value"].Value = paramValue;
              }
            }
          }
        }
      }

      // The message appears whenever no editor form could be created. A cancelled editor does not
      // show it.
      if (!hasEditor)
      {
        RtlMessageBox.Show(_UserControlsResources.GetString("frmaddeditdeviceprofile.invalidparametereditor.msg"),
            _UserControlsResources.GetString("frmaddeditdeviceprofile.invalidparametereditor.title"));
      }
    }

    /// <summary>
    /// Returns true only when the selected combo item's display name matches exactly one
    /// DeviceProfile row.
    /// </summary>
    private bool SetCurrentDeviceProfile()
    {
      _CurrentDeviceProfile = null;
      _CurrentDeviceProfileRow = null;

      // Refreshes GroupID of every combo item from the profile with the same display name. An item
      // is skipped when no profile or several profiles match.
      IEnumerable<clsGroupType> groupTypeRows = from x in ComboBoxGroupType.Items.OfType<clsGroupType>() where x != null select x;
      foreach (var groupType in groupTypeRows)
      {
        DeviceProfileRow[] deviceProfileRows = (from x in GlobalVariables.dsDeviceProfiles.DeviceProfile where x.DeviceProfileDisplayName == groupType.DisplayName select x).ToArray();
        if (deviceProfileRows.Length == 1)
        {
          groupType.GroupID = deviceProfileRows[0].DeviceProfile_Id;
        }
      }

      // This is the device profile selected.
      _CurrentDeviceProfile = (clsGroupType)ComboBoxGroupType.SelectedItem;
      if (_CurrentDeviceProfile == null)
        return false;
      DeviceProfileRow[] deviceProfiles = (from x in GlobalVariables.dsDeviceProfiles.DeviceProfile where x.DeviceProfileDisplayName == _CurrentDeviceProfile.DisplayName select x).ToArray();

      if (deviceProfiles.Length == 1)
      {
        _CurrentDeviceProfileRow = deviceProfiles[0];
      }    
      else
      {
        // Device profile did not exist.
        return false;
      }

      return true;
    }

    #endregion Private Methods


    #region Private Event Handlers

    private void buttonAddEdit_Click(object sender, EventArgs e)
    {
      // Same save sequence as the profile dialog: copy edits into the data set, then offer to
      // write the file.
      if (_bDeviceProfileChanged)
        SaveDataGrid();

      if (_bDeviceProfileChanged)
      {
        if (RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.saveprofile"),
            _UserControlsResources.GetString("frmaddeditdeviceprofile.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          SaveToDataSet();
        }
      }
      // Cleared whatever the answer, so edits left unsaved do not trigger another prompt.
      _bDeviceProfileChanged = false;

      // FillComboBox reselects this name, unless the dialog returns OK with a profile, whose name
      // then replaces it.
      if(_CurrentDeviceProfileRow != null)
      {
        _strDeviceProfileEditing = _CurrentDeviceProfileRow.DeviceProfileDisplayName;
      }
      using (frmAddEditDeviceProfile addEditDeviceProfile = new frmAddEditDeviceProfile())
      {
        addEditDeviceProfile.DeviceProfileEditing = _CurrentDeviceProfileRow;

        if (addEditDeviceProfile.ShowDialog(this) == DialogResult.OK)
        {
          if (addEditDeviceProfile.DeviceProfileEditing != null)
          {
            _strDeviceProfileEditing = addEditDeviceProfile.DeviceProfileEditing.DeviceProfileDisplayName;
          }
        }
      }
      // Rebuilds the combo even after Cancel, which reloads the selected profile through
      // SelectedIndexChanged.
      FillComboBox();
    }

    private void comboBoxGroupType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Before the switch, pending edits are copied into the data set and the user may write them
      // to file.
      this.Cursor = Cursors.WaitCursor;

      if (_bDeviceProfileChanged)
        SaveDataGrid();

      if (_bDeviceProfileChanged)
      {
        if (RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.saveprofile"),
            _UserControlsResources.GetString("frmaddeditdeviceprofile.confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          SaveToDataSet();
        }
      }

      clsTreeLib.ClearAllSelectedTreeViewIndexes(GlobalVariables.iCurrentFunctionalityId); // Clear all the selected index.

      // Grid columns are set up before LoadTreeView fills the grid.
      SetupDataGridColumns(sender, e);
      LoadTreeView();

      // The Incomplete label shows when any device type of the profile, matched by display name to
      // exactly one device types row, has a driver with invalid tag rows. Both loops stop at the
      // first hit.
      bool bInvalidTagsExist = false;
      if (GlobalVariables.dsDeviceTypes != null && _CurrentDeviceProfileRow != null)
      {
        foreach (DeviceTypeRow dpDeviceType in _CurrentDeviceProfileRow.GetDeviceTypeRows())
        {
          DeviceTypes.DeviceTypeRow[] dtDeviceTypes = (from x in GlobalVariables.dsDeviceTypes.DeviceType where x.DeviceTypeDisplayName == dpDeviceType.DeviceTypeDisplayName select x).ToArray();
          if (dtDeviceTypes != null && dtDeviceTypes.Length == 1)
          {
            foreach (DeviceTypes.DriverRow driver in dtDeviceTypes[0].GetDriverRows())
            {
              if (driver.GetInvalidTagRows().Length > 0)
              {
                bInvalidTagsExist = true;
                break;
              }
            }
          }

          if (bInvalidTagsExist)
          {
            break;
          }
        }
      }

      this.labelIncomplete.Visible = bInvalidTagsExist;
      // A freshly loaded profile starts with no pending edits.
      _bDeviceProfileChanged = false;

      this.Cursor = Cursors.Default;
    }

    //***********************************************************************
    /// <summary>
    /// Handles all the drawing necessary for page print preview.  It will
    /// print until all of the tags in the selected device profile are 
    /// printed.  It first types the Printable headers at the top of the page.
    /// Then it looks up the tag information and print that.  Breaks pages up
    /// if it needs to based on the size of the data.
    /// </summary>
    //***********************************************************************
    private void pd_PrintPage(object sender, PrintPageEventArgs ev)
    {
      try
      {
        // Draws one page per call. The cursor fields tell it where to resume, and setting
        // HasMorePages to true asks for another call that continues from them.
        float fTopMargin = ev.MarginBounds.Top;
        float fXPos;
        float fYPos;
        float fLeftMargin = ev.MarginBounds.Left;
        SizeF measureSize = new SizeF(0, 0);

        fYPos = fTopMargin;
        // The first page carries the title, page number, date and profile name; later pages carry
        // only a page number, after _iPageNum is raised.
        if (_bFirstPage)
        {
          _bFirstPage = false;

          using (StringFormat sfLeftString = new StringFormat())
          {
            using (StringFormat sfRightString = new StringFormat())
            {
              ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.tagdefinitions"), _printBigFont,
                  Brushes.Black, fLeftMargin, fYPos, sfLeftString);

              sfRightString.Alignment = StringAlignment.Far;
              ev.Graphics.DrawString(_UserControlsResources.GetString("udcevicetype.page") + " " + _iPageNum.ToString(), _printFont,
                  Brushes.Black, ev.MarginBounds.Right, fYPos, sfRightString);

              // y advances by one big line plus two normal lines before the date line.
              fYPos += _printBigFont.GetHeight(ev.Graphics) + _printFont.GetHeight(ev.Graphics) * 2;
              ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.date"), _printBoldFont,
                  Brushes.Black, fLeftMargin, fYPos, sfLeftString);

              measureSize = ev.Graphics.MeasureString(_UserControlsResources.GetString("ucdevicetype.date"), _printBoldFont);
              // The date value starts 15 units after the measured width of the bold date label.
              ev.Graphics.DrawString(DateTime.Now.ToShortDateString(), _printFont,
                  Brushes.Black, fLeftMargin + 15 + measureSize.Width, fYPos, sfLeftString);

              fYPos += _printBoldFont.GetHeight(ev.Graphics) + 4;
              ev.Graphics.DrawString(_UserControlsResources.GetString("ucdeviceprofile.deviceprofile2") + " " + _CurrentDeviceProfileRow.DeviceProfileDisplayName,
                  _printBoldFont, Brushes.Black, fLeftMargin, fYPos, sfLeftString);
            }
          }
          fYPos += (_printBoldFont.GetHeight(ev.Graphics) * 2) + 4;
        }
        else
        {
          _iPageNum++;
          using (StringFormat sfRightString = new StringFormat())
          {
            sfRightString.Alignment = StringAlignment.Far;
            ev.Graphics.DrawString(_UserControlsResources.GetString("udcevicetype.page") + " " + _iPageNum.ToString(), _printFont,
                Brushes.Black, ev.MarginBounds.Right, fYPos, sfRightString);
          }

          fYPos += _printBigFont.GetHeight(ev.Graphics) + (_printFont.GetHeight(ev.Graphics) * 1);
        }

        // For each category, draws the heading, the column headers and then the groups. When a
        // page resumes inside a category, its heading and columns are drawn again.
        for (int iGroupCount = _iCurrentPrintGroup; iGroupCount < _strPrintGroupOrder.Length; iGroupCount++)
        {
          _iCurrentPrintGroup = iGroupCount;
          fYPos += (float)(_printBoldFont.GetHeight(ev.Graphics) * 1.5);

          // Prints the groups "RealTimeTags, TrendTags, PCBaseAlarmTags .." etc and sets the 
          // current print list to point at that group's print list.
          PrintGroupNames(ev, fYPos, fLeftMargin);

          fYPos += (float)(_printBoldFont.GetHeight(ev.Graphics) * 1.5);

          fXPos = fLeftMargin;
          foreach (string tagPrintProperties in _slPrintProperties.Values)
          {
            string[] itemArr = tagPrintProperties.Split(new char[] { '_' });
            if (itemArr.Length == 3)
            {
              using (StringFormat sfLeftString = new StringFormat())
              {
                ev.Graphics.DrawString(itemArr[1], _printBoldUnderlinedFont, Brushes.Black, fXPos, fYPos, sfLeftString);
              }
              // Columns advance by their print width: widths 200, 80 and 120 put the columns at
              // left, left+200 and left+280.
              fXPos += Convert.ToInt16(itemArr[2]);
            }
          }

          fXPos = fLeftMargin;

          fYPos += _printBoldFont.GetHeight(ev.Graphics);
          for (int iPCBasedCount = _iCurrentPrintListIndex; iPCBasedCount < _slCurrentPrintList.Count; iPCBasedCount++)
          {
            _iCurrentPrintListIndex = iPCBasedCount;

            // Breaks before a group when a bold line would reach within 22 units of the bottom
            // margin. For example, with Bottom 800, a line at 770 and a height near 19 gives 789 ≥
            // 778. The group index is kept, so the next page starts with this group.
            if (fYPos + _printBoldFont.GetHeight(ev.Graphics) >= (ev.MarginBounds.Bottom - 22))
            {
              ev.HasMorePages = true;
              return;
            }


            // This is the SortedList of tags for the group that is currently running.
            // LookUp tags saves printing the PCBased header if there are no tags
            // in that group to print.
            _slCurrentTagList = (SortedList)_slCurrentPrintList.GetByIndex(iPCBasedCount);

            // The group name is drawn only if tags remain from the resume index, so a group
            // resumed on a new page repeats its name at the top.
            if (_iCurrentPrintListIndex2 < _slCurrentTagList.Count)
            {
              using (StringFormat sfLeftString = new StringFormat())
              {
                ev.Graphics.DrawString(_slCurrentPrintList.GetKey(iPCBasedCount).ToString(), _printBoldFont, Brushes.Black, fLeftMargin, fYPos, sfLeftString);
              }

              fYPos += _printBoldFont.GetHeight(ev.Graphics);
            }

            for (int TagCount = _iCurrentPrintListIndex2; TagCount < _slCurrentTagList.Count; TagCount++)
            {
              _iCurrentPrintListIndex2 = TagCount;
              fXPos = fLeftMargin;
              // Tags are stored as "TagID_Type". Other shapes, and tags not found, draw nothing
              // and take no vertical space.
              string[] TagInfo = _slCurrentTagList.GetByIndex(_iCurrentPrintListIndex2).ToString().Split(new char[] { '_' });
              if (TagInfo.Length == 2)
              {
                // This goes out and gets the tag from the Tag database so that 
                // the information can be printed.
                TagRow tag = clsDALlib.LookUpTag(TagInfo[0], TagInfo[1]);
                if (tag != null)
                {
                  // Each column takes its value from the profile row if that row has the column,
                  // otherwise from the Tag row. The text is clipped to a rectangle of the column's
                  // print width and one line height plus 5.
                  DataRow[] tagRow = GetDeviceProfileTagsForPrinting(TagInfo);
                  foreach (string tagPrintProperties in _slPrintProperties.Values)
                  {
                    string[] PrintInformation = tagPrintProperties.Split(new char[] { '_' });
                    if (PrintInformation.Length == 3)
                    {
                      if (tagRow != null && tagRow.Length > 0 && tagRow[0].Table.Columns.Contains(PrintInformation[0]))
                      {
                        Rectangle recBounds = new Rectangle((int)fXPos, (int)fYPos, Convert.ToInt16(PrintInformation[2]), (int)_printFont.GetHeight(ev.Graphics) + 5);

                        using (StringFormat sfLeftString = new StringFormat())
                        {
                          ev.Graphics.DrawString(tagRow[0][PrintInformation[0]].ToString(), _printFont, Brushes.Black,
                              recBounds, sfLeftString);
                        }
                        fXPos += Convert.ToInt16(PrintInformation[2]);
                      }
                      else if (tag.Table.Columns.Contains(PrintInformation[0]))
                      {
                        Rectangle recBounds = new Rectangle((int)fXPos, (int)fYPos, Convert.ToInt16(PrintInformation[2]), (int)_printFont.GetHeight(ev.Graphics) + 5);
                        using (StringFormat sfLeftString = new StringFormat())
                        {
                          ev.Graphics.DrawString(tag[PrintInformation[0]].ToString(), _printFont, Brushes.Black,
                              recBounds, sfLeftString);
                        }
                        fXPos += Convert.ToInt16(PrintInformation[2]);
                      }
                    }
                  }

                  fYPos += _printFont.GetHeight(ev.Graphics);

                  // Breaks after a full line. The tag index is advanced first, so the next page
                  // resumes with the following tag.
                  if (fYPos >= (ev.MarginBounds.Bottom - 22))
                  {
                    _iCurrentPrintListIndex2++;
                    ev.HasMorePages = true;
                    return;
                  }
                }
              }
            }
            _iCurrentPrintListIndex2 = 0;
          }

          _iCurrentPrintListIndex = 0;
          _iCurrentPrintListIndex2 = 0;

          _iCurrentPrintGroup++;
          GetPrintableColumns();
        }
        // With all categories done, ends the run and resets the cursor, page number and first-page
        // flag. A preview followed by printing calls PrintPage again from the start.
        ev.HasMorePages = false;

        _bFirstPage = true;
        _iPageNum = 1;

        // Resets current tag and group print information
        _iCurrentPrintGroup = 0;
        _iCurrentPrintListIndex = 0;
        _iCurrentPrintListIndex2 = 0;
        // RealTimeTags comes first in the order and PrintGroupNames does not set its list, so it
        // is set here.
        _slCurrentPrintList = _slRealTimeTags;
        GetPrintableColumns();
      }
      catch (Exception ex)
      {
        // An exception is logged, and because HasMorePages is still false, the run ends.
        _ePublisher.Publish(new PMOApplicationException("ucDeviceProfiles - pd_PrintPage(): " + ex.Message, ex.InnerException, EventLogEntryType.Error));
      }
    }

    /// <summary>
    /// Same lookup as in CreateCSVWriteTagInfo: the profile rows for TagInfo {TagID, Type}, taken
    /// from the table for the type, or null for other types.
    /// </summary>
    private DataRow[] GetDeviceProfileTagsForPrinting(string[] TagInfo)
    {
      DataRow[] tagRow = null;

      if (TagInfo[1] == ((int)TagType.PowerLogicRegister).ToString())
        tagRow = (from x in GlobalVariables.dsDeviceProfiles.RealTimeTag
                  where x.RealTimeTagsRow.DeviceTypeRow.DeviceProfileRow == _CurrentDeviceProfileRow
                  && x.TagIDOverride == TagInfo[0] && x.Type == TagInfo[1]
                  select x).ToArray();
      else if (TagInfo[1] == ((int)TagType.OnBoardAlarm).ToString())
        tagRow = (from x in GlobalVariables.dsDeviceProfiles.OnBoardAlarmTag
                  where x.OnBoardAlarmTagsRow.DeviceTypeRow.DeviceProfileRow == _CurrentDeviceProfileRow
                  && x.TagIDOverride == TagInfo[0] && x.Type == TagInfo[1]
                  select x).ToArray();
      else if (TagInfo[1] == ((int)TagType.Control).ToString())
        tagRow = (from x in GlobalVariables.dsDeviceProfiles.ControlTag
                  where x.ControlTagsRow.DeviceTypeRow.DeviceProfileRow == _CurrentDeviceProfileRow
                  && x.TagIDOverride == TagInfo[0] && x.Type == TagInfo[1]
                  select x).ToArray();
      else if (TagInfo[1] == ((int)TagType.Reset).ToString())
        tagRow = (from x in GlobalVariables.dsDeviceProfiles.ResetTag
                  where x.ResetTagsRow.DeviceTypeRow.DeviceProfileRow == _CurrentDeviceProfileRow
                  && x.TagIDOverride == TagInfo[0] && x.Type == TagInfo[1]
                  select x).ToArray();

      return tagRow;
    }

    /// <summary>
    /// Draws the heading of the current category and points _slCurrentPrintList at its list.
    /// RealTimeTags only draws; it relies on Print and on the end of pd_PrintPage having already
    /// set _slRealTimeTags.
    /// </summary>
    private void PrintGroupNames(PrintPageEventArgs ev, float yPos, float leftMargin)
    {
      using (StringFormat sfLeftString = new StringFormat())
      {
        if (_strPrintGroupOrder[_iCurrentPrintGroup] == "RealTimeTags")
        {
          ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.realtimetags"), _printBoldFont,
              Brushes.Black, leftMargin, yPos, sfLeftString);
        }
        else if (_strPrintGroupOrder[_iCurrentPrintGroup] == "OnboardAlarmTags")
        {
          ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.onboardalarmtags"), _printBoldFont,
              Brushes.Black, leftMargin, yPos, sfLeftString);
          _slCurrentPrintList = _slOnBoardAlarmTags;
        }
        else if (_strPrintGroupOrder[_iCurrentPrintGroup] == "PCBasedAlarmTags")
        {
          ev.Graphics.DrawString(_UserControlsResources.GetString("ucdeviceprofile.pcbasedalarmtags"), _printBoldFont,
              Brushes.Black, leftMargin, yPos, sfLeftString);
          _slCurrentPrintList = _slPCBasedTags;
        }
        else if (_strPrintGroupOrder[_iCurrentPrintGroup] == "ControlTags")
        {
          ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.controltags"), _printBoldFont,
              Brushes.Black, leftMargin, yPos, sfLeftString);
          _slCurrentPrintList = _slControlTags;
        }
        else if (_strPrintGroupOrder[_iCurrentPrintGroup] == "ResetTags")
        {
          ev.Graphics.DrawString(_UserControlsResources.GetString("ucdevicetype.resettags"), _printBoldFont,
              Brushes.Black, leftMargin, yPos, sfLeftString);
          _slCurrentPrintList = _slResetTags;
        }
        else if (_strPrintGroupOrder[_iCurrentPrintGroup] == "TrendTags")
        {
          ev.Graphics.DrawString(_UserControlsResources.GetString("ucdeviceprofile.trendtags"), _printBoldFont,
              Brushes.Black, leftMargin, yPos, sfLeftString);
          _slCurrentPrintList = _slTrendTags;
        }
      }
    }

    //***********************************************************************
    /// <summary>
    /// Handles the setup tabs being swapped.
    /// </summary>
    //***********************************************************************
    private void tabControlSetupOptions_SelectedIndexChanged(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;

      // Pending edits go into the data set without a prompt before the tree reloads for the new
      // tab.
      if (_bDeviceProfileChanged)
        SaveDataGrid();

      LoadTreeView();
      Cursor = Cursors.Default;
    }

    private void ucDeviceProfiles_OnDataGridButtonClicked(object o, clsDataGridEventArgs e)
    {
      // A missing or locked profile ignores editor buttons. Otherwise the button's Tag string
      // selects the parameter or trend editor.
      if (_CurrentDeviceProfileRow == null || _CurrentDeviceProfileRow.Locked)
      {
        return;
      }
      if (e.Tag.ToString() == "OnClickEditParameter")
      {
        OnClickEditParameter(e.RowIndex);
      }
      else if (e.Tag.ToString() == "OnClickEditTrend")
      {
        OnClickEditTrend(e.RowIndex);
      }
    }

    private void ucDeviceProfiles_OnDataGridChanged(object o, DataGridViewCellEventArgs e)
    {
      // Every reported cell change marks the profile changed, including changes raised while
      // loading, which LoadTreeView and the selection handler keep or clear.
      _bDeviceProfileChanged = true;
    }

    private void ucDeviceProfiles_OnDataGridKeyUp(object o, KeyEventArgs e)
    {
      // Any key released on an unlocked profile marks a change, even a key that edited nothing.
      if (_CurrentDeviceProfileRow.Locked)
      {
        return;
      }
      _bDeviceProfileChanged = true;
    }

    #endregion Private Event Handlers


    #region Windows Forms Designer generated code

    protected override void Dispose(bool disposing)
    {
      // Disposes the designer components, including the tool tip, when disposed explicitly.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// Designer setup of the Add/Edit button, the tool tip and two labels. Only the button is added
    /// to Controls here; the constructor places the labels through AddControl and replaces their
    /// text from resources.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.buttonAddEdit = new System.Windows.Forms.Button();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.labelDeviceTypeName = new System.Windows.Forms.Label();
      this.labelIncomplete = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // buttonAddEdit
      // 
      this.buttonAddEdit.Location = new System.Drawing.Point(337, 41);
      this.buttonAddEdit.Name = "buttonAddEdit";
      this.buttonAddEdit.Size = new System.Drawing.Size(100, 32);
      this.buttonAddEdit.TabIndex = 7;
      this.buttonAddEdit.Text = "Add / Edit";
      this.buttonAddEdit.UseVisualStyleBackColor = true;
      this.buttonAddEdit.Click += new System.EventHandler(this.buttonAddEdit_Click);
      // 
      // labelDeviceTypeName
      // 
      this.labelDeviceTypeName.AutoSize = true;
      this.labelDeviceTypeName.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelDeviceTypeName.Location = new System.Drawing.Point(0, 0);
      this.labelDeviceTypeName.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
      this.labelDeviceTypeName.Name = "labelDeviceTypeName";
      this.labelDeviceTypeName.Size = new System.Drawing.Size(100, 23);
      this.labelDeviceTypeName.TabIndex = 0;
      // 
      // labelIncomplete
      // 
      this.labelIncomplete.AutoSize = true;
      this.labelIncomplete.ForeColor = System.Drawing.Color.Red;
      this.labelIncomplete.Location = new System.Drawing.Point(0, 0);
      this.labelIncomplete.Name = "labelIncomplete";
      this.labelIncomplete.Size = new System.Drawing.Size(100, 23);
      this.labelIncomplete.TabIndex = 0;
      this.labelIncomplete.Text = "Device Incomplete";
      this.labelIncomplete.Visible = false;
      // 
      // ucDeviceProfiles
      // 
      this.Controls.Add(this.buttonAddEdit);
      this.SelectedSetupOptionTabIndex = -1;
      this.ResumeLayout(false);

    }

    #endregion

    #region Fields

    /// <summary>
    /// A single publisher shared by all instances, used to log errors from every method.
    /// </summary>
    private static PowerLogic.PMOExceptionPublisher _ePublisher = new PowerLogic.PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");
    private ToolTip toolTip1;
    private System.ComponentModel.IContainer components;
    private Button buttonAddEdit;
    private Label labelDeviceTypeName;
    private Label labelIncomplete;

    #endregion Fields

  }
}
