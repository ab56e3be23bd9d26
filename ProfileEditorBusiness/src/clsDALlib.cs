using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using PowerLogic;
using PowerLogic.Cipher;
using ProfileEditor.Business.Legacy;
using ProfileEditor.Data;

namespace ProfileEditor.Business
{
    /// <summary>
    /// Loads and saves the data sets of GlobalVariables and looks rows up in them. The data files
    /// are plain XML, each in its data set's own form.
    /// </summary>
    public static partial class clsDALlib
    {
        #region Private Fields
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor");

        /// <summary>
        /// Device type, device profile and project files are read through the upgrade classes,
        /// which want a cipher even for plain files.
        /// </summary>
        private static StrongCipher _cipher = new StrongCipher();

        private const string CUSTOM_TAGS_FILE = "CustomTags.xml";
        private const string DEVICE_TYPE_CATEGORIES_FILE = "DeviceTypeCategories.xml";
        private const string UNITS_FILE = "Units.xml";
        private const string TEMPLATES_FILE = "Templates.xml";
        #endregion

        #region Load Methods
        /// <summary>
        /// Sets the data folder (sub-folders under their usual names) and loads every data set.
        /// </summary>
        public static void LoadDataSets(string dataFolder)
        {
            GlobalVariables.SetDataFolder(dataFolder);
            LoadDataSets();
        }

        /// <summary>
        /// Loads every data set from the folders already set in GlobalVariables.
        /// </summary>
        public static void LoadDataSets()
        {
            GlobalVariables.dsAddressSelections = ReadDataSet(new AddressSelections(), "AddressSelections.xml");
            GlobalVariables.dsCustomTagSelections = ReadDataSet(new CustomTagSelections(), "CustomTagSelections.xml");
            GlobalVariables.dsLogicCodes = ReadDataSet(new LogicCodes(), "LogicCodes.xml");
            GlobalVariables.dsMetadataFields = ReadDataSet(new MetadataFields(), "MetadataFields.xml");
            GlobalVariables.dsFunctionalities = ReadDataSet(new Functionalities(), "Functionalities.xml");
            GlobalVariables.dsUnits = ReadDataSet(new Units(), UNITS_FILE);
            GlobalVariables.dsTemplates = ReadDataSet(new Templates(), TEMPLATES_FILE);
            GlobalVariables.dsTags = ReadDataSet(new Tags(), "Tags.xml");
            GlobalVariables.dsCustomTags = ReadDataSet(new Tags(), CUSTOM_TAGS_FILE);
            GlobalVariables.dsSupportedDrivers = ReadDataSet(new Drivers(), "Drivers.xml");
            GlobalVariables.dsProtocols = ReadDataSet(new Protocols(), "Protocols.xml");
            GlobalVariables.dsImportTemplateToSave = new ImportExport.ImportTemplates();

            bool bNeedToUpdateDB = false;
            LoadDeviceTypeCategoriesDataSet(ref bNeedToUpdateDB);
            LoadDeviceTypesDataSet();
            LoadDeviceProfilesDataSet();
            LoadProjectsDataSet();
        }

        public static void LoadDeviceTypeCategoriesDataSet(ref bool bNeedToUpdateDB)
        {
            GlobalVariables.dsDeviceTypeCategories = ReadDataSet(new DeviceTypeCategories(), DEVICE_TYPE_CATEGORIES_FILE);
        }

        /// <summary>
        /// Reads every device type file; a 1.0 file is upgraded on the way in.
        /// </summary>
        public static void LoadDeviceTypesDataSet()
        {
            DeviceTypes dsDeviceTypes = new DeviceTypes();

            foreach (FileInfo fileInfo in GetDataFiles(GlobalVariables.strDeviceTypesLocation))
            {
                using (DeviceTypes dsFile = new DeviceTypes())
                {
                    ReadFile(dsFile, fileInfo);

                    if (!clsDeviceTypesUpgrade.UpgradeDeviceType(dsFile, dsDeviceTypes, fileInfo, StrongCipher.UNENCRYPTED, _cipher))
                    {
                        PublishLoadError("LoadDeviceTypesDataSet", fileInfo);
                    }
                }
            }

            dsDeviceTypes.AcceptChanges();
            GlobalVariables.dsDeviceTypes = dsDeviceTypes;
        }

