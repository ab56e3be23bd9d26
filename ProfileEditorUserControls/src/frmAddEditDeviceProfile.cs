/*
 * Runs a step-by-step dialog that creates, copies, edits or deletes device profiles held in
 * GlobalVariables.dsDeviceProfiles. An option radio button picks the mode and fills the profile
 * combo. Next then walks _CurrentState from None through ProfileName, Devices, Tags and Settings,
 * swapping one wizard screen at a time into panelControls. The profile is worked on as a copy in
 * _dsToEdit, which the three screens share through CurrentProfile. SaveDeviceProfile writes that
 * copy out and merges it back into the global set, and closing without OK rejects pending changes
 * on the global set.
 */
using ProfileEditor.Business;
using ProfileEditor.Data;
using System;
using System.Windows.Forms;
using PowerLogic;
using System.Diagnostics;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Drawing;
using System.Collections.Specialized;
using PowerLogic.UserControls;
using PowerLogic.Globalization;
using System.IO;
using DeviceProfileRow = ProfileEditor.Data.DeviceProfiles.DeviceProfileRow;

namespace ProfileEditor.UserControls
{
   public partial class frmAddEditDeviceProfile : PLWinForm
   {
      /// <summary>
      /// Shared by all instances; used only to log a failed save in SaveDeviceProfile.
      /// </summary>
      static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");

      /// <summary>
      /// Wizard steps in the order Next visits them; Back walks the same order in reverse. None
      /// means the option group is active and no profile is being worked on.
      /// </summary>
      private enum EditState { None, ProfileName, Devices, Tags, Settings }

      private EditState _CurrentState = EditState.None;
      /// <summary>
      /// The option last taken by radioButton_Click; AllFieldsVerified, DeviceProfileAlreadyExists
      /// and SaveDeviceProfile branch on it rather than on each button's Checked state.
      /// </summary>
      private RadioButton _CurrentRadioButton;
      /// <summary>
      /// Row from the global set picked in the combo. It stays the global row while the screens
      /// work on the copy in _dsToEdit, so an edit can remove the old row when saving.
      /// </summary>
      private DeviceProfileRow _CurrentDeviceProfileRow = null;
      private Font _FontRegular;
      private Font _FontBold;
      /// <summary>
      /// When true, the next call to comboBoxDeviceProfile_SelectedIndexChanged returns at once and
      /// clears the flag.
      /// </summary>
      private bool _Loading;
      /// <summary>
      /// Row the caller wants preselected; read on Load to pick the option and used to choose the
      /// combo entry. Saving and deleting update it.
      /// </summary>
      private DeviceProfileRow _rowDeviceProfileEditing = null;
      
      /// <summary>
      /// This object is used to keep track of which resources should be used
      /// for components belonging to this form.
      /// </summary>
      PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);
      /// <summary>
      /// Defaults only; the constructor replaces both with resource strings.
      /// </summary>
      private String _NextText = "Next";
      private String _FinishText = "Finish";

      /// <summary>
      /// Gets or sets the Device Profile Row being edited.
      /// </summary>
      public DeviceProfileRow DeviceProfileEditing
      {
         get { return _rowDeviceProfileEditing; }
         set { _rowDeviceProfileEditing = value; }
      }

      private bool IsConfiguring
      {
         // True for the three steps that show a screen in panelControls.
         get { return _CurrentState == EditState.Devices || _CurrentState == EditState.Settings || _CurrentState == EditState.Tags; }
      }

      /// <summary>
      /// Write-only: stores the global row and hands it to all three screens. SetUICurrentRow alone
      /// updates the screens without touching _CurrentDeviceProfileRow.
      /// </summary>
      private DeviceProfileRow SetCurrentRow
      {
         set
         {
            _CurrentDeviceProfileRow = value;
            SetUICurrentRow = value;
         }
      }

      private DeviceProfileRow SetUICurrentRow
      {
         set
         {
            ucAddTags.CurrentProfile = value;
            ucSelectDeviceTypes.CurrentProfile = value;
            ucSettings.CurrentProfile = value;
         }
      }

      /// <summary>
      /// Working copy holding the single profile row being built; cleared each time the ProfileName
      /// step is passed.
      /// </summary>
      DeviceProfiles _dsToEdit = new DeviceProfiles();
      /// <summary>
      /// The three screens are created once and reused, moved in and out of panelControls as the
      /// step changes.
      /// </summary>
      ucDPAddTags ucAddTags = new ucDPAddTags();
      ucDPSelectDeviceTypes ucSelectDeviceTypes = new ucDPSelectDeviceTypes();
      ucDPSettings ucSettings = new ucDPSettings();

