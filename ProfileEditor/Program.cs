using System;
using System.Configuration;
using System.Windows.Forms;
using ProfileEditor.Business;

namespace ProfileEditor
{
    static class Program
    {
        /// <summary>
        /// Reads the settings of ProfileEditor.exe.config, loads the data sets from the data folder
        /// and runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            GlobalVariables.LoadSettings(ConfigurationManager.AppSettings, Application.StartupPath);
            clsDALlib.LoadDataSets();

            Application.Run(new frmMain());
        }
    }
}
