/*
 * Base tab page for one functionality screen. Its header holds a group-type combo box, an image,
 * locked and custom indicators and a progress bar, above a tab control of setup-option tabs.
 * LoadSetupOptions reads the single SetupOptions row for a functionality ID from the shared
 * GlobalVariables.dsFunctionalities dataset. For each child row it loads an assembly by name and
 * creates the named control as a tab, keeping only tabs whose grid got columns for the current
 * group type. SetupDataGridColumns, shaped as an event handler, rebuilds the tabs when the chosen
 * group type resolves to a different group-type row, then reloads the selected tab's columns. It
 * relies on LoadSetupOptions having run first to record the functionality ID and the group name.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using ProfileEditor.Data;
using ProfileEditor.Business;
using PowerLogic;
using PowerLogic.Globalization;

namespace ProfileEditor.UserControls
{
	/// <summary>
	/// Generic Functionality page.  Has combobox of GroupTypes and TabControl
	/// with Other contained IProfileEditorSetupOption usercontrols.
	/// </summary>	
    public class ucFunctionality : System.Windows.Forms.TabPage, IProfileEditorFunctionality
	{
        /// <summary>
        /// Static, so every instance shares one publisher; the load errors below are published here
        /// as Error entries.
        /// </summary>
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");

        private bool _DisplayAdvancedSettings = false;
        private bool _FunctionalityChanged = false;
	    /// <summary>
	    /// -1 until LoadSetupOptions runs; while it is -1, SetupDataGridColumns skips the rebuild
	    /// check.
	    /// </summary>
	    private int _iFunctionalityID = -1;
	    /// <summary>
	    /// Group name the current tabs were built for, or empty if the combo box had no selection
	    /// at that time.
	    /// </summary>
	    private string _sProtocol = "";

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label labelGroupType;
        private System.Windows.Forms.TabControl tabControlSetupOptions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelLocked;
        private System.Windows.Forms.Panel panelCustom;
        private System.Windows.Forms.Label labelCustom;
        private System.Windows.Forms.Label labelLocked;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private PowerLogic.UserControls.PLComboBox comboBoxGroupType;
		
        public bool RequiresRefresh { get; set; }

        public PowerLogic.UserControls.PLComboBox ComboBoxGroupType
        {
            get { return comboBoxGroupType; }
        }
        public bool DisplayAdvancedSettings
        {
            get { return _DisplayAdvancedSettings; }
            set { _DisplayAdvancedSettings = value; }
        }    
        public virtual bool FunctionalityChanged
        {
            get { return _FunctionalityChanged; }
            set { _FunctionalityChanged = value; }
        }
        public PictureBox FunctionalityImage
        {
            get { return pictureBox1; }
        }
        public string GroupType
        {
            get { return this.labelGroupType.Text; }
            set { this.labelGroupType.Text = value; }
        }
        public ProgressBar Progress
        {
            get { return progressBar1; }
        }
        public TabControl SetupOptionTab
        {
            get { return this.tabControlSetupOptions; }
        }
        public ucSetupOption SelectedSetupOption
        {
            get 
            {
                // With no tabs this returns null; otherwise the cast expects the selected tab to
                // be a ucSetupOption and throws InvalidCastException if it is not.
                if (this.tabControlSetupOptions.TabCount > 0)
                    return (ucSetupOption) this.tabControlSetupOptions.SelectedTab; 
               
                return null;
            }
        }
        public int SelectedSetupOptionTabIndex
        {
            get { return this.tabControlSetupOptions.SelectedIndex; }
            set 
            {
                // Only the upper bound is checked: with 3 tabs, a value of 3 or more is ignored.
                if (this.tabControlSetupOptions.TabPages.Count > value)
                    this.tabControlSetupOptions.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Supplies the localized texts for the locked and custom labels.
        /// </summary>
        private  PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

		public ucFunctionality()
		{
			InitializeComponent();

            RequiresRefresh = false;
            
            // Replaces the designer's fixed English texts once the controls exist.
            this.labelCustom.Text = this._UserControlsResources.GetString("ucfunctionality.custom");
            this.labelLocked.Text = this._UserControlsResources.GetString("ucfunctionality.locked");
        }
        /// <summary>
        /// Places a control in the header table, which the designer sets up with 7 columns and 3
        /// rows, then applies its spans.
        /// </summary>
        public void AddControl( Control newControl, int iCol, int iRow, int iColSpan,
                                int iRowSpan)
        {
            tableLayoutPanel1.Controls.Add( newControl, iCol, iRow);
            tableLayoutPanel1.SetColumnSpan( newControl, iColSpan);
            tableLayoutPanel1.SetRowSpan( newControl, iRowSpan);
        }

        /// <summary>
        /// Empty virtual hooks for derived pages to override; the base does nothing.
        /// </summary>
        public virtual void CreateCSV()
        {
        }
        public virtual void Discard()
        {
        }
        public virtual void FillComboBox()
        {
        }
        public virtual void LoadDataGrid()
        {
        }
        public virtual void LoadTreeView()
        {
        }

        /// <summary>
        /// Rebuilds every setup-option tab for the given functionality, using the group type
        /// selected in the combo box at the time of the call.
        /// </summary>
        public void LoadSetupOptions( int functionalityID)
        {
            _iFunctionalityID = functionalityID;

            // clear tabControlSetupOptions
            tabControlSetupOptions.TabPages.Clear();

            // get the group type
            clsGroupType gt = (clsGroupType) comboBoxGroupType.SelectedItem;
            // Recorded before the tabs are built so SetupDataGridColumns can later tell whether
            // the group type changed.
            if (gt == null)
                _sProtocol = "";
            else
                _sProtocol = gt.GroupName;
            
            // find all the groups for this template for the group_type
            Functionalities.SetupOptionsRow [] aSetupOptionsRows = (Functionalities.SetupOptionsRow[]) ( GlobalVariables.dsFunctionalities.SetupOptions).Select( "Functionality_ID = " + functionalityID.ToString());

            // Exactly one SetupOptions row is expected. With zero or several, an error is
            // published and the method returns with the tab control already cleared.
            if ( aSetupOptionsRows.Length != 1)
            {
                if ( aSetupOptionsRows.Length == 0)
                    _ePublisher.Publish( new PMOApplicationException( "ucFunctionality - LoadSetupOptions(): Setup Option for Functionality: " + functionalityID.ToString() + " not found.", 
                                                                                EventLogEntryType.Error), null, null);
                else
                    _ePublisher.Publish( new PMOApplicationException( "ucFunctionality - LoadSetupOptions(): More than 1 set of Setup Options found for Functionality: " + functionalityID.ToString(), 
                                                                                EventLogEntryType.Error), null, null);
                return;
            }

            foreach( Functionalities.SetupOptionRow setupOptionRow in aSetupOptionsRows[0].GetSetupOptionRows())
            {
                // Loads the assembly named in the row, then creates the named type
                // case-insensitively through a public parameterless instance constructor.
                Assembly assembly = Assembly.Load(setupOptionRow.Assembly);

                IProfileEditorSetupOption SetupOption = assembly.CreateInstance(setupOptionRow.UserControl, 
                                                                                                            true, 
                                                                                                            BindingFlags.Instance | BindingFlags.Public, 
                                                                                                            null, 
                                                                                                            null, 
                                                                                                            System.Globalization.CultureInfo.CurrentCulture, 
                                                                                                            null) as IProfileEditorSetupOption;
                
                // The created object must be both an IProfileEditorSetupOption and a TabPage.
                TabPage tab = (TabPage) SetupOption;


                tab.Text = setupOptionRow.DisplayName;
                // SetupDataGridColumns later unboxes Tag as an int when it reloads columns.
                tab.Tag = setupOptionRow.SetupOption_Id;
                // The name lets SetupDataGridColumns reselect the same tab after a rebuild.
                tab.Name = setupOptionRow.Name;

                // With no group type selected, columns are loaded for the group name "Default".
                if ( gt == null)
                    SetupOption.LoadDataGridColumns(setupOptionRow.SetupOption_Id, "Default", this._DisplayAdvancedSettings);
                else
                    SetupOption.LoadDataGridColumns(setupOptionRow.SetupOption_Id, gt.GroupName, this._DisplayAdvancedSettings);

                // A tab whose grid got no columns for this group type is left out of the tab
                // control.
                if ( SetupOption.dataGridView.Columns.Count > 0)
                    this.tabControlSetupOptions.TabPages.Add(tab);

            }

            if ( tabControlSetupOptions.TabPages.Count > 0)
                tabControlSetupOptions.SelectedIndex = 0;
            
        }

        public virtual void Print()
        {
        }

        public virtual void SaveDataGrid()
        {
        }
        public virtual void SaveToDataSet()
        {
        }
        /// <summary>
        /// The base version clears the image; derived pages can set their own.
        /// </summary>
        public virtual void SetPicture()
        {
            FunctionalityImage.Image = null;
        }
        /// <summary>
        /// The icon and its label are shown or hidden together.
        /// </summary>
        public void ShowPanelCustom( bool bShow)
        {
            panelCustom.Visible = bShow;
            labelCustom.Visible = bShow;
        }
        public void ShowPanelLocked( bool bShow)
        {
            panelLocked.Visible = bShow;
            labelLocked.Visible = bShow;
        }
        /// <summary>
        /// Handles a group-type change. It rebuilds the tabs only when needed and always reloads
        /// the selected tab's columns for the chosen group name.
        /// </summary>
        public void SetupDataGridColumns(object sender, System.EventArgs e)
		{
            // get the group type
            clsGroupType gt = (clsGroupType) comboBoxGroupType.SelectedItem;

            // No rebuild happens before the first load, with no selection, or when the selection
            // matches the group the tabs were built for.
            if(   this._iFunctionalityID != -1
               && gt != null
               && gt.GroupName != _sProtocol)
            {
                // Both names are resolved to group-type rows. If "A" and "B" resolve to the same
                // row, the set of tabs stays the same and only the columns are reloaded.
                Functionalities.GroupTypeRow defaultGroupTypeRow = ucSetupOption.GetGroupType(this._iFunctionalityID, this._sProtocol);
                Functionalities.GroupTypeRow groupTypeRow = ucSetupOption.GetGroupType(this._iFunctionalityID, gt.GroupName);

                if ( !object.Equals(defaultGroupTypeRow, groupTypeRow))
                {
                    // Read before LoadSetupOptions clears the tabs, so the user's tab can be
                    // reselected afterwards.
                    string sOldTabName = (this.tabControlSetupOptions.SelectedTab == null) ? "" : this.tabControlSetupOptions.SelectedTab.Name;

                    this.LoadSetupOptions(this._iFunctionalityID);

                    // The rebuild may leave no tabs at all, because tabs without columns are
                    // dropped.
                    if ( this.tabControlSetupOptions.TabPages.Count == 0)
                        return;

                    // If no tab has the old name, the first tab stays selected, as
                    // LoadSetupOptions left it.
                    foreach( TabPage page in this.tabControlSetupOptions.TabPages)
                    {
                        if ( page.Name == sOldTabName)
                        {
                            this.tabControlSetupOptions.SelectedTab = page;
                            break;
                        }
                    }
                }
            }

			// Nothing to reload when there are no tabs or none is selected.
			if (this.tabControlSetupOptions.TabPages.Count == 0 || this.tabControlSetupOptions.SelectedTab == null)
			{
				return;
			}

			IProfileEditorSetupOption SetupOption = (IProfileEditorSetupOption) this.tabControlSetupOptions.SelectedTab;

			if ( SetupOption == null)
			{
				_ePublisher.Publish( new PMOApplicationException( "ucFunctionality - comboBoxGroupType_SelectedIndexChanged(): Setup Option class for : " + this.tabControlSetupOptions.SelectedTab.Text + " not found.", 
					EventLogEntryType.Error), null, null);
				return;
			}

            // After a rebuild this loads the selected tab's columns a second time; without a
            // rebuild it is the only reload for the new group type.
            if (gt == null)
            {
                SetupOption.LoadDataGridColumns( (int) this.tabControlSetupOptions.SelectedTab.Tag, "Default", this._DisplayAdvancedSettings);
            }
            else
            {
                SetupOption.LoadDataGridColumns( (int) this.tabControlSetupOptions.SelectedTab.Tag, gt.GroupName, this._DisplayAdvancedSettings);
            }
		}

        #region CLASS METHOD OVERRIDES
        /// <summary>
        /// Disposes the designer's component container before the base page is disposed.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelGroupType = new System.Windows.Forms.Label();
            this.tabControlSetupOptions = new System.Windows.Forms.TabControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelCustom = new System.Windows.Forms.Panel();
            this.panelLocked = new System.Windows.Forms.Panel();
            this.labelCustom = new System.Windows.Forms.Label();
            this.labelLocked = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.comboBoxGroupType = new PowerLogic.UserControls.PLComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelGroupType
            // 
            this.labelGroupType.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelGroupType.Location = new System.Drawing.Point(68, 0);
            this.labelGroupType.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.labelGroupType.Name = "labelGroupType";
            this.labelGroupType.Size = new System.Drawing.Size(302, 22);
            this.labelGroupType.TabIndex = 0;
            this.labelGroupType.Text = "Set this value in the derived class";
            this.labelGroupType.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tabControlSetupOptions
            // 
            this.tabControlSetupOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlSetupOptions.Location = new System.Drawing.Point(4, 88);
            this.tabControlSetupOptions.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.tabControlSetupOptions.Name = "tabControlSetupOptions";
            this.tabControlSetupOptions.SelectedIndex = 0;
            this.tabControlSetupOptions.Size = new System.Drawing.Size(778, 538);
            this.tabControlSetupOptions.TabIndex = 7;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 315F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelGroupType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelCustom, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelLocked, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelCustom, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelLocked, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.progressBar1, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxGroupType, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 90);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.InitialImage = global::ProfileEditor.UserControls.Properties.Resources.DefineDeviceTypeTags;
            this.pictureBox1.Location = new System.Drawing.Point(4, 10);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 10, 3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.tableLayoutPanel1.SetRowSpan(this.pictureBox1, 2);
            this.pictureBox1.Size = new System.Drawing.Size(51, 52);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // panelCustom
            // 
            this.panelCustom.BackgroundImage = global::ProfileEditor.UserControls.Properties.Resources.pen1;
            this.panelCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelCustom.Location = new System.Drawing.Point(536, 25);
            this.panelCustom.Name = "panelCustom";
            this.panelCustom.Size = new System.Drawing.Size(32, 32);
            this.panelCustom.TabIndex = 5;
            this.panelCustom.Visible = false;
            // 
            // panelLocked
            // 
            this.panelLocked.BackgroundImage = global::ProfileEditor.UserControls.Properties.Resources.lock1;
            this.panelLocked.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelLocked.Location = new System.Drawing.Point(476, 25);
            this.panelLocked.Name = "panelLocked";
            this.panelLocked.Size = new System.Drawing.Size(32, 32);
            this.panelLocked.TabIndex = 3;
            this.panelLocked.Visible = false;
            // 
            // labelCustom
            // 
            this.labelCustom.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelCustom.Location = new System.Drawing.Point(536, 0);
            this.labelCustom.Name = "labelCustom";
            this.labelCustom.Size = new System.Drawing.Size(54, 22);
            this.labelCustom.TabIndex = 4;
            this.labelCustom.Text = "Custom";
            this.labelCustom.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelCustom.Visible = false;
            // 
            // labelLocked
            // 
            this.labelLocked.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelLocked.Location = new System.Drawing.Point(476, 0);
            this.labelLocked.Name = "labelLocked";
            this.labelLocked.Size = new System.Drawing.Size(54, 22);
            this.labelLocked.TabIndex = 2;
            this.labelLocked.Text = "Locked";
            this.labelLocked.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelLocked.Visible = false;
            // 
            // progressBar1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.progressBar1, 2);
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.ForeColor = System.Drawing.Color.DarkGreen;
            this.progressBar1.Location = new System.Drawing.Point(593, 3);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(190, 16);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 6;
            this.progressBar1.Visible = false;
            // 
            // comboBoxGroupType
            // 
            this.comboBoxGroupType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxGroupType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroupType.FormattingEnabled = true;
            this.comboBoxGroupType.Location = new System.Drawing.Point(68, 28);
            this.comboBoxGroupType.Margin = new System.Windows.Forms.Padding(10, 6, 3, 8);
            this.comboBoxGroupType.Name = "comboBoxGroupType";
            this.comboBoxGroupType.Size = new System.Drawing.Size(302, 21);
            this.comboBoxGroupType.TabIndex = 8;
            // 
            // ucFunctionality
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tabControlSetupOptions);
            this.Size = new System.Drawing.Size(788, 629);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