      /// <summary>
      /// Filter last used by LoadDeviceProfilesList, kept so the selection dialog and a reload
      /// after saving offer the same profiles as the combo.
      /// </summary>
      private bool _bShowingAll = true;
      private bool _bShowingCustom = true;

      public frmAddEditDeviceProfile()
      {
         InitializeComponent();
         //Set help file information for online help.
         this.HelpAssemblyName = "PLSCADA";
         InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());

         // The bold font is derived from the radio buttons' own font, so the chosen option differs
         // only in weight.
         _FontRegular = radioButtonCreateFrom.Font;
         _FontBold = new Font(_FontRegular, FontStyle.Bold);

         _NextText = _UserControlsResources.GetString("frmaddeditdeviceprofile.btnnext.text");
         _FinishText = _UserControlsResources.GetString("frmaddeditdeviceprofile.btnfinish.text");
         // Called after the resource texts are loaded so the Next button already shows the
         // resource text for state None.
         ChangeControlEnabledState();

         // All screens share this form's resource manager and load their texts before first use.
         ucSelectDeviceTypes.RM = _UserControlsResources;
         ucSelectDeviceTypes.LoadResources();

         ucAddTags.RM = _UserControlsResources;
         ucAddTags.LoadResources();

         ucSettings.RM = _UserControlsResources;
         ucSettings.LoadResources();

