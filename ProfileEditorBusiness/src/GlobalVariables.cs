using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ProfileEditor.Data;

namespace ProfileEditor.Business
{
    /// <summary>
    /// The loaded data sets, the folders they come from and the settings, shared by every page.
    /// The start fills the settings (LoadSettings or SetDataFolder) and then the data sets
    /// (clsDALlib.LoadDataSets).
    /// </summary>
    public static class GlobalVariables
    {
        #region Data Sets
        public static AddressSelections dsAddressSelections;
        public static CustomTagSelections dsCustomTagSelections;
        public static LogicCodes dsLogicCodes;
        public static MetadataFields dsMetadataFields;
        public static Functionalities dsFunctionalities;
        public static Units dsUnits;
        public static Templates dsTemplates;
        public static Tags dsTags;
        public static Tags dsCustomTags;
        public static DeviceTypeCategories dsDeviceTypeCategories;
        public static Drivers dsSupportedDrivers;
        public static Protocols dsProtocols;
        public static DeviceTypes dsDeviceTypes;
        public static DeviceProfiles dsDeviceProfiles;
        public static Projects dsProjects;
        /// <summary>
        /// The import templates the import wizard will save.
        /// </summary>
        public static ImportExport.ImportTemplates dsImportTemplateToSave;
        #endregion

        #region User Interface State
        /// <summary>
        /// The tag group tree of the main window, filled by the functionality pages.
        /// </summary>
        public static TreeView treeViewTags;
        /// <summary>
        /// The group node whose tags are in the grid; null when none.
        /// </summary>
        public static TreeNode selectedNode;
        public static int iCurrentFunctionalityId;
        public static string strLastImportPath = string.Empty;
        #endregion

        #region Settings
        public static string strProfileEditorDataLocation;
        public static string strDeviceTypesLocation;
        public static string strDeviceProfilesLocation;
        public static string strDeviceWizardProfilesLocation;
        public static string strProjectsLocation;
        public static string strConfigFileLocation;
        public static string strResourceDir;
        public static string strProductVersion = "7.2.0";
        public static string strDeviceTypesFileVersion = "7.2.0";
        public static string strDeviceProfilesFileVersion = "7.2.0";
        /// <summary>
        /// The next free custom tag ID; custom tag IDs count down from it.
        /// </summary>
        public static int iNextCustomTagID = -1;
        public static bool AutoSelectTrends;
        public static List<string> lstAutoSelectTrends = new List<string>();
        public static List<string> lstTrendShortIntervalTags = new List<string>();
        #endregion

        #region Public Methods
        public static string HelpFileName()
        {
            return "ProfileEditor.chm";
        }

        /// <summary>
        /// Sets the data folder and its sub-folders under their usual names: DeviceTypes,
        /// DeviceProfiles (also for the wizard profiles) and Projects.
        /// </summary>
        public static void SetDataFolder(string dataFolder)
        {
            SetDataFolder(dataFolder, "DeviceTypes", "DeviceProfiles", "DeviceProfiles", "Projects");
        }

        public static void SetDataFolder(string dataFolder, string deviceTypesFolder,
            string deviceProfilesFolder, string deviceWizardProfilesFolder, string projectsFolder)
        {
            strProfileEditorDataLocation = dataFolder;
            strDeviceTypesLocation = Path.Combine(dataFolder, deviceTypesFolder);
            strDeviceProfilesLocation = Path.Combine(dataFolder, deviceProfilesFolder);
            strDeviceWizardProfilesLocation = Path.Combine(dataFolder, deviceWizardProfilesFolder);
            strProjectsLocation = Path.Combine(dataFolder, projectsFolder);
        }

        /// <summary>
        /// Fills the settings from the appSettings of ProfileEditor.exe.config. Folders are
        /// relative to exeFolder, which is also where the config file is.
        /// </summary>
        public static void LoadSettings(NameValueCollection appSettings, string exeFolder)
        {
            strConfigFileLocation = exeFolder;
            strResourceDir = Path.Combine(exeFolder, GetSetting(appSettings, "ResourceFolder", "Resources"));
            SetDataFolder(Path.Combine(exeFolder, GetSetting(appSettings, "DataFolder", "Data")),
                GetSetting(appSettings, "DeviceTypesFolder", "DeviceTypes"),
                GetSetting(appSettings, "DeviceProfilesFolder", "DeviceProfiles"),
                GetSetting(appSettings, "DeviceWizardProfilesFolder", "DeviceProfiles"),
                GetSetting(appSettings, "ProjectsFolder", "Projects"));

            strProductVersion = GetSetting(appSettings, "ProductVersion", strProductVersion);
            strDeviceTypesFileVersion = GetSetting(appSettings, "DeviceTypesFileVersion", strDeviceTypesFileVersion);
            strDeviceProfilesFileVersion = GetSetting(appSettings, "DeviceProfilesFileVersion", strDeviceProfilesFileVersion);
            iNextCustomTagID = int.Parse(GetSetting(appSettings, "NextCustomTagID", "-1"));
            AutoSelectTrends = bool.Parse(GetSetting(appSettings, "AutoSelectTrends", bool.FalseString));
            lstAutoSelectTrends = SplitList(GetSetting(appSettings, "AutoSelectTrendTags", string.Empty));
            lstTrendShortIntervalTags = SplitList(GetSetting(appSettings, "TrendShortIntervalTags", string.Empty));
        }
        #endregion

        #region Private Methods
        private static string GetSetting(NameValueCollection appSettings, string key, string defaultValue)
        {
            string value = appSettings[key];
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        /// <summary>
        /// "1, 2,3" gives 1, 2 and 3.
        /// </summary>
        private static List<string> SplitList(string list)
        {
            List<string> result = new List<string>();

            foreach (string item in list.Split(','))
            {
                if (item.Trim().Length > 0)
                {
                    result.Add(item.Trim());
                }
            }

            return result;
        }
        #endregion
    }
}
