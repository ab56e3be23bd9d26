#region Imports

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using ProfileEditor.Data;
using ProfileEditor.Data.Legacy;
using PowerLogic;
using PowerLogic.Cipher;

#endregion

namespace ProfileEditor.Business.Legacy
{
    /// <summary>
    /// This class provides methods to upgrade project data to the latest data format.
    /// To make sure backwards compatibility is maintained, the latest data format should
    /// accomodate the following steps which are in place when upgrading old projects to
    /// the latest:
    /// 1. Loading data from xml file <br/>
    /// 2. Converting old data format to latest format using old structures <br/>
    /// 3. Accepting changes <br/>
    /// 4. Merging new data format (with default values) into generated data tables <br/>
    /// 5. Saving changes to file <br/>
    /// </summary>
    public static class clsProjectsUpgrade
    {
        #region Private member variables
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher(
            "PowerLogic",
            "ProfileEditor.UserControls"
        );
        #endregion

        #region Public static methods
        /// <summary>
        /// This method upgrades the given <paramref name="pProject"/> to the current data format
        /// and saves the loaded project to <paramref name="pProjects"/>
        /// </summary>
        /// <param name="pProject">The dataset that will be read from file</param>
        /// <param name="pProjects">The new dataset that will contain the read data</param>
        /// <param name="pFileInfo">The file to read from</param>
        /// <param name="pFEM">Encryption method used to read the file from</param>
        /// <param name="cipher">The cipher instance used to decrypt the file contents</param>
        /// <returns></returns>
        public static bool UpgradeProject(DataSet pProject, Projects pProjects, FileInfo pFileInfo, int pFEM, StrongCipher cipher)
        {
            // A null source or target means nothing can be read or written, so the call reports
            // failure instead of throwing.
            if ((pProject == null) || (pProjects == null))
            {
                return false;
            }

            // check if dataset contains version info
            if (pProject.Tables.Contains("Version") && pProject.Tables["Version"].Columns.Contains("FileVersion")
                && (pProject.Tables["Version"].Rows.Count == 1)
            )
            {
                object fileVersion = pProject.Tables["Version"].Rows[0]["FileVersion"];
                if (fileVersion == null)
                {
                    return false;
                }
                // FileVersion must have exactly three dot-separated parts. For example, "7.2.5"
                // gives ["7","2","5"], while "7.2" gives two parts and is rejected. The third part
                // is not used to choose the path.
                string[] verArray = fileVersion.ToString().Split(new char[] { '.' });
                if (verArray.Length != 3)
                {
                    return false;
                }
                // Dispatch is on the major and minor parts only. 1.0.x files are converted through
                // the V10 structures. 7.2.x files already match the current layout and are only
                // merged. Every other version returns false.
                switch (verArray[0])
                {
                    case "1": // version 1
                            {
                                switch (verArray[1])
                                {
                                    case "0": // version 1.0
                                        {
                                            // UpgradeV10 converts the data into a 7.2-format copy
                                            // and then calls back into this method. Because that
                                            // copy's FileVersion is "7.2.x", the second pass
                                            // always takes the MergeProjects branch.
                                            return UpgradeV10(pProject, pProjects, pFileInfo, pFEM, cipher);
                                        }
                                }
                                break;
                            }
                    case "7": // version 7.2
                            {
                                switch (verArray[1])
                                {
                                    case "2":
                                        {
                                            return MergeProjects(pProject, pProjects);
                                        }
                                }
                                break;
                            }
                }
            }

            return false;
        }