         panelControls.Enabled = false;
         // Only one screen sits in panelControls at a time; LoadControlUI relies on it being
         // Controls[0].
         panelControls.Controls.Add(ucSelectDeviceTypes);
      }

      /// <summary>
      /// Returns false at the first failing check after showing a warning and focusing the field to
      /// fix. Delete mode runs no checks and returns true.
      /// </summary>
      private bool AllFieldsVerified()
      {
         // Characters not allowed in Windows file names; the name ends up in the .xml file name
         // shown in SaveDeviceProfile's error message.
         char[] aInvalidChars = new char[] { '\\', '/', ':', '*', '?', '\"', '<', '>', '|' };

         if (_CurrentRadioButton == radioButtonCreateFrom || _CurrentRadioButton == radioButtonCreateNew || _CurrentRadioButton == radioButtonEditExisting)
         {
            // Blank and whitespace-only names fail here, e.g. "   " trims to empty.
            if (string.IsNullOrEmpty(textBoxDeviceProfileName.Text.Trim()))
            {
               RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.enterdeviceprofilename"),
                                   _UserControlsResources.GetString("frmaddeditdeviceprofile.missingdeviceprofilename"),
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
               textBoxDeviceProfileName.Focus();
               return false;
            }
            else if (textBoxDeviceProfileName.Text.IndexOfAny(aInvalidChars) != -1)
            {
               // The character test uses the untrimmed text, so "Feeder:1" is rejected for its
               // ':'.
               RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.invaliddeviceprofilename"),
                                 _UserControlsResources.GetString("frmaddeditdeviceprofile.invaliddeviceprofilename2"),
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
               textBoxDeviceProfileName.Focus();
               return false;
            }

            // New profiles have no source; copying and editing need a selected entry.
            if (_CurrentRadioButton == radioButtonCreateFrom || _CurrentRadioButton == radioButtonEditExisting)
            {
               if (comboBoxDeviceProfile.SelectedIndex == -1)
               {
                  RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.selectdeviceprofile"),
                                    _UserControlsResources.GetString("frmaddeditdeviceprofile.missingdeviceprofilename"),
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  comboBoxDeviceProfile.Focus();
                  return false;
               }
            }

            // Runs last, on the trimmed name.
            if (DeviceProfileAlreadyExists(textBoxDeviceProfileName.Text.Trim()))
            {
               RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.duplicatedeviceprofile"),
                                  _UserControlsResources.GetString("frmaddeditdeviceprofile.duplicatedeviceprofile2"),
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
               textBoxDeviceProfileName.Focus();
               return false;
            }
         }

         return true;
      }

      /// <summary>
      /// Maps _CurrentState to what can be used: the option group only in None, the name,
      /// description and lock fields only in ProfileName, and the screen panel only while
      /// configuring. In Settings, Next shows the finish text and the Close Wizard check box
      /// appears.
      /// </summary>
      private void ChangeControlEnabledState()
      {
         groupBoxOptions.Enabled = _CurrentState == EditState.None;
         checkBoxLockDeviceProfile.Enabled = _CurrentState == EditState.ProfileName;
         labelDescription.Enabled = _CurrentState == EditState.ProfileName;
         labelDeviceProfileName.Enabled = _CurrentState == EditState.ProfileName;
         textBoxDescription.Enabled = _CurrentState == EditState.ProfileName;
         textBoxDeviceProfileName.Enabled = _CurrentState == EditState.ProfileName;
         panelControls.Enabled = IsConfiguring;
         // Cancel and Back are off in None since there is no step to leave.
         buttonCancel.Enabled = _CurrentState != EditState.None;
         btnBack.Enabled = _CurrentState != EditState.None;
         btnNext.Text = _CurrentState == EditState.Settings ? _FinishText : _NextText;
         cbClose.Visible = _CurrentState == EditState.Settings;
      }

      /// <summary>
      /// Search through the list of currently created device profiles to determine whether this device profile is unique.
      /// A device profile name cannot be used more than once.
      /// </summary>
      /// <param name="DeviceProfileName">Contains the Device Profile name.</param>
      private bool DeviceProfileAlreadyExists(string DeviceProfileName)
      {
         // A name clashes if it equals either the display name or the ProfileName of any loaded
         // row. The comparison ignores letter case, as file names do.
         var rowQuery = from DeviceProfileRow x in GlobalVariables.dsDeviceProfiles.DeviceProfile
                        where string.Equals(x.DeviceProfileDisplayName, DeviceProfileName, StringComparison.OrdinalIgnoreCase) || string.Equals(x.ProfileName, DeviceProfileName, StringComparison.OrdinalIgnoreCase)
                        select x;

         // When editing, the profile's own row is dropped from the matches by id, so keeping the
         // name unchanged, e.g. saving "Meter A" with id 4 as "Meter A", finds nothing and passes.
         if (_CurrentRadioButton == radioButtonEditExisting)
         {
            clsGroupType groupType = comboBoxDeviceProfile.SelectedItem as clsGroupType;
            if (groupType != null)
            {
               rowQuery = rowQuery.Where(x => !(x.DeviceProfile_Id == groupType.GroupID));
            }
         }

         return rowQuery.Count() > 0;
      }

      private void LoadControlUI()
      {
         // Asks the screen currently in the panel to refresh; a control without IDPWizardScreen is
         // skipped.
         IDPWizardScreen Screen = panelControls.Controls[0] as IDPWizardScreen;
         if (Screen != null)
         {
            Screen.LoadUI();
         }
      }

      /// <summary>
      /// Load the data of the currently selected device profile into the UI
      /// </summary>
      private void LoadDeviceProfile()
      {
         // Fields are blanked first so a null current row leaves them empty.
         textBoxDescription.Text = string.Empty;
         textBoxDeviceProfileName.Text = string.Empty;

         if (_CurrentDeviceProfileRow != null)
         {
            textBoxDescription.Text = _CurrentDeviceProfileRow.DeviceProfileDescription;
            textBoxDeviceProfileName.Text = _CurrentDeviceProfileRow.DeviceProfileDisplayName;
         }
         LoadControlUI();
      }

      /// <summary>
      /// Load the list of device profiles.
      /// </summary>
      /// <param name="bShowAll">If true, grab locked and unlocked profiles</param>
      /// <param name="bShowCustom">If true, grab only custom locked/unlocked profiles</param>
      private void LoadDeviceProfilesList(bool bShowAll, bool bShowCustom)
      {
         // Clears the current row first so an empty list leaves no stale profile loaded.
         this.Cursor = Cursors.WaitCursor;
         SetCurrentRow = null;

         _bShowingAll = bShowAll;
         _bShowingCustom = bShowCustom;

         comboBoxDeviceProfile.Items.Clear();
         foreach (DeviceProfileRow DeviceProfileRow in GlobalVariables.dsDeviceProfiles.DeviceProfile.Rows)
         {
            // With bShowAll every row is listed; otherwise unlocked rows are, plus custom rows
            // when bShowCustom is set. So (false,false) lists unlocked rows and (false,true) lists
            // unlocked or custom ones.
            if (bShowAll || (!bShowAll && !DeviceProfileRow.Locked || (!bShowAll && bShowCustom && DeviceProfileRow.Custom)))
            {
               // Each entry carries the row's id, used by DeviceProfileAlreadyExists, and its
               // display name, used for every lookup back to the row.
               clsGroupType groupType = new clsGroupType((long)DeviceProfileRow.DeviceProfile_Id, "", DeviceProfileRow.DeviceProfileDisplayName);
               comboBoxDeviceProfile.Items.Add(groupType);
            }
         }

         if (comboBoxDeviceProfile.Items.Count > 0)
         {
            // Prefer the profile the caller asked for; fall back to the first entry when it is
            // absent from this filtered list, e.g. a locked profile under the unlocked-only
            // filter.
            if (_rowDeviceProfileEditing != null)
            {
               int iIndex = comboBoxDeviceProfile.FindStringExact(_rowDeviceProfileEditing.DeviceProfileDisplayName);
               if (iIndex != -1)
               {
                  comboBoxDeviceProfile.SelectedIndex = iIndex;
               }
               else
               {
                  comboBoxDeviceProfile.SelectedIndex = 0;
               }
            }
            else
            {
               comboBoxDeviceProfile.SelectedIndex = 0;
            }
            // Called directly so the row for the new selection is loaded.
            comboBoxDeviceProfile_SelectedIndexChanged(null, null);
         }
         // Runs even when the list is empty, which clears the fields.
         LoadDeviceProfile();

         this.Cursor = Cursors.Default;
      }

      /// <summary>
      /// Resets the option-dependent controls, then fills them for the checked option: Create New
      /// has no source list, Create From lists every profile, Edit Existing lists unlocked ones,
      /// and Delete lists unlocked or custom ones with Next disabled.
      /// </summary>
      private void LoadUI()
      {
         labelDeviceProfile.Enabled = false;
         comboBoxDeviceProfile.Enabled = false;

         labelDeviceProfileComboNote.Visible = false;

         buttonDelete.Enabled = false;
         checkBoxLockDeviceProfile.Enabled = false;
         checkBoxLockDeviceProfile.Checked = false;

         labelDeviceProfile.Text = string.Empty;
         btnNext.Enabled = true;

         if (radioButtonCreateNew.Checked)
         {
            comboBoxDeviceProfile.Items.Clear();
            SetCurrentRow = null;
            LoadDeviceProfile();
         }
         else if (radioButtonCreateFrom.Checked)
         {
            comboBoxDeviceProfile.Enabled = true;

            labelDeviceProfile.Text = _UserControlsResources.GetString("frmaddeditdeviceprofile.createfromdeviceprofile");
            LoadDeviceProfilesList(true, true);
         }
         else if (radioButtonEditExisting.Checked)
         {
            comboBoxDeviceProfile.Enabled = true;

            labelDeviceProfileComboNote.Visible = true;
            labelDeviceProfileComboNote.Text = _UserControlsResources.GetString(
               "frmaddeditdeviceprofile.groupboxoptions.labeldeviceprofilecombonoteedit.text");

            labelDeviceProfile.Text = _UserControlsResources.GetString("frmaddeditdeviceprofile.editdeviceprofile");
            LoadDeviceProfilesList(false, false);
         }
         else if (radioButtonDelete.Checked)
         {
            comboBoxDeviceProfile.Enabled = true;

            labelDeviceProfileComboNote.Visible = true;
            labelDeviceProfileComboNote.Text = _UserControlsResources.GetString(
               "frmaddeditdeviceprofile.groupboxoptions.labeldeviceprofilecombonote.text");

            labelDeviceProfile.Text = _UserControlsResources.GetString("frmaddeditdeviceprofile.deletedeviceprofile");
            LoadDeviceProfilesList(false, true);

            buttonDelete.Enabled = true;
            btnNext.Enabled = false;
         }
         // Lets the form repaint before returning to the caller.
         System.Windows.Forms.Application.DoEvents();
      }

      /// <summary>
      /// Save Device Profile that is being added/edited
      /// </summary>
      private void SaveDeviceProfile(DeviceProfileRow rowToSave)
      {
         // Writes the single row in _dsToEdit, refreshes the global set and reselects the saved
         // profile. Five PerformStep calls fill the bar, matching Maximum 5 with the designer's
         // Step of 1.
         this.Cursor = Cursors.WaitCursor;
         progressBar1.Maximum = 5;
         progressBar1.Value = 0;
         panelProgress.Visible = true;
         System.Windows.Forms.Application.DoEvents();

         string strDeviceProfileName = textBoxDeviceProfileName.Text.Trim();

         // Name, description and lock come from the form fields as they stand at Finish; profile
         // name and display name both get the same trimmed text.
         DeviceProfileRow row = _dsToEdit.DeviceProfile.First();
         row.Locked = checkBoxLockDeviceProfile.Checked;
         row.DeviceProfileDescription = textBoxDescription.Text.Trim();
         row.ProfileName = strDeviceProfileName;
         row.DeviceProfileDisplayName = strDeviceProfileName;

         string strFileVersion = GlobalVariables.strDeviceProfilesFileVersion;
         // An edited profile keeps its file version with the last part incremented, e.g. "1.0.7"
         // becomes "1.0.8". If that part is not a number TryParse leaves 0, giving "1.0.0"; a
         // version without three parts, or any other mode, takes
         // GlobalVariables.strDeviceProfilesFileVersion.
         if (_CurrentRadioButton == radioButtonEditExisting && _dsToEdit.Version.Count == 1)
         {
            string sFileVersion = _dsToEdit.Version.First().FileVersion;
            string[] aVersions = sFileVersion.Split('.');
            if (aVersions.Length == 3)
            {
               int iVersionNo = 0;
               if (int.TryParse(aVersions[2], out iVersionNo))
               {
                  iVersionNo++;
               }
               aVersions[2] = iVersionNo.ToString();
               strFileVersion = string.Format("{0}.{1}.{2}", aVersions[0], aVersions[1], aVersions[2]);
            }
         }
         // Leaves exactly one Version row, tied to the profile row.
         _dsToEdit.Version.Clear();
         _dsToEdit.Version.AddVersionRow(row, GlobalVariables.strProductVersion, strFileVersion);
         progressBar1.PerformStep();
         System.Windows.Forms.Application.DoEvents();

         // Uses the original global row, not the copy, since SetUICurrentRow never changed
         // _CurrentDeviceProfileRow during the wizard.
         if (_CurrentRadioButton == radioButtonEditExisting)
         {
            clsDALlib.RemoveDeviceProfile(_CurrentDeviceProfileRow);
         }

         // A failed save shows the target path and logs it; the method still goes on to merge and
         // reselect.
         if (!clsDALlib.SaveDeviceProfileDataSet(_dsToEdit))
         {
            RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.unabletosavefile") +
               GlobalVariables.strDeviceProfilesLocation + "\\" + strDeviceProfileName + ".xml",
                              _UserControlsResources.GetString("frmaddeditdeviceprofile.error"),
                              MessageBoxButtons.OK, MessageBoxIcon.Error);

            _ePublisher.Publish(new PMOApplicationException("frmAddEditDeviceProfiles - SaveDeviceProfile(): Unable to save file: " +
               GlobalVariables.strDeviceProfilesLocation + "\\" + strDeviceProfileName + ".xml",
               EventLogEntryType.Error), (NameValueCollection)null, (NameValueCollection)null);
         }
         progressBar1.PerformStep();
         System.Windows.Forms.Application.DoEvents();

         // AcceptChanges makes the merged rows current, so the RejectChanges calls on Back or on
         // closing no longer undo them.
         clsDALlib.MergeDeviceProfiles(_dsToEdit, GlobalVariables.dsDeviceProfiles);
         GlobalVariables.dsDeviceProfiles.AcceptChanges();
         progressBar1.PerformStep();
         System.Windows.Forms.Application.DoEvents();

         var rowQuery2 = from DeviceProfileRow x in GlobalVariables.dsDeviceProfiles.DeviceProfile
                         where x.DeviceProfileDisplayName == strDeviceProfileName
                         select x;
         // The saved profile is found again by display name; it becomes the current and
         // preselected row only when exactly one row matches.
         if (rowQuery2.Count() == 1)
         {
            SetCurrentRow = rowQuery2.First();
            _rowDeviceProfileEditing = _CurrentDeviceProfileRow;
         }
         else
         {
            SetCurrentRow = null;
            _rowDeviceProfileEditing = null;
         }
         progressBar1.PerformStep();
         System.Windows.Forms.Application.DoEvents();

         // After creating or copying, the form moves to Edit Existing, whose LoadUI rebuilds the
         // combo; when already editing, the list is reloaded with the same filter.
         if (_CurrentRadioButton != radioButtonEditExisting)
         {
            radioButtonEditExisting.Checked = true;
            radioButton_Click(radioButtonEditExisting, null);
         }
         else
         {
            LoadDeviceProfilesList(_bShowingAll, _bShowingCustom);
         }

         // Selection is set with _Loading raised so the handler is skipped for it; the direct call
         // below then loads the row once.
         _Loading = true;
         comboBoxDeviceProfile.SelectedIndex = comboBoxDeviceProfile.FindStringExact(strDeviceProfileName);
         _Loading = false;
         progressBar1.PerformStep();
         System.Windows.Forms.Application.DoEvents();

         // The saved name can be missing from the list, e.g. a locked profile under the
         // unlocked-only filter; then the first entry is taken.
         if (comboBoxDeviceProfile.SelectedIndex == -1)
         {
            if (comboBoxDeviceProfile.Items.Count > 0)
            {
               _Loading = true;
               comboBoxDeviceProfile.SelectedIndex = 0;
               _Loading = false;
            }
            else
            {
               // lastly, if we couldn't find strDeviceProfileName to newly save, and theres no device profiles in given list..
               // set the UI to presumably create a new device profile because there are no device profiles available yet.
               radioButtonCreateNew.Checked = true;
            }
         }
         comboBoxDeviceProfile_SelectedIndexChanged(null, null);

         panelProgress.Visible = false;
         this.Cursor = Cursors.Default;
      }

      /// <summary>
      /// Asks whether to drop changes; true means the user did not answer Yes and the caller must
      /// stay where it is.
      /// </summary>
      private bool UserCancel()
      {
         return (DialogResult.Yes != RtlMessageBox.Show(
            _UserControlsResources.GetString("frmaddeditdeviceprofile.loosecanges.msg"),
            _UserControlsResources.GetString("frmaddeditdeviceprofile.loosecanges.title"),
            MessageBoxButtons.YesNo)
            );
      }

      private void btnBack_Click(object sender, EventArgs e)
      {
         switch (_CurrentState)
         {
            // Leaving the name step discards global changes and reloads the picked row into the
            // fields; reassigning the row pushes it back to the screens.
            case EditState.ProfileName:
               if (UserCancel())
               {
                  return;
               }

               GlobalVariables.dsDeviceProfiles.RejectChanges();
               _CurrentState = EditState.None;
               SetCurrentRow = _CurrentDeviceProfileRow;
               LoadDeviceProfile();
               break;
            // Devices to ProfileName keeps the device screen in the panel;
            // ChangeControlEnabledState only disables it.
            case EditState.Devices:
               _CurrentState = EditState.ProfileName;
               break;
            // Going back saves the current screen first, ignoring its result, so its entries
            // survive a later Next.
            case EditState.Tags:
               ucAddTags.Save();
               _CurrentState = EditState.Devices;
               panelControls.Controls.Remove(ucAddTags);
               panelControls.Controls.Add(ucSelectDeviceTypes);
               ucSelectDeviceTypes.LoadUI();
               break;
            case EditState.Settings:
               ucSettings.Save();
               _CurrentState = EditState.Tags;
               panelControls.Controls.Remove(ucSettings);
               panelControls.Controls.Add(ucAddTags);
               ucAddTags.LoadUI();
               break;
         }
         ChangeControlEnabledState();
      }

      private void buttonCancel_Click(object sender, EventArgs e)
      {
         if (UserCancel())
         {
            return;
         }
         // Setting DialogResult closes the modal form; FormClosing then rejects pending changes.
         this.DialogResult = DialogResult.Cancel;
      }

      /// <summary>
      /// Delete a device profile
      /// </summary>
      private void buttonDelete_Click(object sender, EventArgs e)
      {
         if (comboBoxDeviceProfile.SelectedIndex == -1 || comboBoxDeviceProfile.SelectedItem == null)
         {
            RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.selectdeviceprofile"), _UserControlsResources.GetString("frmaddeditdeviceprofile.missingdeviceprofilename"),
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
            comboBoxDeviceProfile.Focus();
            return;
         }

         //Are you sure you want to continue?
         if (RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.deleteprofile"),
                                      _UserControlsResources.GetString("frmaddeditdeviceprofile.confirm"),
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Question) == DialogResult.Yes)
         {
            // The row is found by display name; nothing is deleted unless exactly one row matches.
            clsGroupType groupType = (clsGroupType)comboBoxDeviceProfile.SelectedItem;
            var rowQuery = from DeviceProfileRow x in GlobalVariables.dsDeviceProfiles.DeviceProfile
                           where x.DeviceProfileDisplayName == groupType.DisplayName
                           select x;
            if (rowQuery.Count() == 1)
            {
               DeviceProfileRow row = rowQuery.First();
               // remove file.
               string strFileToDelete = GlobalVariables.strDeviceWizardProfilesLocation + "\\" + row.DeviceProfileDisplayName + ".xml";
               if (File.Exists(strFileToDelete))
               {
                  File.Delete(strFileToDelete);
               }

               // do other removed..
               clsDALlib.RemoveDeviceProfile(row);

               _rowDeviceProfileEditing = null;
               SetCurrentRow = null;

               // The item is removed with _Loading raised, then the first remaining entry is
               // selected the same way, and one direct handler call loads it, or clears the fields
               // when the list is empty.
               _Loading = true;
               comboBoxDeviceProfile.Items.Remove(groupType);
               _Loading = false;
               // removed selected item, so try to select first item again.
               if (comboBoxDeviceProfile.Items.Count > 0)
               {
                  _Loading = true;
                  comboBoxDeviceProfile.SelectedIndex = 0;
                  _Loading = false;
               }

               comboBoxDeviceProfile_SelectedIndexChanged(null, null);
            }
         }
      }

      /// <summary>
      /// Advances one step when the current one succeeds; a screen whose Save fails keeps the step
      /// and shows its last error.
      /// </summary>
      private void btnNext_Click(object sender, EventArgs e)
      {
         switch (_CurrentState)
         {
            case EditState.None:
               _CurrentState = EditState.ProfileName;
               break;
            case EditState.ProfileName:
               if (AllFieldsVerified())
               {
                  // The working copy is emptied and its changes accepted so it holds only the
                  // profile built in this pass.
                  _dsToEdit.Clear();
                  _dsToEdit.AcceptChanges();
                  _CurrentState = EditState.Devices;

                  // Create New starts from a fresh row built from the form fields; the other
                  // options copy the picked global row into _dsToEdit. Either way the screens get
                  // the copy while _CurrentDeviceProfileRow keeps the global row.
                  if (_CurrentRadioButton == radioButtonCreateNew)
                  {
                     _dsToEdit.DeviceProfile.AddDeviceProfileRow(
                        false,
                        textBoxDescription.Text.Trim(),
                        textBoxDeviceProfileName.Text.Trim(),
                        textBoxDeviceProfileName.Text.Trim(),
                        true);
                     SetUICurrentRow = _dsToEdit.DeviceProfile.First();
                  }
                  else
                  {
                     clsDALlib.ImportDataSetRows(_dsToEdit, _dsToEdit.DeviceProfile.TableName, new DataRow[] { _CurrentDeviceProfileRow }, (ProgressBar)null);
                     SetUICurrentRow = _dsToEdit.DeviceProfile.First();
                  }
                  ucSelectDeviceTypes.LoadUI();
               }
               break;
            case EditState.Devices:
               if (ucSelectDeviceTypes.Save())
               {
                  _CurrentState = EditState.Tags;
                  panelControls.Controls.Remove(ucSelectDeviceTypes);
                  panelControls.Controls.Add(ucAddTags);
                  ucAddTags.LoadUI();
               }
               else
               {
                  DisplayErrorMessage(ucSelectDeviceTypes.GetLastError());
               }
               break;
            case EditState.Tags:
               if (ucAddTags.Save())
               {
                  _CurrentState = EditState.Settings;
                  panelControls.Controls.Remove(ucAddTags);
                  panelControls.Controls.Add(ucSettings);
                  ucSettings.LoadUI();
               }
               else
               {
                  DisplayErrorMessage(ucAddTags.GetLastError());
               }
               break;
            // Finish saves the last screen, then the whole profile, and returns to state None.
            // With Close Wizard checked the form closes with OK, keeping the saved changes;
            // otherwise the device screen is put back for another profile.
            case EditState.Settings:
               if (ucSettings.Save())
               {
                  _CurrentState = EditState.None;
                  SaveDeviceProfile(ucSettings.CurrentProfile);
                  if (cbClose.Checked)
                  {
                     this.DialogResult = DialogResult.OK;
                     return;
                  }
                  else
                  {
                     panelControls.Controls.Remove(ucSettings);
                     panelControls.Controls.Add(ucSelectDeviceTypes);
                     //Loads the UI
                     ucSelectDeviceTypes.LoadUI();
                  }
               }
               else
               {
                  DisplayErrorMessage(ucSettings.GetLastError());
                  
               }
               break;
         }
         // Runs after every step except a Finish that closes the form.
         ChangeControlEnabledState();
      }

      void DisplayErrorMessage(string error)
      {
         // Nothing is shown for an empty or null error text.
         if (!string.IsNullOrEmpty(error))
         {
            RtlMessageBox.Show(error, _UserControlsResources.GetString("frmaddeditdeviceprofile.error.title"));
         }
      }

      private void checkBoxLockDeviceProfile_Click(object sender, EventArgs e)
      {
         // Checking asks for confirmation and undoes the check unless the user answers Yes;
         // unchecking needs none.
         if (checkBoxLockDeviceProfile.Checked)
         {
            if (DialogResult.Yes != RtlMessageBox.Show(this,
                                        _UserControlsResources.GetString("frmaddeditdeviceprofile.lockwarningdeviceprofile"),
                                        _UserControlsResources.GetString("frmaddeditdeviceprofile.confirmlock"),
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning))
            {
               checkBoxLockDeviceProfile.Checked = false;
            }
         }
      }

      private void comboBoxDeviceProfile_OpenDialog(object sender, EventArgs e)
      {
         // No entries means nothing to pick from.
         if (comboBoxDeviceProfile.Items.Count == 0)
         {
            return;
         }

         // The filter repeats the one LoadDeviceProfilesList applied, so the dialog offers the
         // same profiles as the combo.
         using (frmSelectProfile oSelectDeviceProfileForm = new frmSelectProfile(x => _bShowingAll || !x.Locked || (_bShowingCustom && x.Custom)))
         {
            var rowQuery = from DeviceProfileRow x in GlobalVariables.dsDeviceProfiles.DeviceProfile
                           where x.DeviceProfileDisplayName == comboBoxDeviceProfile.Text
                           select x;

            // find the selected profile to display on the selectprofile form for selection.
            oSelectDeviceProfileForm.LoadUI(rowQuery.FirstOrDefault());

            // if user hits ok to select a profile.
            if (oSelectDeviceProfileForm.ShowDialog() == DialogResult.OK)
            {
               // The pick is mapped back to a combo entry by display name, then loaded by a direct
               // handler call.
               comboBoxDeviceProfile.SelectedIndex = comboBoxDeviceProfile.FindStringExact(oSelectDeviceProfileForm.SelectedProfile.DeviceProfileDisplayName);
               comboBoxDeviceProfile_SelectedIndexChanged(null, null);
            }
         }
      }

      private void comboBoxDeviceProfile_SelectedIndexChanged(object sender, EventArgs e)
      {
         // A raised _Loading flag consumes this one call.
         if (_Loading)
         {
            _Loading = false;
            return;
         }

         // Cleared first so a missing selection, or a name matching zero or several rows, leaves
         // no current row.
         SetCurrentRow = null;

         if (comboBoxDeviceProfile.SelectedIndex > -1)
         {
            clsGroupType currentDeviceProfile = (clsGroupType)comboBoxDeviceProfile.SelectedItem;

            var rowQuery = from DeviceProfileRow x in GlobalVariables.dsDeviceProfiles.DeviceProfile
                           where x.DeviceProfileDisplayName == currentDeviceProfile.DisplayName
                           select x;
            if (rowQuery.Count() == 1)
            {
               SetCurrentRow = rowQuery.First();
            }
         }

         LoadDeviceProfile();
      }

      private void frmAddEditDeviceProfile_FormClosing(object sender, FormClosingEventArgs e)
      {
         // Anything but OK, including Cancel and closing from the title bar, rolls back
         // uncommitted global changes.
         if (DialogResult != DialogResult.OK)
         {
            GlobalVariables.dsDeviceProfiles.RejectChanges();
         }
      }

      private void frmAddEditDeviceProfile_Load(object sender, EventArgs e)
      {
         // A locked profile is offered as a source to copy from, matching the lock box's rule
         // against editing; an unlocked one opens in Edit Existing, and no profile opens in Create
         // New.
         if (_rowDeviceProfileEditing != null)
         {
            if (_rowDeviceProfileEditing.Locked) //If the current row is locked..
            {
               radioButtonCreateFrom.Checked = true;
            }
            else
            {
               radioButtonEditExisting.Checked = true;
            }
         }
         else
         {
            radioButtonCreateNew.Checked = true;
         }
         // Setting Checked does not raise Click, and Mono clicks no option on first focus.
         radioButton_Click(groupBoxOptions.Controls.OfType<RadioButton>().Single(x => x.Checked), null);
      }

      private void radioButton_Click(object sender, EventArgs e)
      {
         RadioButton btn = sender as RadioButton;
         // Clicking the option already in effect does nothing, so its list and fields are not
         // rebuilt.
         if (btn == null || btn == _CurrentRadioButton)
         {
            return;
         }

         // All four options go back to regular weight and the chosen one is bolded.
         radioButtonCreateNew.Font = _FontRegular;
         radioButtonCreateFrom.Font = _FontRegular;
         radioButtonDelete.Font = _FontRegular;
         radioButtonEditExisting.Font = _FontRegular;

         btn.Font = _FontBold;
         _CurrentRadioButton = btn;

         LoadUI();
      }
   }
}