        /// <summary>
        /// Reads every device profile file again; a 1.0 file is upgraded on the way in. The
        /// device types must be loaded first.
        /// </summary>
        public static void LoadDeviceProfilesDataSet()
        {
            DeviceProfiles dsDeviceProfiles = new DeviceProfiles();

            foreach (FileInfo fileInfo in GetDataFiles(GlobalVariables.strDeviceProfilesLocation))
            {
                using (DeviceProfiles dsFile = new DeviceProfiles())
                {
                    ReadFile(dsFile, fileInfo);

                    if (!clsDeviceProfilesUpgrade.UpgradeDeviceProfile(dsFile, dsDeviceProfiles, fileInfo,
                        StrongCipher.UNENCRYPTED, GlobalVariables.dsDeviceTypes, _cipher))
                    {
                        PublishLoadError("LoadDeviceProfilesDataSet", fileInfo);
                    }
                }
            }

            dsDeviceProfiles.AcceptChanges();
            GlobalVariables.dsDeviceProfiles = dsDeviceProfiles;
        }

        /// <summary>
        /// Reads every project file; a 1.0 file is upgraded on the way in.
        /// </summary>
        public static void LoadProjectsDataSet()
        {
            Projects dsProjects = new Projects();

            foreach (FileInfo fileInfo in GetDataFiles(GlobalVariables.strProjectsLocation))
            {
                using (Projects dsFile = new Projects())
                {
                    ReadFile(dsFile, fileInfo);

                    if (!clsProjectsUpgrade.UpgradeProject(dsFile, dsProjects, fileInfo, StrongCipher.UNENCRYPTED, _cipher))
                    {
                        PublishLoadError("LoadProjectsDataSet", fileInfo);
                    }
                }
            }

            dsProjects.AcceptChanges();
            GlobalVariables.dsProjects = dsProjects;
        }
        #endregion

        #region Save Methods
        public static bool SaveCustomTagsDataSet()
        {
            return SaveDataSet(GlobalVariables.dsCustomTags, Path.Combine(GlobalVariables.strProfileEditorDataLocation, CUSTOM_TAGS_FILE));
        }

        public static bool SaveDeviceTypeCategoriesDataSet()
        {
            return SaveDataSet(GlobalVariables.dsDeviceTypeCategories, Path.Combine(GlobalVariables.strProfileEditorDataLocation, DEVICE_TYPE_CATEGORIES_FILE));
        }

        public static bool SaveUnitsDataSet()
        {
            return SaveDataSet(GlobalVariables.dsUnits, Path.Combine(GlobalVariables.strProfileEditorDataLocation, UNITS_FILE));
        }

        public static bool SaveUnitsTemplatesDataSet()
        {
            return SaveDataSet(GlobalVariables.dsTemplates, Path.Combine(GlobalVariables.strProfileEditorDataLocation, TEMPLATES_FILE));
        }

        /// <summary>
        /// Writes a set holding one device type to DeviceTypeName.xml in the device types folder.
        /// </summary>
        public static bool SaveDeviceTypeDataSet(DeviceTypes ds)
        {
            if (ds.DeviceType.Rows.Count == 0)
            {
                return false;
            }

            return WriteFile(ds, Path.Combine(GlobalVariables.strDeviceTypesLocation, ds.DeviceType[0].DeviceTypeName + ".xml"));
        }

        /// <summary>
        /// Writes a set holding one device profile to ProfileName.xml in the device profiles folder.
        /// </summary>
        public static bool SaveDeviceProfileDataSet(DeviceProfiles ds)
        {
            if (ds.DeviceProfile.Rows.Count == 0)
            {
                return false;
            }

            return SaveDeviceProfileDataSet(ds, Path.Combine(GlobalVariables.strDeviceProfilesLocation, ds.DeviceProfile[0].ProfileName + ".xml"));
        }

