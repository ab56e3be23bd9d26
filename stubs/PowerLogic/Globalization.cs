// Stands in for the maker's shared library (namespace PowerLogic.Globalization): string
// resources and the base form with online help.
//
// Resource rule: new PLResourceManager(baseName, ...) looks, on first use, for the loaded
// assembly whose simple name equals baseName (loading it by that name if needed) and reads the
// manifest resource named exactly "<baseName>.Strings.resources", e.g.
// "ProfileEditor.UserControls.Strings.resources" (a .resx embedded with that LogicalName).
// GetString returns the key itself when the resource or the key is missing.
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace PowerLogic.Globalization
{
    public class PLResourceManager
    {
        private string _strBaseName;
        private bool _bIgnoreCase;
        private bool _bLoaded;
        private ResourceManager _rm;

        /// <param name="strBaseName">Name of the assembly that embeds "&lt;strBaseName&gt;.Strings.resources".</param>
        /// <param name="bIgnoreCase">Whether keys are looked up ignoring case.</param>
        public PLResourceManager(string strBaseName, bool bIgnoreCase)
        {
            _strBaseName = strBaseName;
            _bIgnoreCase = bIgnoreCase;
        }

        public string GetString(string strKey)
        {
            ResourceManager rm = Manager;
            string strValue = null;
            if (rm != null && strKey != null)
            {
                strValue = rm.GetString(strKey);
            }
            return strValue ?? strKey;
        }

        private ResourceManager Manager
        {
            get
            {
                if (!_bLoaded)
                {
                    _bLoaded = true;
                    Assembly asm = FindAssembly(_strBaseName);
                    string strResource = _strBaseName + ".Strings";
                    if (asm != null && Array.IndexOf(asm.GetManifestResourceNames(), strResource + ".resources") >= 0)
                    {
                        _rm = new ResourceManager(strResource, asm);
                        _rm.IgnoreCase = _bIgnoreCase;
                    }
                }
                return _rm;
            }
        }

        private static Assembly FindAssembly(string strName)
        {
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (string.Equals(asm.GetName().Name, strName, StringComparison.OrdinalIgnoreCase))
                {
                    return asm;
                }
            }
            try
            {
                return Assembly.Load(new AssemblyName(strName));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>Base of the application's forms; F1 opens the help file given to InitializeResources.</summary>
    public class PLWinForm : Form
    {
        private string _strHelpAssemblyName;
        private string _strHelpFile;

        public PLWinForm()
        {
        }

        public string HelpAssemblyName
        {
            get { return _strHelpAssemblyName; }
            set { _strHelpAssemblyName = value; }
        }

        /// <summary>Remembers the help file that F1 opens.</summary>
        public void InitializeResources(string strResourceDir, string strHelpFile)
        {
            _strHelpFile = strHelpFile;
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            if (!string.IsNullOrEmpty(_strHelpFile) && File.Exists(_strHelpFile))
            {
                Help.ShowHelp(this, _strHelpFile);
                hevent.Handled = true;
            }
            base.OnHelpRequested(hevent);
        }
    }
}