        /// <summary>
        /// This method upgrades the given project dataset to the latest data format
        /// and saves the new file with the same name to the directory provided
        /// (encrypted if the FEM value requires it)
        /// </summary>
        /// <param name="pProject">The dataset containing the old project file contents</param>
        /// <param name="pFileInfo">The project file</param>
        /// <param name="pFEM">Encryption method used to read the file from</param>
        /// <param name="pDirectoryTo">The directory into which the updated projects are stored</param>
        /// <param name="cipher">The cipher instance used to decrypt the file contents</param>
        /// <returns></returns>
        public static bool UpgradeProject(DataSet pProject, FileInfo pFileInfo, int pFEM, DirectoryInfo pDirectoryTo, StrongCipher cipher)
        {
            // The cipher is required even for unencrypted files, because pFEM is only examined
            // after this check.
            if ((pDirectoryTo == null) || (!pDirectoryTo.Exists) || (pFileInfo == null) || (cipher == null))
            {
                return false;
            }

            try
            {
                // The upgraded rows are built in a fresh Projects instance, so nothing is written
                // when the upgrade fails. That instance is disposed whether or not the write
                // succeeds.
                using (Projects tProjects = new Projects())
                {
                    if (!UpgradeProject(pProject, tProjects, pFileInfo, pFEM, cipher))
                    {
                        return false;
                    }
                    // The output keeps the source file name and overwrites any file with that name
                    // in the target folder. It is first written as plain XML.
                    tProjects.WriteXml(pDirectoryTo.FullName + "\\" + pFileInfo.Name);
                    // do encryption if needed
                    if ((pFEM == StrongCipher.C_TO_E) || (pFEM == StrongCipher.E_TO_E))
                    {
                        cipher.EncryptFile(pDirectoryTo.FullName + "\\" + pFileInfo.Name);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are published, not rethrown, so a batch run can continue with the next
                // file. The message names the source file's full path.
                _ePublisher.Publish(
                    new PMOApplicationException("clsProjectsUpgrade - UpgradeProject(): " + "Error upgrading " + pFileInfo.FullName + "\r\n" + e.Message,
                        EventLogEntryType.Error),
                        null,
                        null
                );
                return false;
            }
            return true;
        }

        /// <summary>
        /// This method upgrades ALL projects in the specified directory with ".xml"
        /// extension and saves the upgraded files in the new directory provided.
        /// </summary>
        /// <param name="pDirectoryFrom">The directory containing project files to upgrade</param>
        /// <param name="pDirectoryTo">The directory into which the updated projects are stored</param>
        /// <param name="pFEM"></param>
        /// <param name="cipher">The cipher instance used to decrypt the file contents</param>
        /// <returns></returns>
        public static bool UpgradeProjects(DirectoryInfo pDirectoryFrom, DirectoryInfo pDirectoryTo, int pFEM, StrongCipher cipher)
        {
            // Unlike the single-file overload, a missing directory argument is a caller error and
            // throws. A source directory that does not exist, however, just yields success with
            // nothing processed.
            if (pDirectoryFrom == null)
            {
                throw new ArgumentNullException("pDirectoryFrom");
            }
            if (pDirectoryTo == null)
            {
                throw new ArgumentNullException("pDirectoryTo");
            }
            List<String> failureFiles = new List<String>();
            if (pDirectoryFrom.Exists)
            {
                // first check and upgrade all project versions
                foreach (FileInfo fileProj in pDirectoryFrom.GetFiles("*.xml"))
                {
                    // Each file gets its own DataSet, so tables from one file never carry into the
                    // next.
                    using (DataSet oldProj = new Projects())
                    {
                        // The result of the read is ignored. If the read fails before anything
                        // loads, the dataset has no Version table, so the upgrade below returns
                        // false and the file is recorded as failed.
                        ReadProject(fileProj, oldProj, pFEM, cipher);
                        if (!UpgradeProject(oldProj, fileProj, pFEM, pDirectoryTo, cipher))
                        {
                            // Failures are collected rather than stopping the loop, so every file
                            // in the folder is attempted. The method returns false if any file
                            // failed.
                            if (!failureFiles.Contains(fileProj.Name))
                            {
                                // log failure info
                                failureFiles.Add(fileProj.Name);
                            }
                        }
                    }
                }
            }
            if (failureFiles.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method to create ProjectsV10 strongly typed dataset instance. All conversion methods should
        /// use this to guarantee consistency
        /// </summary>
        /// <returns></returns>
        private static ProjectsV10 GetV10Instance()
        {
            // Ownership hand-off: ds_return is cleared once the instance is assigned to retVal.
            // The finally block therefore disposes the dataset only when construction threw
            // partway, and the caller owns the returned instance.
            ProjectsV10 retVal = null;
            ProjectsV10 ds_return = null;
            try
            {
                ds_return = new ProjectsV10();
                retVal = ds_return;
                ds_return = null;
            }
            finally
            {
                if (ds_return != null)
                {
                    ds_return.Dispose();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Merges old project structure into the latest data format. Method does the following steps:<br/>
        /// 1. Checks if the old project structure contains any data<br/>
        /// 2. Checks if there is any data in the newer project structure<br/>
        /// 3. Merges data from the old project structure into the latest data format<br/>
        /// If there is an error while merging, it rolls back all changes and returns
        /// false. Any columns that are added to the project file format after V10 of the project
        /// files will be added to new projects with their default values. In other words, no
        /// special steps are taken to add the missing values after reading the old file
        /// </summary>
        /// <param name="pProjectsFrom">The old file contents in V10 format</param>
        /// <param name="pProjectsTo">The latest file format</param>
        /// <returns>true - if the old data is successfully copied to the latest data format</returns>
        public static bool MergeProjects(DataSet pProjectsFrom, Projects pProjectsTo)
        {
            // These checks throw, so the later null checks that return false are never reached.
            if (pProjectsFrom == null)
            {
                throw new ArgumentNullException("pProjectsFrom");
            }
            if (pProjectsTo == null)
            {
                throw new ArgumentNullException("pProjectsTo");
            }
            bool bSuccess = false;
            // argument checking
            if (pProjectsFrom == null)
            {
                return false;
            }

            if (pProjectsTo == null)
            {
                return false;
            }
            // merge in parent dataset - this makes sure all child tables and rows are copied
            // do this using new projects dataset that will have the same structure as the
            // project that needs to be fixed
            using (Projects tempProjects = new Projects())
            {
                try
                {
                    // A schema conflict during Merge leaves pProjectsTo untouched, so returning
                    // false here needs no rollback.
                    tempProjects.Merge(pProjectsFrom);
                }
                catch (Exception)
                {
                    return false;
                }
                // make sure any previous changes are accepted
                pProjectsTo.AcceptChanges();
                // enter all rows of current project dataset
                bSuccess = MergeProjectRows(pProjectsTo, bSuccess, tempProjects);
            }
            if (!bSuccess)
            {
                // if there is an error rollback changes
                pProjectsTo.RejectChanges();
            }
            return bSuccess;
        }

        private static bool MergeProjectRows(Projects pProjectsTo, bool bSuccess, Projects projFrom)
        {
            // Each old project row is recreated under a new parent row. Its child rows are then
            // re-parented to newRow, so old and new keys never mix.
            foreach (Projects.ProjectRow oldRow in projFrom.Project.Rows)
            {
                Projects.ProjectRow newRow = pProjectsTo.Project.AddProjectRow(oldRow.Locked, oldRow.ProjectDescription, oldRow.ProjectDisplayName,
                    oldRow.ProjectName, oldRow.UnitTemplateName);
                // Every new project needs a version row. If the source has none, the loop stops
                // with failure, and the caller rolls back the rows added so far.
                if (projFrom.Version.Rows.Count == 0)
                {
                    bSuccess = false;
                    break;
                }
                // add version info
                pProjectsTo.Version.AddVersionRow(newRow, projFrom.Version[0].ProductVersion, projFrom.Version[0].FileVersion);
                bSuccess = true;
                // add custom tags first
                MergeCustomTagRows(pProjectsTo, oldRow, newRow);
                // add custom units
                MergeCustomUnitRows(pProjectsTo, oldRow, newRow);
                // add unit templates
                MergeUnitTemplateRows(pProjectsTo, oldRow, newRow);
                // add tag display names
                MergeTagDisplayNameRows(pProjectsTo, oldRow, newRow);
                // add project parameterss
                MergeProjectParameterRows(pProjectsTo, oldRow, newRow);
                // add device profiles
                bSuccess = MergeDeviceProfileRows(pProjectsTo, bSuccess, oldRow, newRow);
            }
            return bSuccess;
        }

        private static void MergeCustomTagRows(Projects pProjectsTo, Projects.ProjectRow oldprojRow, Projects.ProjectRow newprojRow)
        {
            foreach (Projects.CustomTagsRow customTagsRow in oldprojRow.GetCustomTagsRows())
            {
                Projects.CustomTagsRow newCustomTagsRow = pProjectsTo.CustomTags.AddCustomTagsRow(newprojRow);
                foreach (Projects.CustomTagRow customTagRow in customTagsRow.GetCustomTagRows())
                {
                    // Arguments follow the generated AddCustomTagRow parameter order, not column
                    // order. The parent row (newCustomTagsRow) sits in the middle of the list, so
                    // new columns must be inserted at the matching position.
                    pProjectsTo.CustomTag.AddCustomTagRow(customTagRow.TagDisplayName, customTagRow.CitectFormat,
                        customTagRow.DataType, customTagRow.TagDescription, customTagRow.EngUnits, customTagRow.IECTagName,
                        customTagRow.Priority, customTagRow.ShortName, customTagRow.TagName, newCustomTagsRow, customTagRow.TagID,
                        customTagRow.Eng_TagDisplayName, customTagRow.Eng_TagDescription, customTagRow.IgnoreConv, customTagRow.RTMetadataField1,
                        customTagRow.RTMetadataField2, customTagRow.RTMetadataField3, customTagRow.RTMetadataField4, customTagRow.RTMetadataField5,
                        customTagRow.RTMetadataField6, customTagRow.RTMetadataField7, customTagRow.OBMetadataField1, customTagRow.OBMetadataField2,
                        customTagRow.OBMetadataField3, customTagRow.OBMetadataField4, customTagRow.OBMetadataField5, customTagRow.OBMetadataField6,
                        customTagRow.On_String, customTagRow.Off_String, customTagRow.Type);
                }
            }
        }

        private static void MergeCustomUnitRows(Projects pProjectsTo, Projects.ProjectRow oldprojRow, Projects.ProjectRow newprojRow)
        {
            foreach (Projects.CustomUnitsRow customUnitsRow in oldprojRow.GetCustomUnitsRows())
            {
                Projects.CustomUnitsRow newCustomUnitsRow = pProjectsTo.CustomUnits.AddCustomUnitsRow(newprojRow);
                foreach (Projects.CustomUnitRow customUnitRow in customUnitsRow.GetCustomUnitRows())
                {
                    pProjectsTo.CustomUnit.AddCustomUnitRow(customUnitRow.Id, customUnitRow.BaseUnitId, customUnitRow.Name,
                        customUnitRow.DisplayName, customUnitRow.Multiplier, customUnitRow.Offset, newCustomUnitsRow);
                }
            }
        }

        private static void MergeUnitTemplateRows(Projects pProjectsTo, Projects.ProjectRow oldprojRow, Projects.ProjectRow newprojRow)
        {
            foreach (Projects.UnitTemplateRow unitTemplateRow in oldprojRow.GetUnitTemplateRows())
            {
                Projects.UnitTemplateRow newUnitTemplateRow = pProjectsTo.UnitTemplate.AddUnitTemplateRow(newprojRow);
                foreach (Projects.UnitTemplateUnitRow utuRow in unitTemplateRow.GetUnitTemplateUnitRows())
                {
                    pProjectsTo.UnitTemplateUnit.AddUnitTemplateUnitRow(utuRow.BaseUnitId, utuRow.SelectedUnitId, newUnitTemplateRow);
                }
                foreach (Projects.UnitExceptionRow ueRow in unitTemplateRow.GetUnitExceptionRows())
                {
                    pProjectsTo.UnitException.AddUnitExceptionRow(ueRow.TagId, ueRow.SelectedUnitId, ueRow.ApplyConversion,
                        newUnitTemplateRow);
                }
            }
        }

        private static void MergeTagDisplayNameRows(Projects pProjectsTo, Projects.ProjectRow oldprojRow, Projects.ProjectRow newprojRow)
        {
            foreach (Projects.TagDisplayNameRow tdnRow in oldprojRow.GetTagDisplayNameRows())
            {
                pProjectsTo.TagDisplayName.AddTagDisplayNameRow(newprojRow, tdnRow.TagID, tdnRow.Type, tdnRow.DisplayName);
            }
        }

        private static void MergeProjectParameterRows(Projects pProjectsTo, Projects.ProjectRow oldprojRow, Projects.ProjectRow newprojRow)
        {
            foreach (Projects.ProjectParameterRow projectParamRow in oldprojRow.GetProjectParameterRows())
            {
                pProjectsTo.ProjectParameter.AddProjectParameterRow(newprojRow, projectParamRow.Name, projectParamRow.Value);
            }
        }

        /// <summary>
        /// bSuccess is threaded through and overwritten by each nested call. A project with a
        /// version row is already marked successful, and driver rows only keep it true.
        /// </summary>
        private static bool MergeDeviceProfileRows(Projects pProjectsTo, bool bSuccess, Projects.ProjectRow oldprojRow, Projects.ProjectRow newprojRow)
        {
            foreach (Projects.DeviceProfilesRow devProfilesRow in oldprojRow.GetDeviceProfilesRows())
            {
                Projects.DeviceProfilesRow newDeviceProfilesRow = pProjectsTo.DeviceProfiles.AddDeviceProfilesRow(newprojRow);
                foreach (Projects.DeviceProfileRow devProfileRow in devProfilesRow.GetDeviceProfileRows())
                {
                    Projects.DeviceProfileRow newDeviceProfileRow = pProjectsTo.DeviceProfile.AddDeviceProfileRow(
                        devProfileRow.DeviceProfileDescription, devProfileRow.DeviceProfileDisplayName, devProfileRow.ProfileName,
                        newDeviceProfilesRow, devProfileRow.Subcategory, devProfileRow.Category, devProfileRow.ConfiguredName);
                    // add version info
                    MergeDeviceProfileVersionRows(pProjectsTo, devProfileRow, newDeviceProfileRow);
                    // add remaining device type info
                    bSuccess = MergeDeviceTypeRows(pProjectsTo, bSuccess, devProfileRow, newDeviceProfileRow);
                }
            }
            return bSuccess;
        }

        private static void MergeDeviceProfileVersionRows(Projects pProjectsTo, Projects.DeviceProfileRow oldDeviceProfileRow,
            Projects.DeviceProfileRow newDeviceProfileRow)
        {
            foreach (Projects.ProfileVersionRow versionRow in oldDeviceProfileRow.GetProfileVersionRows())
            {
                pProjectsTo.ProfileVersion.AddProfileVersionRow(newDeviceProfileRow, versionRow.ProductVersion,
                    versionRow.FileVersion);
            }
        }

        private static bool MergeDeviceTypeRows(Projects pProjectsTo, bool bSuccess, Projects.DeviceProfileRow oldDeviceProfileRow,
            Projects.DeviceProfileRow newDeviceProfileRow)
        {
            foreach (Projects.DeviceTypeRow devTypesRow in oldDeviceProfileRow.GetDeviceTypeRows())
            {
                Projects.DeviceTypeRow newDeviceTypeRow = pProjectsTo.DeviceType.AddDeviceTypeRow(newDeviceProfileRow,
                    devTypesRow.DeviceTypeDisplayName);
                // device types done, now do device type tags
                MergeDeviceTypeTagRows(pProjectsTo, devTypesRow, newDeviceTypeRow);
                // device types done
                // now add driver info
                bSuccess = MergeDriverRows(pProjectsTo, bSuccess, devTypesRow, newDeviceTypeRow);
            }
            return bSuccess;
        }

        private static void MergeDeviceTypeTagRows(Projects pProjectsTo, Projects.DeviceTypeRow oldDeviceTypeRow,
            Projects.DeviceTypeRow newDeviceTypeRow)
        {
            foreach (Projects.DeviceTypeTagRow dtagRow in oldDeviceTypeRow.GetDeviceTypeTagRows())
            {
                pProjectsTo.DeviceTypeTag.AddDeviceTypeTagRow(newDeviceTypeRow, dtagRow.TagID, dtagRow.Type, dtagRow.TagIDOverride,
                    dtagRow.IsDeviceTypeTag);
            }
        }

        private static bool MergeDriverRows(Projects pProjectsTo, bool bSuccess, Projects.DeviceTypeRow oldDeviceTypeRow,
            Projects.DeviceTypeRow newDeviceTypeRow)
        {
            foreach (Projects.DriverRow drvRow in oldDeviceTypeRow.GetDriverRows())
            {
                // Reaching a driver row also marks the merge as successful.
                bSuccess = true;
                // driver done
                // insert a row
                Projects.DriverRow newDriverRow = pProjectsTo.Driver.AddDriverRow(newDeviceTypeRow, drvRow.Name, drvRow.UseFuncAddress,
                    drvRow.IsConcentrated);
                // add control tags
                MergeControlRows(pProjectsTo, drvRow, newDriverRow);
                // add onboard alarms
                MergeOnBoardAlarmRows(pProjectsTo, drvRow, newDriverRow);
                // add real time and related tags
                MergeRealTimeRows(pProjectsTo, drvRow, newDriverRow);
                // add reset tags
                MergeResetRows(pProjectsTo, drvRow, newDriverRow);
                // add device parameters
                MergeDeviceParameterRows(pProjectsTo, drvRow, newDriverRow);
                // add functional addressing
                MergeFunctionalAddressRows(pProjectsTo, drvRow, newDriverRow);
                // add variables
                MergeVariableRows(pProjectsTo, drvRow, newDriverRow);
            }
            return bSuccess;
        }

        private static void MergeControlRows(Projects pProjectsTo, Projects.DriverRow oldDriverRow, Projects.DriverRow newDriverRow)
        {
            foreach (Projects.ControlTagsRow ctrlTagsRow in oldDriverRow.GetControlTagsRows())
            {
                Projects.ControlTagsRow newControlTagsRow = pProjectsTo.ControlTags.AddControlTagsRow(newDriverRow);
                foreach (Projects.ControlTagRow ctrlTagRow in ctrlTagsRow.GetControlTagRows())
                {
                    Projects.ControlTagRow newControlTagRow = pProjectsTo.ControlTag.AddControlTagRow(
                        ctrlTagRow.OnCommand, ctrlTagRow.OffCommand, false, ctrlTagRow.TagID, ctrlTagRow.Type, newControlTagsRow,
                        ctrlTagRow.Overridden_Data_Type);
                    // The typed NormallyClosed getter throws on DBNull, so a null value has to be
                    // detected and copied as null rather than read.
                    if (ctrlTagRow.IsNormallyClosedNull())
                    {
                        newControlTagRow.SetNormallyClosedNull();
                    }
                    else
                    {
                        newControlTagRow.NormallyClosed = ctrlTagRow.NormallyClosed;
                    }
                }
            }
        }

        private static void MergeOnBoardAlarmRows(Projects pProjectsTo, Projects.DriverRow oldDriverRow, Projects.DriverRow newDriverRow)
        {
            foreach (Projects.OnBoardAlarmTagsRow obaTagsRow in oldDriverRow.GetOnBoardAlarmTagsRows())
            {
                Projects.OnBoardAlarmTagsRow newOnBoardAlarmTagsRow = pProjectsTo.OnBoardAlarmTags.AddOnBoardAlarmTagsRow(newDriverRow);
                foreach (Projects.OnBoardAlarmTagRow obaTagRow in obaTagsRow.GetOnBoardAlarmTagRows())
                {
                    pProjectsTo.OnBoardAlarmTag.AddOnBoardAlarmTagRow(obaTagRow.TagID, obaTagRow.Type, obaTagRow.Address,
                        obaTagRow.HasWaveform, obaTagRow.On_String, obaTagRow.Off_String, newOnBoardAlarmTagsRow, obaTagRow.AlarmTypeOverride);
                }
            }
        }

        private static void MergeRealTimeRows(Projects pProjectsTo, Projects.DriverRow oldDriverRow, Projects.DriverRow newDriverRow)
        {
            foreach (Projects.RealTimeTagsRow rtTagsRow in oldDriverRow.GetRealTimeTagsRows())
            {
                Projects.RealTimeTagsRow newRealTimeTagsRow = pProjectsTo.RealTimeTags.AddRealTimeTagsRow(newDriverRow);
                foreach (Projects.RealTimeTagRow rtTagRow in rtTagsRow.GetRealTimeTagRows())
                {
                    // add real time tags
                    Projects.RealTimeTagRow newRealTimeTagRow = pProjectsTo.RealTimeTag.AddRealTimeTagRow(rtTagRow.TagID,
                        rtTagRow.Type, newRealTimeTagsRow, rtTagRow.Address, rtTagRow.Eng_Full, rtTagRow.Deadband,
                        rtTagRow.Raw_Zero, rtTagRow.Raw_Full, rtTagRow.Eng_Zero, rtTagRow.Overridden_Data_Type);
                    // add pc based alarms
                    MergePCBasedAlarmRows(pProjectsTo, rtTagRow, newRealTimeTagRow);
                    // add trend info
                    MergeTrendRows(pProjectsTo, rtTagRow, newRealTimeTagRow);
                }
            }
        }

        private static void MergePCBasedAlarmRows(Projects pProjectsTo, Projects.RealTimeTagRow oldRealtimeTagRow,
            Projects.RealTimeTagRow newRealTimeTagRow)
        {
            foreach (Projects.PCBasedAlarmTagRow pcaRow in oldRealtimeTagRow.GetPCBasedAlarmTagRows())
            {
                pProjectsTo.PCBasedAlarmTag.AddPCBasedAlarmTagRow(newRealTimeTagRow, pcaRow.On_String,
                    pcaRow.Off_String, pcaRow.AlarmTypeOverride);
            }
        }

        private static void MergeTrendRows(Projects pProjectsTo, Projects.RealTimeTagRow oldRealtimeTagRow,
            Projects.RealTimeTagRow newRealTimeTagRow)
        {
            foreach (Projects.TrendTagRow trendRow in oldRealtimeTagRow.GetTrendTagRows())
            {
                pProjectsTo.TrendTag.AddTrendTagRow(newRealTimeTagRow, trendRow.TrendTypes);
            }
        }

        private static void MergeResetRows(Projects pProjectsTo, Projects.DriverRow oldDriverRow, Projects.DriverRow newDriverRow)
        {
            foreach (Projects.ResetTagsRow rstTagsRow in oldDriverRow.GetResetTagsRows())
            {
                Projects.ResetTagsRow newResetTagsRow = pProjectsTo.ResetTags.AddResetTagsRow(newDriverRow);
                foreach (Projects.ResetTagRow rstTagRow in rstTagsRow.GetResetTagRows())
                {
                    pProjectsTo.ResetTag.AddResetTagRow(rstTagRow.Command, rstTagRow.TagID, rstTagRow.Type, newResetTagsRow,
                        rstTagRow.Overridden_Data_Type);
                }
            }
        }

        private static void MergeDeviceParameterRows(Projects pProjectsTo, Projects.DriverRow oldDriverRow, Projects.DriverRow newDriverRow)
        {
            foreach (Projects.DeviceParameterRow devParamRow in oldDriverRow.GetDeviceParameterRows())
            {
                pProjectsTo.DeviceParameter.AddDeviceParameterRow(newDriverRow, devParamRow.Name, devParamRow.Value,
                    devParamRow.UserDefined, devParamRow.Source);
            }
            foreach (Projects.DeviceParameterDefaultsRow dpdRow in oldDriverRow.GetDeviceParameterDefaultsRows())
            {
                pProjectsTo.DeviceParameterDefaults.AddDeviceParameterDefaultsRow(newDriverRow, dpdRow.Section,
                    dpdRow.Name, dpdRow.Value);
            }
        }

        private static void MergeFunctionalAddressRows(Projects pProjectsTo, Projects.DriverRow oldDriverRow, Projects.DriverRow newDriverRow)
        {
            foreach (Projects.FunctionalAddressingRow fcaRow in oldDriverRow.GetFunctionalAddressingRows())
            {
                pProjectsTo.FunctionalAddressing.AddFunctionalAddressingRow(newDriverRow, fcaRow.TagID,
                    fcaRow.Type, fcaRow.Option, fcaRow.CodeBody, fcaRow.ReturnStatement, fcaRow.VariablesUsed);
            }
        }

        private static void MergeVariableRows(Projects pProjectsTo, Projects.DriverRow oldDriverRow, Projects.DriverRow newDriverRow)
        {
            foreach (Projects.VariableRow varRow in oldDriverRow.GetVariableRows())
            {
                pProjectsTo.Variable.AddVariableRow(newDriverRow, varRow.Name, varRow.Description,
                    varRow.ValRegEx, varRow.Value, varRow.HelpText);
            }
        }

        /// <summary>
        /// E_TO_C and E_TO_E mark encrypted input, which is decrypted to a stream before parsing.
        /// All other modes, including -1, read the file directly. Any exception is swallowed and
        /// reported as false.
        /// </summary>
        private static bool ReadProject(FileInfo pFileInfo, DataSet pProject, int pFEM, StrongCipher cipher)
        {
            try
            {
                if ((pFEM == StrongCipher.E_TO_C) || (pFEM == StrongCipher.E_TO_E))
                {
                    DataSetHelper.ReadXmlSecure(pProject, cipher.DecryptStream(pFileInfo.FullName));
                }
                else
                {
                    DataSetHelper.ReadXmlSecure(pProject, pFileInfo.FullName);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Upgrades the project data passed in without reading it from file
        /// </summary>
        /// <param name="pProject"></param>
        /// <param name="pProjects"></param>
        /// <param name="cipher"></param>
        /// <returns></returns>
        private static bool UpgradeProject(DataSet pProject, Projects pProjects, StrongCipher cipher)
        {
            // Passing no file and -1 makes UpgradeV10 take its data from pProject instead of
            // re-reading from disk.
            return UpgradeProject(pProject, pProjects, null, -1, cipher);
        }

        private static bool UpgradeV10(DataSet pProject, Projects pProjectsTo, FileInfo pFileInfo, int pFEM, StrongCipher cipher)
        {
            // bProjRead never changes, so the final merge always runs when the try block
            // completes.
            bool bProjRead = true;
            // create V10 project strongly typed instance
            ProjectsV10 projV10 = null;
            try
            {
                projV10 = GetV10Instance();
                // With no file, the already-loaded data is merged into the typed V10 dataset. With
                // a file, the file is re-read into a typed copy so that values are parsed against
                // the V10 schema.
                if (pFileInfo == null)
                {
                    // no file is specified, we assume data is passed in the first
                    // argument of this method
                    projV10.Merge(pProject);
                }
                else
                {
                    // clone the generic dataset into the typed one before proceeding
                    DataSet pClone = projV10.Copy();
                    if (!ReadProject(pFileInfo, pClone, pFEM, cipher))
                    {
                        return false;
                    }
                    // The original projV10 is not disposed when it is replaced here. Only the
                    // instance held at the finally block is disposed.
                    projV10 = pClone as ProjectsV10;
                    if (projV10 == null)
                    {
                        return false;
                    }
                }
                // upgrade project rows by converting V10 records into respective
                // V72 format
                using (ProjectsV72 newdsProject = new ProjectsV72())
                {
                    UpgradeV10ProjectRows(projV10, newdsProject);

                    // clone the project into the dataset from which the
                    // method will be called from
                    pProject = newdsProject.Copy();
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                if (projV10 != null)
                {
                    projV10.Dispose();
                }
            }
            // STEP 4 - merge in project data
            if (bProjRead)
            {
                // This re-enters the version dispatch with the 7.2 copy, which routes it to
                // MergeProjects into pProjectsTo.
                return UpgradeProject(pProject, pProjectsTo, cipher);
            }
            return false;
        }
        #endregion

        #region Upgrade Private Methods
        /// <summary>
        /// Project rows are the first checked to see if the old project needs to
        /// be upgraded. After updating this project row in the old project data,
        /// each and every child row is checked for updates
        /// </summary>
        /// <param name="olddsProject">The dataset containing old file contents</param>
        /// <param name="newdsProject">The dataset to be populated with the old file contents in new format</param>
        private static void UpgradeV10ProjectRows(ProjectsV10 olddsProject, ProjectsV72 newdsProject)
        {
            foreach (ProjectsV10.ProjectRow oldprojRow in olddsProject.Project.Rows)
            {
                ProjectsV72.ProjectRow newprojRow = newdsProject.Project.AddProjectRow(oldprojRow.Locked,
                    oldprojRow.ProjectDescription, oldprojRow.ProjectDisplayName, oldprojRow.ProjectName,
                    oldprojRow.UnitTemplateName);

                ProjectsV10.VersionRow[] olddsVersionRows = oldprojRow.GetVersionRows();
                // The release number of the old FileVersion is kept and moved to 7.2. For example,
                // "1.0.3" becomes "7.2.3". A missing or malformed version gives "7.2.0".
                string updateToRelease = "0";
                if (olddsVersionRows.Length > 0)
                {
                    string[] sa = olddsVersionRows[0].FileVersion.Split(new char[] { '.' });
                    if (sa.Length == 3)
                    {
                        updateToRelease = sa[2];
                    }
                }

                // update project version to 1.0.0 for product version and latest for file version
                newdsProject.Version.AddVersionRow(newprojRow, "1.0.0", String.Format("7.2.{0}", updateToRelease));
                // add custom tags
                UpgradeV10CustomTagRows(newdsProject, oldprojRow, newprojRow);
                // add custom units
                UpgradeV10CustomUnitRows(newdsProject, oldprojRow, newprojRow);
                // add unit templates
                UpgradeV10UnitTemplateRows(newdsProject, oldprojRow, newprojRow);
                // add device profiles
                UpgradeV10DeviceProfileRows(newdsProject, oldprojRow, newprojRow);
            }
        }

        private static void UpgradeV10CustomTagRows(ProjectsV72 newdsProject, ProjectsV10.ProjectRow oldprojRow, ProjectsV72.ProjectRow newprojRow)
        {
            foreach (ProjectsV10.CustomTagsRow customTagsRow in oldprojRow.GetCustomTagsRows())
            {
                ProjectsV72.CustomTagsRow newCustomTagsRow = newdsProject.CustomTags.AddCustomTagsRow(newprojRow);
                foreach (ProjectsV10.CustomTagRow customTagRow in customTagsRow.GetCustomTagRows())
                {
                    newdsProject.CustomTag.AddCustomTagRow(customTagRow.TagDisplayName, customTagRow.CitectFormat,
                        customTagRow.DataType, customTagRow.TagDescription, customTagRow.EngUnits, customTagRow.IECTagName,
                        customTagRow.Priority, customTagRow.ShortName, customTagRow.TagName, newCustomTagsRow, customTagRow.TagID,
                        customTagRow.Eng_TagDisplayName, customTagRow.Eng_TagDescription, customTagRow.IgnoreConv, customTagRow.RTMetadataField1,
                        customTagRow.RTMetadataField2, customTagRow.RTMetadataField3, customTagRow.RTMetadataField4, customTagRow.RTMetadataField5,
                        customTagRow.RTMetadataField6, customTagRow.RTMetadataField7, customTagRow.OBMetadataField1, customTagRow.OBMetadataField2,
                        customTagRow.OBMetadataField3, customTagRow.OBMetadataField4, customTagRow.OBMetadataField5, customTagRow.OBMetadataField6,
                        customTagRow.On_String, customTagRow.Off_String, customTagRow.Type);
                }
            }
        }

        private static void UpgradeV10CustomUnitRows(ProjectsV72 newdsProject, ProjectsV10.ProjectRow oldprojRow, ProjectsV72.ProjectRow newprojRow)
        {
            foreach (ProjectsV10.CustomUnitsRow customUnitsRow in oldprojRow.GetCustomUnitsRows())
            {
                ProjectsV72.CustomUnitsRow newCustomUnitsRow = newdsProject.CustomUnits.AddCustomUnitsRow(newprojRow);
                foreach (ProjectsV10.CustomUnitRow customUnitRow in customUnitsRow.GetCustomUnitRows())
                {
                    newdsProject.CustomUnit.AddCustomUnitRow(customUnitRow.Id, customUnitRow.BaseUnitId, customUnitRow.Name,
                        customUnitRow.DisplayName, customUnitRow.Multiplier, customUnitRow.Offset, newCustomUnitsRow);
                }
            }
        }

        private static void UpgradeV10UnitTemplateRows(ProjectsV72 newdsProject, ProjectsV10.ProjectRow oldprojRow, ProjectsV72.ProjectRow newprojRow)
        {
            foreach (ProjectsV10.UnitTemplateRow unitTemplateRow in oldprojRow.GetUnitTemplateRows())
            {
                ProjectsV72.UnitTemplateRow newUnitTemplateRow = newdsProject.UnitTemplate.AddUnitTemplateRow(newprojRow);
                foreach (ProjectsV10.UnitTemplateUnitRow utuRow in unitTemplateRow.GetUnitTemplateUnitRows())
                {
                    newdsProject.UnitTemplateUnit.AddUnitTemplateUnitRow(utuRow.BaseUnitId, utuRow.SelectedUnitId, newUnitTemplateRow);
                }
            }
        }

        private static void UpgradeV10DeviceProfileRows(ProjectsV72 newdsProject, ProjectsV10.ProjectRow oldprojRow, ProjectsV72.ProjectRow newprojRow)
        {
            foreach (ProjectsV10.DeviceProfilesRow devProfilesRow in oldprojRow.GetDeviceProfilesRows())
            {
                ProjectsV72.DeviceProfilesRow newDeviceProfilesRow = newdsProject.DeviceProfiles.AddDeviceProfilesRow(newprojRow);
                foreach (ProjectsV10.DeviceProfileRow devProfileRow in devProfilesRow.GetDeviceProfileRows())
                {
                    // in older versions configured name was equal to the original device profile
                    // display name. As such, we will set it to be the same
                    ProjectsV72.DeviceProfileRow newDeviceProfileRow = newdsProject.DeviceProfile.AddDeviceProfileRow(
                        devProfileRow.DeviceProfileDescription, devProfileRow.DeviceProfileDisplayName, devProfileRow.ProfileName,
                        newDeviceProfilesRow, devProfileRow.Subcategory, devProfileRow.Category, devProfileRow.DeviceProfileDisplayName);
                    foreach (ProjectsV10.ProfileVersionRow versionRow in devProfileRow.GetProfileVersionRows())
                    {
                        newdsProject.ProfileVersion.AddProfileVersionRow(newDeviceProfileRow, versionRow.ProductVersion,
                            versionRow.FileVersion);
                    }
                    ProjectsV72.DeviceTypeRow newDeviceTypeRow;
                    ProjectsV72.DriverRow driverRow;
                    // in older versions all device profiles had a single device type
                    newDeviceTypeRow = newdsProject.DeviceType.AddDeviceTypeRow(newDeviceProfileRow, devProfileRow.DeviceTypeDisplayName);
                    // in older versions the driver name was associated with the profile. Nothing
                    // really changed apart from the hierarchy
                    driverRow = newdsProject.Driver.AddDriverRow(newDeviceTypeRow, devProfileRow.Driver, false, false);
                    // control tags
                    UpgradeV10ControlRows(newdsProject, newprojRow, devProfileRow, newDeviceTypeRow, driverRow);
                    // onboard alarm tags
                    UpgradeV10OnBoardAlarmRows(newdsProject, newprojRow, devProfileRow, newDeviceTypeRow, driverRow);
                    // real time tags
                    UpgradeV10RealTimeRows(newdsProject, newprojRow, devProfileRow, newDeviceTypeRow, driverRow);
                    // reset tags
                    UpgradeV10ResetRows(newdsProject, newprojRow, devProfileRow, newDeviceTypeRow, driverRow);
                }
            }
        }

        private static void UpgradeV10ControlRows(ProjectsV72 newdsProject, ProjectsV72.ProjectRow newprojRow,
            ProjectsV10.DeviceProfileRow oldDeviceProfileRow, ProjectsV72.DeviceTypeRow newDeviceTypeRow,
            ProjectsV72.DriverRow newDriverRow)
        {
            foreach (ProjectsV10.ControlTagsRow ctrlTagsRow in oldDeviceProfileRow.GetControlTagsRows())
            {
                ProjectsV72.ControlTagsRow newControlTagsRow = newdsProject.ControlTags.AddControlTagsRow(newDriverRow);
                foreach (ProjectsV10.ControlTagRow ctrlTagRow in ctrlTagsRow.GetControlTagRows())
                {
                    ProjectsV72.ControlTagRow newControlTagRow = newdsProject.ControlTag.AddControlTagRow(
                        ctrlTagRow.OnCommand, ctrlTagRow.OffCommand, false, ctrlTagRow.TagID, ctrlTagRow.Type, newControlTagsRow,
                        ctrlTagRow.Overridden_Data_Type);
                    if (ctrlTagRow.IsNormallyClosedNull())
                    {
                        newControlTagRow.SetNormallyClosedNull();
                    }
                    else
                    {
                        newControlTagRow.NormallyClosed = ctrlTagRow.NormallyClosed;
                    }
                    // add device type tags that were previously not there
                    if (newdsProject.DeviceTypeTag.FindByDeviceType_IdTypeTagID(newDeviceTypeRow.DeviceType_Id, ctrlTagRow.Type,
                        ctrlTagRow.TagID) == null)
                    {
                        newdsProject.DeviceTypeTag.AddDeviceTypeTagRow(newDeviceTypeRow, ctrlTagRow.TagID, ctrlTagRow.Type,
                            ctrlTagRow.TagID, false);
                    }
                    // if custom name exists for the tag, add the name
                    ProjectsV72.TagDisplayNameRow tdRow = newdsProject.TagDisplayName.FindByProject_IdTypeTagID(
                    newprojRow.Project_Id, ctrlTagRow.Type, ctrlTagRow.TagID);
                    if (tdRow == null)
                    {
                        tdRow = newdsProject.TagDisplayName.AddTagDisplayNameRow(newprojRow, ctrlTagRow.TagID, ctrlTagRow.Type,
                            String.Empty);
                    }
                    if (!ctrlTagRow.IsCustomizedTagDisplayNameNull() && !String.IsNullOrEmpty(ctrlTagRow.CustomizedTagDisplayName))
                    {
                        tdRow.DisplayName = ctrlTagRow.CustomizedTagDisplayName;
                    }
                }
            }
        }

        private static void UpgradeV10OnBoardAlarmRows(ProjectsV72 newdsProject, ProjectsV72.ProjectRow newprojRow,
            ProjectsV10.DeviceProfileRow oldDeviceProfileRow, ProjectsV72.DeviceTypeRow newDeviceTypeRow,
            ProjectsV72.DriverRow newDriverRow)
        {
            foreach (ProjectsV10.OnBoardAlarmTagsRow obaTagsRow in oldDeviceProfileRow.GetOnBoardAlarmTagsRows())
            {
                ProjectsV72.OnBoardAlarmTagsRow newOnBoardAlarmTagsRow = newdsProject.OnBoardAlarmTags.AddOnBoardAlarmTagsRow(newDriverRow);
                foreach (ProjectsV10.OnBoardAlarmTagRow obaTagRow in obaTagsRow.GetOnBoardAlarmTagRows())
                {
                    newdsProject.OnBoardAlarmTag.AddOnBoardAlarmTagRow(obaTagRow.TagID, obaTagRow.Type, obaTagRow.Address,
                        obaTagRow.HasWaveform, obaTagRow.On_String, obaTagRow.Off_String, newOnBoardAlarmTagsRow, 0);
                    // add device type tags that were previously not there
                    if (newdsProject.DeviceTypeTag.FindByDeviceType_IdTypeTagID(newDeviceTypeRow.DeviceType_Id, obaTagRow.Type,
                        obaTagRow.TagID) == null)
                    {
                        newdsProject.DeviceTypeTag.AddDeviceTypeTagRow(newDeviceTypeRow, obaTagRow.TagID, obaTagRow.Type,
                            obaTagRow.TagID, false);
                    }
                    // if custom name exists for the tag, add the name
                    ProjectsV72.TagDisplayNameRow tdRow = newdsProject.TagDisplayName.FindByProject_IdTypeTagID(
                        newprojRow.Project_Id, obaTagRow.Type, obaTagRow.TagID);
                    if (tdRow == null)
                    {
                        tdRow = newdsProject.TagDisplayName.AddTagDisplayNameRow(newprojRow, obaTagRow.TagID, obaTagRow.Type,
                            String.Empty);
                    }
                    if (!obaTagRow.IsCustomizedTagDisplayNameNull() && !String.IsNullOrEmpty(obaTagRow.CustomizedTagDisplayName))
                    {
                        tdRow.DisplayName = obaTagRow.CustomizedTagDisplayName;
                    }
                }
            }
        }

        private static void UpgradeV10RealTimeRows(ProjectsV72 newdsProject, ProjectsV72.ProjectRow newprojRow,
            ProjectsV10.DeviceProfileRow oldDeviceProfileRow, ProjectsV72.DeviceTypeRow newDeviceTypeRow,
            ProjectsV72.DriverRow newDriverRow)
        {
            // PC-based alarms and trends are handled after the loop. They are looked up under the
            // last RealTimeTags group created here, because V10 stores them beside the profile
            // rather than under each real-time tag.
            ProjectsV72.RealTimeTagsRow newRealtimeTagsRow = null;
            foreach (ProjectsV10.RealTimeTagsRow rtTagsRow in oldDeviceProfileRow.GetRealTimeTagsRows())
            {
                newRealtimeTagsRow = newdsProject.RealTimeTags.AddRealTimeTagsRow(newDriverRow);
                foreach (ProjectsV10.RealTimeTagRow rtTagRow in rtTagsRow.GetRealTimeTagRows())
                {
                    // add real time tags
                    newdsProject.RealTimeTag.AddRealTimeTagRow(rtTagRow.TagID, rtTagRow.Type, newRealtimeTagsRow, rtTagRow.Address,
                        rtTagRow.Eng_Full, rtTagRow.Deadband, rtTagRow.Raw_Zero, rtTagRow.Raw_Full, rtTagRow.Eng_Zero, rtTagRow.Overridden_Data_Type);
                    // add device type tags that were previously not there
                    if (newdsProject.DeviceTypeTag.FindByDeviceType_IdTypeTagID(newDeviceTypeRow.DeviceType_Id, rtTagRow.Type,
                        rtTagRow.TagID) == null)
                    {
                        newdsProject.DeviceTypeTag.AddDeviceTypeTagRow(newDeviceTypeRow, rtTagRow.TagID, rtTagRow.Type, rtTagRow.TagID, false);
                    }
                    // if custom name exists for the tag, add the name
                    ProjectsV72.TagDisplayNameRow tdRow = newdsProject.TagDisplayName.FindByProject_IdTypeTagID(
                        newprojRow.Project_Id, rtTagRow.Type, rtTagRow.TagID);
                    if (tdRow == null)
                    {
                        tdRow = newdsProject.TagDisplayName.AddTagDisplayNameRow(newprojRow, rtTagRow.TagID, rtTagRow.Type,
                            String.Empty);
                    }
                    if (!rtTagRow.IsCustomizedTagDisplayNameNull() && !String.IsNullOrEmpty(rtTagRow.CustomizedTagDisplayName))
                    {
                        tdRow.DisplayName = rtTagRow.CustomizedTagDisplayName;
                    }
                }
            }
            // add pc based alarms
            UpgradeV10PCBasedAlarmRows(newdsProject, oldDeviceProfileRow, newRealtimeTagsRow);
            // add trend info
            UpgradeV10TrendRows(newdsProject, oldDeviceProfileRow, newRealtimeTagsRow);
        }

        private static void UpgradeV10ResetRows(ProjectsV72 newdsProject, ProjectsV72.ProjectRow newprojRow,
            ProjectsV10.DeviceProfileRow oldDeviceProfileRow, ProjectsV72.DeviceTypeRow newDeviceTypeRow,
            ProjectsV72.DriverRow newDriverRow)
        {
            foreach (ProjectsV10.ResetTagsRow rstTagsRow in oldDeviceProfileRow.GetResetTagsRows())
            {
                ProjectsV72.ResetTagsRow newResetTagsRow = newdsProject.ResetTags.AddResetTagsRow(newDriverRow);
                foreach (ProjectsV10.ResetTagRow rstTagRow in rstTagsRow.GetResetTagRows())
                {
                    newdsProject.ResetTag.AddResetTagRow(rstTagRow.Command, rstTagRow.TagID, rstTagRow.Type, newResetTagsRow,
                        rstTagRow.Overridden_Data_Type);
                    // add device type tags that were previously not there
                    if (newdsProject.DeviceTypeTag.FindByDeviceType_IdTypeTagID(newDeviceTypeRow.DeviceType_Id, rstTagRow.Type,
                        rstTagRow.TagID) == null)
                    {
                        newdsProject.DeviceTypeTag.AddDeviceTypeTagRow(newDeviceTypeRow, rstTagRow.TagID, rstTagRow.Type,
                            rstTagRow.TagID, false);
                    }
                    // if custom name exists for the tag, add the name
                    ProjectsV72.TagDisplayNameRow tdRow = newdsProject.TagDisplayName.FindByProject_IdTypeTagID(
                        newprojRow.Project_Id, rstTagRow.Type, rstTagRow.TagID);
                    if (tdRow == null)
                    {
                        tdRow = newdsProject.TagDisplayName.AddTagDisplayNameRow(newprojRow, rstTagRow.TagID, rstTagRow.Type,
                            String.Empty);
                    }
                    if (!rstTagRow.IsCustomizedTagDisplayNameNull() && !String.IsNullOrEmpty(rstTagRow.CustomizedTagDisplayName))
                    {
                        tdRow.DisplayName = rstTagRow.CustomizedTagDisplayName;
                    }
                }
            }
        }

        private static void UpgradeV10PCBasedAlarmRows(ProjectsV72 newdsProject, ProjectsV10.DeviceProfileRow oldDeviceProfileRow,
            ProjectsV72.RealTimeTagsRow newRealtimeTagsRow)
        {
            foreach (ProjectsV10.PCBasedAlarmTagsRow pcaTagsRow in oldDeviceProfileRow.GetPCBasedAlarmTagsRows())
            {
                foreach (ProjectsV10.PCBasedAlarmTagRow pcaRow in pcaTagsRow.GetPCBasedAlarmTagRows())
                {
                    // The filter matches a tag inside the given RealTimeTags group. Single quotes
                    // are doubled for the DataTable expression syntax, so a TagID of A'B becomes
                    // 'A''B'.
                    ProjectsV72.RealTimeTagRow[] newRealtimeTagRow = newdsProject.RealTimeTag.Select(
                        newdsProject.RealTimeTags.RealTimeTags_IdColumn.ColumnName + " = " + newRealtimeTagsRow.RealTimeTags_Id +
                        " AND " + newdsProject.RealTimeTag.TagIDColumn.ColumnName + " = '" +
                        pcaRow.TagID.Replace("'", "''") + "'") as ProjectsV72.RealTimeTagRow[];
                    if (newRealtimeTagRow != null)
                    {
                        // A row is added only when exactly one real-time tag matches. Alarms whose
                        // tag has no match, or more than one match, are dropped.
                        if (newRealtimeTagRow.Length == 1)
                        {
                            // The trailing 0 fills AlarmTypeOverride, as for onboard alarms.
                            newdsProject.PCBasedAlarmTag.AddPCBasedAlarmTagRow(newRealtimeTagRow[0], pcaRow.On_String, pcaRow.Off_String, 0);
                        }
                    }
                }
            }
        }

        private static void UpgradeV10TrendRows(ProjectsV72 newdsProject, ProjectsV10.DeviceProfileRow oldDeviceProfileRow,
            ProjectsV72.RealTimeTagsRow newRealtimeTagsRow)
        {
            foreach (ProjectsV10.TrendTagsRow trendTagsRow in oldDeviceProfileRow.GetTrendTagsRows())
            {
                foreach (ProjectsV10.TrendTagRow trendRow in trendTagsRow.GetTrendTagRows())
                {
                    ProjectsV72.RealTimeTagRow[] newRealtimeTagRow = newdsProject.RealTimeTag.Select(
                        newdsProject.RealTimeTags.RealTimeTags_IdColumn.ColumnName + " = " + newRealtimeTagsRow.RealTimeTags_Id +
                        " AND " + newdsProject.RealTimeTag.TagIDColumn.ColumnName + " = '" +
                        trendRow.TagID.Replace("'", "''") + "'") as ProjectsV72.RealTimeTagRow[];
                    if (newRealtimeTagRow != null)
                    {
                        if (newRealtimeTagRow.Length == 1)
                        {
                            // V10 trends carry no trend types, so the new row gets an empty
                            // TrendTypes value.
                            newdsProject.TrendTag.AddTrendTagRow(newRealtimeTagRow[0], String.Empty);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
