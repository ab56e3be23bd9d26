// Stands in for the maker's shared library (namespace PowerLogic): error publishing, secure
// DataSet reading and a progress window. Only the members the application calls are here.
using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace PowerLogic
{
    /// <summary>An application error that carries the event-log severity it is published with.</summary>
    [Serializable]
    public class PMOApplicationException : ApplicationException
    {
        private EventLogEntryType _eEntryType;

        public PMOApplicationException(string strMessage, EventLogEntryType eEntryType)
            : base(strMessage)
        {
            _eEntryType = eEntryType;
        }

        public PMOApplicationException(string strMessage, Exception exInner, EventLogEntryType eEntryType)
            : base(strMessage, exInner)
        {
            _eEntryType = eEntryType;
        }

        public EventLogEntryType EntryType
        {
            get { return _eEntryType; }
        }
    }

    /// <summary>
    /// Publishes errors under a source and category: each entry goes to Trace and is appended to
    /// %LOCALAPPDATA%\&lt;source&gt;\&lt;category&gt;.log (the temp folder when that is unavailable).
    /// Publishing never throws.
    /// </summary>
    public class PMOExceptionPublisher
    {
        private static readonly object _objLock = new object();
        private string _strSource;
        private string _strCategory;

        public PMOExceptionPublisher(string strSource, string strCategory)
        {
            _strSource = strSource;
            _strCategory = strCategory;
        }

        #region Publish

        public void Publish(Exception e)
        {
            Publish(e, null, null);
        }

        public void Publish(Exception e, NameValueCollection nvcAdditionalInfo, NameValueCollection nvcExceptionInfo)
        {
            try
            {
                PMOApplicationException pmoEx = e as PMOApplicationException;
                EventLogEntryType eType = pmoEx != null ? pmoEx.EntryType : EventLogEntryType.Error;
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss} {1} [{2}/{3}] ", DateTime.Now, eType, _strSource, _strCategory);
                sb.AppendLine(e == null ? string.Empty : e.ToString());
                AppendInfo(sb, nvcAdditionalInfo);
                AppendInfo(sb, nvcExceptionInfo);

                Trace.WriteLine(sb.ToString());
                lock (_objLock)
                {
                    File.AppendAllText(LogFilePath(), sb.ToString());
                }
            }
            catch (Exception)
            {
                // Publishing must never disturb the caller.
            }
        }

        private static void AppendInfo(StringBuilder sb, NameValueCollection nvc)
        {
            if (nvc == null) { return; }
            foreach (string strKey in nvc.AllKeys)
            {
                sb.AppendLine("  " + strKey + " = " + nvc[strKey]);
            }
        }

        private string LogFilePath()
        {
            string strRoot = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if (string.IsNullOrEmpty(strRoot)) { strRoot = Path.GetTempPath(); }
            string strDir = Path.Combine(strRoot, _strSource ?? "PowerLogic");
            Directory.CreateDirectory(strDir);
            return Path.Combine(strDir, (_strCategory ?? "Application") + ".log");
        }

        #endregion
    }

    /// <summary>Reads XML into a DataSet with DTD processing prohibited and no resolver.</summary>
    public static class DataSetHelper
    {
        private static XmlReaderSettings SecureSettings()
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            return settings;
        }

        public static void ReadXmlSecure(DataSet ds, string strFileName)
        {
            using (FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                ReadXmlSecure(ds, fs);
            }
        }

        public static void ReadXmlSecure(DataSet ds, Stream stmXml)
        {
            using (XmlReader reader = XmlReader.Create(stmXml, SecureSettings()))
            {
                ds.ReadXml(reader);
            }
        }
    }

    /// <summary>
    /// A modeless progress window. StartProgress shows it and returns; Status may be set from any
    /// thread and is marshalled to the window's thread; StopProgress closes it.
    /// </summary>
    public class PLProgress
    {
        private Form _frmProgress;
        private Label _lblStatus;
        private string _strStatus = string.Empty;

        public string Status
        {
            set
            {
                _strStatus = value;
                Form frm = _frmProgress;
                if (frm == null || frm.IsDisposed || !frm.IsHandleCreated) { return; }
                if (frm.InvokeRequired)
                {
                    frm.BeginInvoke(new MethodInvoker(ShowStatus));
                }
                else
                {
                    ShowStatus();
                }
            }
        }

        public void StartProgress(string strTitle, string strStatus)
        {
            _strStatus = strStatus ?? string.Empty;
            _frmProgress = new Form();
            _frmProgress.Text = strTitle;
            _frmProgress.FormBorderStyle = FormBorderStyle.FixedDialog;
            _frmProgress.ControlBox = false;
            _frmProgress.ShowInTaskbar = false;
            _frmProgress.StartPosition = FormStartPosition.CenterScreen;
            _frmProgress.ClientSize = new Size(360, 70);

            _lblStatus = new Label();
            _lblStatus.AutoEllipsis = true;
            _lblStatus.SetBounds(12, 10, 336, 20);
            _lblStatus.Text = _strStatus;

            ProgressBar pb = new ProgressBar();
            pb.Style = ProgressBarStyle.Marquee;
            pb.SetBounds(12, 38, 336, 20);

            _frmProgress.Controls.Add(_lblStatus);
            _frmProgress.Controls.Add(pb);
            _frmProgress.Show();
        }

        public void StopProgress()
        {
            Form frm = _frmProgress;
            _frmProgress = null;
            if (frm == null || frm.IsDisposed) { return; }
            if (frm.InvokeRequired)
            {
                frm.BeginInvoke(new MethodInvoker(frm.Dispose));
            }
            else
            {
                frm.Dispose();
            }
        }

        private void ShowStatus()
        {
            if (_lblStatus != null && !_lblStatus.IsDisposed)
            {
                _lblStatus.Text = _strStatus;
            }
        }
    }
}