        public static bool SaveDeviceProfileDataSet(DeviceProfiles ds, string filePath)
        {
            return WriteFile(ds, filePath);
        }

        /// <summary>
        /// Writes one project of dsProjects to ProjectName.xml in the projects folder.
        /// </summary>
        public static bool SaveProjectDataSet(Projects.ProjectRow project)
        {
            using (Projects ds = new Projects())
            {
                ImportDataSetRows(ds, ds.Project.TableName, new DataRow[] { project }, null);

                if (!WriteFile(ds, Path.Combine(GlobalVariables.strProjectsLocation, project.ProjectName + ".xml")))
                {
                    return false;
                }
            }

            project.Table.DataSet.AcceptChanges();
            return true;
        }
        #endregion

        #region Edit Methods
        /// <summary>
        /// Copies the rows and everything under them into the table of that name in target. The
        /// progress bar, if any, moves one step per child relation of each row.
        /// </summary>
        public static void ImportDataSetRows(DataSet target, string tableName, DataRow[] rows, ProgressBar progress)
        {
            foreach (DataRow row in rows)
            {
                target.Tables[tableName].ImportRow(row);

                foreach (DataRelation relation in row.Table.ChildRelations)
                {
                    ImportDataSetRows(target, relation.ChildTable.TableName, row.GetChildRows(relation), null);

                    if (progress != null)
                    {
                        progress.Value = Math.Min(progress.Value + 1, progress.Maximum);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the profiles of source to target under new keys.
        /// </summary>
        public static void MergeDeviceProfiles(DeviceProfiles source, DeviceProfiles target)
        {
            clsDeviceProfilesUpgrade.MergeDeviceProfiles(source, target);
        }

        /// <summary>
        /// Deletes the profile with everything under it, and its file.
        /// </summary>
        public static void RemoveDeviceProfile(DeviceProfiles.DeviceProfileRow row)
        {
            string strFile = Path.Combine(GlobalVariables.strDeviceProfilesLocation, row.ProfileName + ".xml");

            if (File.Exists(strFile))
            {
                File.Delete(strFile);
            }

            DeleteRowTree(row);
        }
        #endregion

        #region Look Up Methods
        /// <summary>
        /// The standard or custom tag with that ID and type, or null.
        /// </summary>
        public static Tags.TagRow LookUpTag(string tagID, string type)
        {
            Tags.TagRow result = FindTag(GlobalVariables.dsTags, tagID, type);

            if (result == null)
            {
                result = FindTag(GlobalVariables.dsCustomTags, tagID, type);
            }

            return result;
        }

        /// <summary>
        /// The display name of a "Group Name" selection (real time metadata field 1).
        /// </summary>
        public static string LookUpGroupName(int groupID)
        {
            return LookUpRTMetadataValue(1, groupID, false);
        }

        /// <summary>
        /// The display name (the name when returnName is set) of a selection of a real time
        /// metadata field; fieldId is the ID of the field, one less than the N of RTMetadataFieldN.
        /// Empty when there is none.
        /// </summary>
        public static string LookUpRTMetadataValue(int fieldId, int selectionId, bool returnName)
        {
            foreach (MetadataFields.RealTimeMetadataFieldRow fieldRow in GlobalVariables.dsMetadataFields.RealTimeMetadataField)
            {
                if (fieldRow.ID != fieldId)
                {
                    continue;
                }

                foreach (MetadataFields.RealTimeSelectionsRow selectionsRow in fieldRow.GetRealTimeSelectionsRows())
                {
                    foreach (MetadataFields.RealTimeSelectionRow selectionRow in selectionsRow.GetRealTimeSelectionRows())
                    {
                        if (selectionRow.ID == selectionId)
                        {
                            return returnName ? selectionRow.Name : selectionRow.DisplayName;
                        }
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Same as LookUpRTMetadataValue for the PC based and onboard alarm metadata fields.
        /// </summary>
        public static string LookUpOBMetadataValue(int fieldId, int selectionId, bool returnName)
        {
            foreach (MetadataFields.PCBasedAndOnboardAlarmFieldRow fieldRow in GlobalVariables.dsMetadataFields.PCBasedAndOnboardAlarmField)
            {
                if (fieldRow.ID != fieldId)
                {
                    continue;
                }

                foreach (MetadataFields.PCBasedAndOnboardAlarmSelectionsRow selectionsRow in fieldRow.GetPCBasedAndOnboardAlarmSelectionsRows())
                {
                    foreach (MetadataFields.PCBasedAndOnboardAlarmSelectionRow selectionRow in selectionsRow.GetPCBasedAndOnboardAlarmSelectionRows())
                    {
                        if (selectionRow.ID == selectionId)
                        {
                            return returnName ? selectionRow.Name : selectionRow.DisplayName;
                        }
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// The column header of a real time metadata field.
        /// </summary>
        public static string LookUpRTMetadataDisplayName(int fieldId)
        {
            foreach (MetadataFields.RealTimeMetadataFieldRow fieldRow in GlobalVariables.dsMetadataFields.RealTimeMetadataField)
            {
                if (fieldRow.ID == fieldId)
                {
                    return fieldRow.DisplayName;
                }
            }

            return string.Empty;
        }

        public static string LookUpOBMetadataDisplayName(int fieldId)
        {
            foreach (MetadataFields.PCBasedAndOnboardAlarmFieldRow fieldRow in GlobalVariables.dsMetadataFields.PCBasedAndOnboardAlarmField)
            {
                if (fieldRow.ID == fieldId)
                {
                    return fieldRow.DisplayName;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// The trend types a new trend of the tag gets: "ShortInterval" for the tags listed in
        /// the TrendShortIntervalTags setting, otherwise "Interval". The TrendTypes of a trend
        /// tag is a comma separated list of these names.
        /// </summary>
        public static string LookupTrendSettings(string tagID, string type)
        {
            if (GlobalVariables.lstTrendShortIntervalTags.Contains(tagID))
            {
                return "ShortInterval";
            }

            return "Interval";
        }

        /// <summary>
        /// The protocol of the named driver, or null.
        /// </summary>
        public static Protocols.ProtocolRow LookUpProtocol(string driverName)
        {
            return GetProtocol(GlobalVariables.dsSupportedDrivers.Driver.FindByName(driverName));
        }

        /// <summary>
        /// The protocol of the driver, or null (also for no driver).
        /// </summary>
        public static Protocols.ProtocolRow GetProtocol(Drivers.DriverRow driver)
        {
            if (driver == null)
            {
                return null;
            }

            return GlobalVariables.dsProtocols.Protocol.FindByProtocol_ID(driver.Protocol_ID);
        }

        public static DeviceTypes.RealTimeTagRow LookUpDeviceTypeRealTimeTag(string tagID, string type,
            DeviceTypes.DeviceTypeRow deviceType, string driverName)
        {
            DeviceTypes.DriverRow driver = FindDriver(deviceType, driverName);

            if (driver == null)
            {
                return null;
            }

            return ((DeviceTypes)deviceType.Table.DataSet).RealTimeTag.FindByDriver_IdTypeTagID(driver.Driver_Id, type, tagID);
        }

        public static DeviceTypes.OnBoardAlarmTagRow LookUpDeviceTypeOnBoardTag(string tagID, string type,
            DeviceTypes.DeviceTypeRow deviceType, string driverName)
        {
            DeviceTypes.DriverRow driver = FindDriver(deviceType, driverName);

            if (driver == null)
            {
                return null;
            }

            return ((DeviceTypes)deviceType.Table.DataSet).OnBoardAlarmTag.FindByDriver_IdTypeTagID(driver.Driver_Id, type, tagID);
        }

        public static DeviceTypes.ControlTagRow LookUpDeviceTypeControlTag(string tagID, string type,
            DeviceTypes.DeviceTypeRow deviceType, string driverName)
        {
            DeviceTypes.DriverRow driver = FindDriver(deviceType, driverName);

            if (driver == null)
            {
                return null;
            }

            return ((DeviceTypes)deviceType.Table.DataSet).ControlTag.FindByTagIDDriver_IdType(tagID, driver.Driver_Id, type);
        }

        public static DeviceTypes.ResetTagRow LookUpDeviceTypeResetTag(string tagID, string type,
            DeviceTypes.DeviceTypeRow deviceType, string driverName)
        {
            DeviceTypes.DriverRow driver = FindDriver(deviceType, driverName);

            if (driver == null)
            {
                return null;
            }

            return ((DeviceTypes)deviceType.Table.DataSet).ResetTag.FindByTagIDDriver_IdType(tagID, driver.Driver_Id, type);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Reads fileName of the data folder into ds; a missing file leaves ds empty.
        /// </summary>
        private static T ReadDataSet<T>(T ds, string fileName) where T : DataSet
        {
            string strPath = Path.Combine(GlobalVariables.strProfileEditorDataLocation, fileName);

            if (File.Exists(strPath))
            {
                DataSetHelper.ReadXmlSecure(ds, strPath);
                ds.AcceptChanges();
            }

            return ds;
        }

        /// <summary>
        /// As the upgrade classes do, a file that cannot be read leaves what was read so far; the
        /// upgrade then rejects a file without its Version row.
        /// </summary>
        private static void ReadFile(DataSet ds, FileInfo fileInfo)
        {
            try
            {
                DataSetHelper.ReadXmlSecure(ds, fileInfo.FullName);
            }
            catch (Exception e)
            {
                _ePublisher.Publish(new PMOApplicationException("clsDALlib - ReadFile(): Unable to read " + fileInfo.FullName,
                    e, EventLogEntryType.Error));
            }
        }

        private static FileInfo[] GetDataFiles(string folder)
        {
            DirectoryInfo directory = new DirectoryInfo(folder);

            if (!directory.Exists)
            {
                return new FileInfo[0];
            }

            return directory.GetFiles("*.xml");
        }

        private static void PublishLoadError(string method, FileInfo fileInfo)
        {
            _ePublisher.Publish(new PMOApplicationException("clsDALlib - " + method + "(): Unable to load " + fileInfo.FullName,
                EventLogEntryType.Error));
        }

        /// <summary>
        /// Writes a global set and accepts its changes once it is written.
        /// </summary>
        private static bool SaveDataSet(DataSet ds, string filePath)
        {
            if (!WriteFile(ds, filePath))
            {
                return false;
            }

            ds.AcceptChanges();
            return true;
        }

        private static bool WriteFile(DataSet ds, string filePath)
        {
            try
            {
                ds.WriteXml(filePath);
            }
            catch (Exception e)
            {
                _ePublisher.Publish(new PMOApplicationException("clsDALlib - WriteFile(): Unable to save " + filePath,
                    e, EventLogEntryType.Error));
                return false;
            }

            return true;
        }

        private static Tags.TagRow FindTag(Tags ds, string tagID, string type)
        {
            foreach (Tags.TagRow row in ds.Tag)
            {
                if (row.RowState != DataRowState.Deleted
                    && row.TagID == tagID
                    && row.Type == type)
                {
                    return row;
                }
            }

            return null;
        }

        private static DeviceTypes.DriverRow FindDriver(DeviceTypes.DeviceTypeRow deviceType, string driverName)
        {
            foreach (DeviceTypes.DriverRow driver in deviceType.GetDriverRows())
            {
                if (driver.DriverName == driverName)
                {
                    return driver;
                }
            }

            return null;
        }

        /// <summary>
        /// Deletes the row after the rows under it, for good: the file is gone, so a later
        /// RejectChanges must not bring the rows back.
        /// </summary>
        private static void DeleteRowTree(DataRow row)
        {
            foreach (DataRelation relation in row.Table.ChildRelations)
            {
                foreach (DataRow child in row.GetChildRows(relation))
                {
                    DeleteRowTree(child);
                }
            }

            row.Delete();
            row.AcceptChanges();
        }
        #endregion
    }
}
