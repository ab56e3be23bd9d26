/*
 * Drives the first step of an import wizard: the user picks a file, sees its properties and
 * problems, chooses a template, then starts the import. Picking a file fills two bound lists from
 * Worker and records the detected file type in _fileType. That type then narrows the template list
 * and decides whether Start Import runs the import on a BackgroundWorker or moves straight to the
 * next form. _templateToImport is rebuilt on each start and passed to Worker, so the selection
 * step must come before the start step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PowerLogic;
using PowerLogic.UserControls;
using ProfileEditor.Business;
using ProfileEditor.Business.ImportExport;
using ProfileEditor.Data;

namespace ProfileEditor.UserControls
{
  public partial class ucImportFileChooser : ucImportControlBase
  {
    private ImportExportFileType _fileType;
    /// <summary>
    /// Bound to dgvErrors; any row here keeps Start Import disabled after a file is chosen.
    /// </summary>
    PLSortedBindingList<clsDisplayInfo> _lstErrors = new PLSortedBindingList<clsDisplayInfo>();
    PLSortedBindingList<clsDisplayInfo> _lstProperties = new PLSortedBindingList<clsDisplayInfo>();
    BackgroundWorker _backgroundWorker;
    PLProgress _progressBar;
    ImportTemplates _importTemplates = new ImportTemplates();
    /// <summary>
    /// Holds only the template rows copied for the current import; _importTemplates holds every
    /// loaded template.
    /// </summary>
    ImportTemplates _templateToImport = new ImportTemplates();

    public ucImportFileChooser()
    {
      InitializeComponent();

      StyleUI.SetProfileEditorStyle(dgvErrors);
      StyleUI.SetProfileEditorStyle(dgvProperties);

      // Clones the style before editing so the grid's existing style object is not changed in
      // place; red text marks every error row, including selected ones.
      DataGridViewCellStyle newStyle = dgvErrors.DefaultCellStyle.Clone();
      newStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      newStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      newStyle.ForeColor = System.Drawing.Color.Red;
      newStyle.SelectionForeColor = System.Drawing.Color.Red;
      newStyle.WrapMode = DataGridViewTriState.False;
      dgvErrors.DefaultCellStyle = newStyle.Clone();

      newStyle = dgvErrors.AlternatingRowsDefaultCellStyle.Clone();
      newStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      newStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      newStyle.ForeColor = System.Drawing.Color.Red;
      newStyle.WrapMode = DataGridViewTriState.False;
      dgvErrors.AlternatingRowsDefaultCellStyle = newStyle.Clone();

      // DoWork runs StartImport off the UI thread, and completion returns to
      // RespondToStartImportFinish to move on or show the error.
      _backgroundWorker = new BackgroundWorker();
      _backgroundWorker.DoWork += new DoWorkEventHandler(StartImport);
      _backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RespondToStartImportFinish);
      Title = "Import File Selection";

      dgvErrors.DataSource = _lstErrors;
      dgvProperties.DataSource = _lstProperties;
      // All columns except the last size to their content, and the last one fills the remaining
      // width; the Count > 0 checks stop an empty grid from being indexed at -1.
      for (int i = 0; i < dgvErrors.Columns.Count - 1; i++)
      {
        dgvErrors.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      }

      if (dgvErrors.Columns.Count > 0)
      {
        dgvErrors.Columns[dgvErrors.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      }

      for (int i = 0; i < dgvProperties.Columns.Count - 1; i++)
      {
        dgvProperties.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      }

      if (dgvProperties.Columns.Count > 0)
      {
        dgvProperties.Columns[dgvProperties.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      }

      // Initialize Templates
      _importTemplates.Clear();
      // A blank row with ImportType 0 is added first, so the combo always offers an empty choice
      // that the start handler treats as no template.
      _importTemplates.ImportTemplate.AddImportTemplateRow(string.Empty, false, 0);
      clsDALlib.LoadImportTemplates(_importTemplates);
      GlobalVariables.dsImportTemplateToSave.Clear();

      // Before any file is chosen, only templates of type 0 (not tied to a file type) are offered.
      cmbTemplate.DataSource = _importTemplates.ImportTemplate.Where(x => x.ImportType == 0).ToList();
      cmbTemplate.DisplayMember = _importTemplates.ImportTemplate.NameColumn.ColumnName;
    }

    void buttonFindFile_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
      {
        openFileDialog1.RestoreDirectory = true;
        openFileDialog1.Title = PEResources.GetString("frmImportDialog.importfiledialogtitle");
        // Opens in the folder of the last imported file if it still exists; otherwise it falls
        // back to the common application data folder.
        string strDirectory = string.IsNullOrEmpty(GlobalVariables.strLastImportPath) ? "" : Path.GetDirectoryName(GlobalVariables.strLastImportPath);
        if (Directory.Exists(strDirectory))
          openFileDialog1.InitialDirectory = strDirectory;
        else
          openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        openFileDialog1.CheckFileExists = true;
        openFileDialog1.CheckPathExists = true;
        openFileDialog1.Multiselect = false;
        openFileDialog1.AutoUpgradeEnabled = true;
        if (openFileDialog1.ShowDialog() == DialogResult.OK)
        {
          // Old results are cleared only when a new file is accepted, so cancelling the dialog
          // keeps the previous file's lists.
          _lstErrors.Clear();
          _lstProperties.Clear();

          textBoxImportFileLocation.Text = openFileDialog1.FileName;

          // if possible, update the import wizard based on the file selected
          try
          {
            FileInfo fileToImport = new FileInfo(openFileDialog1.FileName);
            // Errors, properties and file type are read in this order, so an exception partway
            // through keeps the rows already added, plus the generic read-error row.
            IEnumerable<clsDisplayInfo> errors = Worker.GetErrors(fileToImport);
            foreach (clsDisplayInfo ex in errors)
            {
              _lstErrors.Add(ex);
            }

            IEnumerable<clsDisplayInfo> properties = Worker.GetProperties(fileToImport);
            foreach (clsDisplayInfo prop in properties)
            {
              _lstProperties.Add(prop);
            }

            _fileType = Worker.SenseFileType(fileToImport);
          }
          catch
          {
            // Any failure adds this error row, which disables Start Import.
            _lstErrors.Add(new clsDisplayInfo(PEResources.GetString("import.error.file"), PEResources.GetString("import.error.read")));
          }

          // enable/disable next button
          buttonStartImport.Enabled = _lstErrors.Count == 0;
        }
      }
      // Runs whether or not the dialog was accepted. GetHashCode on an int-based enum gives its
      // numeric value, so templates of type 0 or of the detected file's type are listed.
      cmbTemplate.DataSource = _importTemplates.ImportTemplate.Where(x => x.ImportType == 0 
        || x.ImportType == _fileType.GetHashCode()).ToList();
      cmbTemplate.DisplayMember = _importTemplates.ImportTemplate.NameColumn.ColumnName;
    }

    void buttonStartImport_Click(object sender, EventArgs e)
    {
      string fileName = textBoxImportFileLocation.Text;

      _templateToImport.Clear();
      try
      {
        FileInfo pfdFile = new FileInfo(fileName);
        if (pfdFile.Exists)
        {
          // Saved only when the file exists; errors from a bad path are ignored so the import can
          // still go ahead.
          GlobalVariables.strLastImportPath = pfdFile.FullName; //save full name to registry
        }
      }
      catch { }

      //import plog templates
      try
      {
        // import templates which doesnt correspond with a type (0)
        // import templates which its type is the opposite as the import type -1
        if (_fileType != ImportExportFileType.None)
        {
          // Copies templates whose ImportType is the negated file type; for a type with value 2,
          // rows with ImportType -2 are copied.
          foreach (var item in _importTemplates.ImportTemplate.Where(x => x.ImportType == _fileType.GetHashCode() * -1))
          {
            clsDALlib.ImportDataSetRows(_templateToImport, _templateToImport.ImportTemplate.TableName, new DataRow[] { item }, null);
          }
        }

        // Import template that corresponds to the current file
        ImportTemplates.ImportTemplateRow template = cmbTemplate.SelectedItem as ImportTemplates.ImportTemplateRow;
        // Skips the blank row and any other type-0 template, so only a template tied to a file
        // type is added.
        if (template != null && template.ImportType != 0) // if a template is selected and its not the empty one
        {
          clsDALlib.ImportDataSetRows(_templateToImport, _templateToImport.ImportTemplate.TableName, new DataRow[] { template }, null);
        }
      }
      catch { }

      // Plog and Pfd files import in the background with a progress display. MeterFirmware hands
      // the templates and importer to Worker and moves to the next form at once. Any other type
      // does nothing.
      if (_fileType == ImportExportFileType.Plog || _fileType == ImportExportFileType.Pfd)
      {
        DisplayWait();
        _backgroundWorker.RunWorkerAsync(fileName);
      }

      if (_fileType == ImportExportFileType.MeterFirmware)
      {
        Worker.SetImportTemplates(_templateToImport);
        Worker.SetImporter(_fileType);
        InvokeNextFormEvent(this, new EventArgs());
      }
    }

    /// <summary>
    /// Called after the background work ends, whether it succeeded or failed. It unsubscribes the
    /// status handler so a later import does not attach a second one, then enables the control
    /// again.
    /// </summary>
    void RespondToStartImportFinish(object sender, RunWorkerCompletedEventArgs runWorkerCompletedEventArgs)
    {
      if (Worker.ImportStartSuccess)
      {
        InvokeNextFormEvent(this, new EventArgs());
      }
      else
      {
        ShowError();
      }
      Worker.ImportStatusMessageChanged -= Worker_ImportStatusMessageChanged;
      HideWait();
    }

    void StartImport(object sender, DoWorkEventArgs e)
    {
      // Subscribe to the Import Status Message Changed event after starting the background worker
      Worker.ImportStatusMessageChanged += Worker_ImportStatusMessageChanged;
      // Blocks the worker thread until Worker finishes; status updates reach the progress bar
      // through the handler subscribed just above.
      Worker.StartImport(e.Argument.ToString(), _templateToImport);
    }

    void Worker_ImportStatusMessageChanged(object sender, ProfileEditor.Business.ImportExport.ImportStatusMessageChangedArgs e)
    {
      // Relies on DisplayWait having created _progressBar before the import started.
      _progressBar.Status = e.StatusMessage;
    }

    public void ShowError()
    {
      // Adds Worker's error text as a row in the errors grid instead of showing a dialog.
      _lstErrors.Add(new clsDisplayInfo(PEResources.GetString("import.error"), Worker.ErrorText));
    }

    public void HideWait()
    {
      this.Cursor = Cursors.Default;
      this.Enabled = true;

      // The null check covers a call made before DisplayWait ever ran.
      if (_progressBar != null)
        _progressBar.StopProgress();
    }

    void DisplayWait()
    {
      this.Cursor = Cursors.WaitCursor;
      this.Enabled = false;
      // Creates a new progress display for every import, and the control stays disabled until
      // HideWait runs.
      _progressBar = new PLProgress();
      string strImportingFileName = string.Empty;
      try
      {
        // A bad path only leaves the file name blank in the status text; it does not stop the
        // import.
        strImportingFileName = new FileInfo(textBoxImportFileLocation.Text).Name;
      }
      catch
      {
        //setting file name failed...is not critical
      }
      _progressBar.StartProgress(PEResources.GetString("import.importingfile"),
                                         string.Format(PEResources.GetString("import.importingstatus"), strImportingFileName));
    }

    void buttonCancelImport_Click(object sender, EventArgs e)
    {
      InvokeFormCanceled(this, new EventArgs());
    }
  }
}
