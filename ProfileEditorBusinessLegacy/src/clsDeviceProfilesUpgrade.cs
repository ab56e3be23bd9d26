using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Data;
using PowerLogic;					
using ProfileEditor.Data;
using ProfileEditor.Data.Legacy;
using PowerLogic.Cipher;					

namespace ProfileEditor.Business.Legacy
{
    public static class clsDeviceProfilesUpgrade
    {
		#region Constants
		#endregion
		#region Enums
		#endregion
		#region Method Variables
		#endregion
		#region Constructor
		#endregion
		#region Destructor
		#endregion
		#region Properties
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");
		#endregion
		#region ClassMethods

        /// <summary>
        /// Upgrade old dataset and merge with the new one. Refer to ProfileEditor design doc for details.
        /// </summary>
        /// <param name="deviceProfile">old device profile</param>
        /// <param name="deviceProfiles">new device profile</param>
        /// <returns>true if upgrade and merge are successful</returns>
        public static bool UpgradeDeviceProfile(DataSet deviceProfile, DeviceProfiles deviceProfiles, FileInfo fileInfo, int fileEncryptionMethod, DeviceTypes deviceTypes, StrongCipher cipher)
        {
            if (deviceProfile == null || deviceProfiles == null)
            {
                return false;
            }

            // The file must carry exactly one Version row with a FileVersion column; anything else
            // is treated as not upgradable rather than guessed at.
            if ((!deviceProfile.Tables.Contains("Version")) || (!deviceProfile.Tables["Version"].Columns.Contains("FileVersion"))
                || deviceProfile.Tables["Version"].Rows.Count != 1)
            {
                return false;
            }
            object vValue = deviceProfile.Tables["Version"].Rows[0]["FileVersion"];
            if (vValue == null)
            {
                return false;
            }
            // Only a three-part version is accepted, for example "1.0.5" or "7.2.3"; the major and
            // minor parts pick the path and the third part is ignored here.
            string[] sDeviceFileVersion = vValue.ToString().Split('.');
            if (sDeviceFileVersion.Length != 3)
            {
                return false;
            }

            switch (sDeviceFileVersion[0])
            {
                #region V10 Legacy
                // A 1.0 file is first converted to the 7.2 layout. UpgradeV10 then calls back into
                // this method with the converted data, so it arrives at the "7" branch.
                case "1":
                    switch (sDeviceFileVersion[1])
                    {
                        case "0":
                            return UpgradeV10(deviceProfile, deviceProfiles, fileInfo, fileEncryptionMethod, deviceTypes, cipher);
                        default:
                            return false;
                    }
                #endregion
                #region V72
                    // v72 doesn't need any upgrade, just need to merge with the new deviceprofiles. No change of version
                case "7":
                    switch (sDeviceFileVersion[1])
                    {
                        case "2":
                            return MergeDeviceProfiles(deviceProfile, deviceProfiles);
                        default:
                            return false;
                    }
                #endregion
                default:
                    return false;
            }

        }

        /// <summary>
        /// Upgrade old device profile and save it to the specified new directory
        /// </summary>
        /// <param name="deviceProfile">old device profile</param>
        /// <param name="directoryTo">new directory to save the file</param>
        /// <returns>true if upgrade and save are successful</returns>
        public static bool UpgradeDeviceProfile(DataSet deviceProfile, FileInfo fileInfo, int fileEncryptionMethod, FileSystemInfo directoryTo, DeviceTypes deviceTypes, StrongCipher cipher)
        {
            // The cipher is required even for clear-text output because the read path may need it
            // as well.
            if (directoryTo == null || !directoryTo.Exists || fileInfo == null || cipher == null)
            {
                return false;
            }
            try
            {
                using (DeviceProfiles deviceProfilesTo = new DeviceProfiles())
                {
                    if (!UpgradeDeviceProfile(deviceProfile, deviceProfilesTo, fileInfo, fileEncryptionMethod, deviceTypes, cipher))
                    {
                        return false;
                    }

                    // The output keeps the source file name, so an existing file of that name in
                    // the target folder is replaced.
                    deviceProfilesTo.WriteXml((directoryTo.FullName + "\\" + fileInfo.Name));
                    // The write is always clear text first. It is encrypted in place only when the
                    // method ends in "to encrypted" (C_TO_E or E_TO_E).
                    if (fileEncryptionMethod == StrongCipher.C_TO_E || fileEncryptionMethod == StrongCipher.E_TO_E)
                    {
                        cipher.EncryptFile(directoryTo.FullName + "\\" + fileInfo.Name);
                    }
                }
            }
            catch (Exception e)
            {
                // A failure here is published and turned into false, so one bad file does not stop
                // the folder upgrade.
                _ePublisher.Publish(new PMOApplicationException("clsDeviceProfilesUpgrade - UpgradeDeviceProfile(): Error upgrading "
                    + fileInfo.FullName + "\r\n" + e.Message, EventLogEntryType.Error), null, null);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Upgrade all device profiles in old directory and save them to the specifed new directory
        /// </summary>
        /// <returns>true if every file was upgraded</returns>
        public static bool UpgradeDeviceProfiles(DirectoryInfo directoryFrom, DirectoryInfo directoryTo, int fileEncryptionMethod, DeviceTypes deviceTypes, StrongCipher cipher)
        {
            if (directoryFrom == null)
            {
                throw new ArgumentNullException("directoryFrom");
            }
            if (directoryTo == null)
            {
                throw new ArgumentNullException("directoryTo");
            }
            List<string> unSuccesses = new List<string>();
            if (directoryFrom.Exists)
            {
                // Only *.xml files at the top level of the folder are processed.
                foreach (FileInfo fileInfo in directoryFrom.GetFiles("*.xml"))
                {
                    bool isSuccess = false;
                    try
                    {
                        using (DeviceProfiles deviceProfile = new DeviceProfiles())
                        {
                            // The result of the read is not checked. A file that fails to read
                            // leaves the dataset with no Version row, and the upgrade then returns
                            // false for it.
                            ReadDeviceProfile(fileInfo, deviceProfile, fileEncryptionMethod, cipher);
                            if (UpgradeDeviceProfile(deviceProfile, fileInfo, fileEncryptionMethod, directoryTo, deviceTypes, cipher))
                            {
                                isSuccess = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Failed names are collected without duplicates. The result only depends on
                    // whether the list is empty.
                    if ((!isSuccess) && (!unSuccesses.Contains(fileInfo.Name)))
                    {
                        unSuccesses.Add(fileInfo.Name);
                    }
                }
            }
            // An empty or missing source folder gives true, because nothing failed.
            return (unSuccesses.Count > 0 ? false : true);
        }

        /// <summary>
        /// Get v1.0 instance without registering in the constraints. 
        /// We need this because v1.0 has well defined constraints on the deviceprofile such as TagID must be unique etc.
        /// In the case we merge 2 deviceprofiles from 2 different logical devices we don't want the constraints to be activated
        /// </summary>
        static DeviceProfilesV10 GetV10Instance()
        {
            // Ownership passes to result before inst is cleared. The finally block disposes the
            // instance only if the hand-off did not happen.
            DeviceProfilesV10 inst = null;
            DeviceProfilesV10 result = null;
            try
            {
                inst = new DeviceProfilesV10();
                result = inst;
                inst = null;
            }
            finally
            {
                if (inst != null)
                    inst.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Merge device profile new from server and device profile from local. Server one is copied to local one so that object
        /// reference isn't broken.
        /// This is written under the assumption that the DeviceProfiles are v72.
        /// Since merge is used during live power monitor, we assume that if server version has changed all the files under the profile editor
        /// directory are being updated. we won't run into issue where v72 local deviceprofile merges with v1.0 server deviceprofile.
        /// </summary>
        /// <returns>true if anything was merged</returns>
        public static bool MergeDeviceProfiles(DataSet deviceProfilesFrom, DeviceProfiles deviceProfilesTo)
        {
            if (deviceProfilesFrom == null)
            {
                throw new ArgumentNullException("deviceProfilesFrom");
            }
            if (deviceProfilesTo == null)
            {
                throw new ArgumentNullException("deviceProfilesTo");
            }
            bool hasChanges = false;
            // The source is merged into a scratch typed set first, so rows from deviceProfilesFrom
            // are read through the typed DeviceProfiles accessors. A schema mismatch surfaces here
            // and returns false without touching deviceProfilesTo.
            using (DeviceProfiles dpMerge = new DeviceProfiles())
            {
                try
                {
                    dpMerge.Merge(deviceProfilesFrom);
                }
                catch
                {
                    return false;
                }
                //accept changes to the to dataset so that everything is added. Only added rows are persisted. We want deleted rows to appear in the final file
                deviceProfilesTo.AcceptChanges();

                for (int devIndex = 0; devIndex < dpMerge.DeviceProfile.Rows.Count; devIndex++)
                {
                    DeviceProfiles.DeviceProfileRow oldDPRow = dpMerge.DeviceProfile[devIndex];
                    // A new DeviceProfile row is created for each source row. Rows are appended,
                    // so merging the same source twice gives duplicates.
                    DeviceProfiles.DeviceProfileRow newDPRow = deviceProfilesTo.DeviceProfile.AddDeviceProfileRow(oldDPRow.Locked, oldDPRow.DeviceProfileDescription,
                        oldDPRow.DeviceProfileDisplayName, oldDPRow.ProfileName, oldDPRow.Custom);

                    // If the source has no Version row, the loop stops and hasChanges is reset.
                    // All rows added so far, including the one just added, are rolled back below.
                    if (dpMerge.Version.Rows.Count == 0)
                    {
                        hasChanges = false;
                        break; //we need to do this in case version isn't populated in one of the old ones
                    }
                    // Every merged profile gets the first Version row of the source, whatever
                    // profile that row belongs to.
                    deviceProfilesTo.Version.AddVersionRow(newDPRow, dpMerge.Version[0].ProductVersion, dpMerge.Version[0].FileVersion);
                    foreach (DeviceProfiles.DeviceTypeRow oldDTRow in oldDPRow.GetDeviceTypeRows())
                    {
                        // Only a copied DeviceType row counts as a change. A profile with no
                        // device types is added and then rolled back if nothing else was merged.
                        hasChanges = true;
                        DeviceProfiles.DeviceTypeRow newDTRow = deviceProfilesTo.DeviceType.AddDeviceTypeRow(newDPRow, oldDTRow.DeviceTypeDisplayName);

                        // Children are re-created under newDTRow instead of being copied, so they
                        // get new keys and a new parent in the target set.
                        MergeControlRows(deviceProfilesTo, oldDTRow, newDTRow);
                        MergeOnboardAlarmRows(deviceProfilesTo, oldDTRow, newDTRow);
                        MergeRealtimeRows(deviceProfilesTo, oldDTRow, newDTRow);
                        MergeResetRows(deviceProfilesTo, oldDTRow, newDTRow);
                        MergeDriverRows(deviceProfilesTo, oldDTRow, newDTRow);
                    }
                }
            }

            if (!hasChanges)
            {
                //set the change back to unchanged since nothing has been changed
                deviceProfilesTo.RejectChanges();
            }
            return hasChanges;
        }

        static void MergeControlRows(DeviceProfiles deviceProfilesTo, DeviceProfiles.DeviceTypeRow oldDeviceTypeRow, DeviceProfiles.DeviceTypeRow newDeviceTypeRow)
        {
            foreach (DeviceProfiles.ControlTagsRow oldControlTagsRow in oldDeviceTypeRow.GetControlTagsRows())
            {
                DeviceProfiles.ControlTagsRow newControlTagsRow = deviceProfilesTo.ControlTags.AddControlTagsRow(newDeviceTypeRow);
                foreach (DeviceProfiles.ControlTagRow tagsRow in oldControlTagsRow.GetControlTagRows())
                {
                    deviceProfilesTo.ControlTag.AddControlTagRow(tagsRow.TagID, tagsRow.Type, newControlTagsRow, tagsRow.TagIDOverride, tagsRow.IsDeviceTypeTag);
                }
            }
        }
        static void MergeOnboardAlarmRows(DeviceProfiles deviceProfilesTo, DeviceProfiles.DeviceTypeRow oldDeviceTypeRow, DeviceProfiles.DeviceTypeRow newDeviceTypeRow)
        {
            foreach (DeviceProfiles.OnBoardAlarmTagsRow oldOnBoardAlarmTagsRow in oldDeviceTypeRow.GetOnBoardAlarmTagsRows())
            {
                DeviceProfiles.OnBoardAlarmTagsRow newOnBoardAlarmTagsRow = deviceProfilesTo.OnBoardAlarmTags.AddOnBoardAlarmTagsRow(newDeviceTypeRow);
                foreach (DeviceProfiles.OnBoardAlarmTagRow tagsRow in oldOnBoardAlarmTagsRow.GetOnBoardAlarmTagRows())
                {
                    deviceProfilesTo.OnBoardAlarmTag.AddOnBoardAlarmTagRow(tagsRow.TagID, tagsRow.Type, tagsRow.HasWaveform, tagsRow.On_String, tagsRow.Off_String, newOnBoardAlarmTagsRow,
                        tagsRow.TagIDOverride, tagsRow.IsDeviceTypeTag, tagsRow.AlarmTypeOverride);
                }
            }
        }
        static void MergeRealtimeRows(DeviceProfiles deviceProfilesTo, DeviceProfiles.DeviceTypeRow oldDeviceTypeRow, DeviceProfiles.DeviceTypeRow newDeviceTypeRow)
        {
            foreach (DeviceProfiles.RealTimeTagsRow oldRealtimeTagsRow in oldDeviceTypeRow.GetRealTimeTagsRows())
            {
                DeviceProfiles.RealTimeTagsRow newRealtimeTagsRow = deviceProfilesTo.RealTimeTags.AddRealTimeTagsRow(newDeviceTypeRow);
                foreach (DeviceProfiles.RealTimeTagRow tagsRow in oldRealtimeTagsRow.GetRealTimeTagRows())
                {
                    DeviceProfiles.RealTimeTagRow newtagsRow = deviceProfilesTo.RealTimeTag.AddRealTimeTagRow(tagsRow.TagID, tagsRow.Type, newRealtimeTagsRow, tagsRow.TagIDOverride, tagsRow.IsDeviceTypeTag);
                    // PC-based alarms and trends hang off a single realtime tag, so they are
                    // re-created under that tag's new row.
                    foreach (DeviceProfiles.PCBasedAlarmTagRow pcBasedAlarmTagRow in tagsRow.GetPCBasedAlarmTagRows())
                    {
                        deviceProfilesTo.PCBasedAlarmTag.AddPCBasedAlarmTagRow(newtagsRow, pcBasedAlarmTagRow.On_String, pcBasedAlarmTagRow.Off_String, pcBasedAlarmTagRow.AlarmTypeOverride);
                    }
                    foreach (DeviceProfiles.TrendTagRow trendTagRow in tagsRow.GetTrendTagRows())
                    {
                        deviceProfilesTo.TrendTag.AddTrendTagRow(newtagsRow, trendTagRow.TrendTypes);
                    }
                }
            }      
        }
        static void MergeResetRows(DeviceProfiles deviceProfilesTo, DeviceProfiles.DeviceTypeRow oldDeviceTypeRow, DeviceProfiles.DeviceTypeRow newDeviceTypeRow)
        {
            foreach (DeviceProfiles.ResetTagsRow oldResetTagsRow in oldDeviceTypeRow.GetResetTagsRows())
            {
                DeviceProfiles.ResetTagsRow newResetTagsRow = deviceProfilesTo.ResetTags.AddResetTagsRow(newDeviceTypeRow);
                foreach (DeviceProfiles.ResetTagRow tagsRow in oldResetTagsRow.GetResetTagRows())
                {
                    deviceProfilesTo.ResetTag.AddResetTagRow(tagsRow.TagID, tagsRow.Type, newResetTagsRow, tagsRow.TagIDOverride, tagsRow.IsDeviceTypeTag);
                }
            }            
        }
        static void MergeDriverRows(DeviceProfiles pDeviceProfilesTo, DeviceProfiles.DeviceTypeRow olddtRow, DeviceProfiles.DeviceTypeRow newdtRow)
        {
            foreach (DeviceProfiles.DriverRow driverRow in olddtRow.GetDriverRows())
            {
                DeviceProfiles.DriverRow newdriverRow = pDeviceProfilesTo.Driver.AddDriverRow(newdtRow, driverRow.Name);
                foreach (DeviceProfiles.ParameterRow parameterRow in driverRow.GetParameterRows())
                {
                    pDeviceProfilesTo.Parameter.AddParameterRow(newdriverRow, parameterRow.Name, parameterRow.Value, parameterRow.UserDefined, parameterRow.Source);
                }  
            }   
        }
        /// <summary>
        /// Read device profile info.
        /// </summary>
        /// <param name="pFileInfo">file to be read</param>
        /// <param name="pDeviceProfile">dataset to be filled</param>
        /// <param name="pFEM">encryption/decryption method</param>
        /// <returns>true if sucess</returns>
        static bool ReadDeviceProfile(FileInfo pFileInfo, DataSet pDeviceProfile, int pFEM, StrongCipher cipher)
        {
            try
            {
                if (pFEM == StrongCipher.E_TO_C || pFEM == StrongCipher.E_TO_E)
                {
                    // Reads from E_TO_C and E_TO_E files are decrypted from a stream. Every other
                    // method, including -1, reads the file as plain XML.
                    DataSetHelper.ReadXmlSecure(pDeviceProfile, cipher.DecryptStream(pFileInfo.FullName));
                }
                else
                {
                    DataSetHelper.ReadXmlSecure(pDeviceProfile, pFileInfo.FullName);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Upgrade a device profile that has already been read into memory.
        /// </summary>
        static bool UpgradeDeviceProfile(DataSet deviceProfile, DeviceProfiles deviceProfiles, DeviceTypes pDeviceTypes, StrongCipher cipher)
        {
            // A null file and method -1 make the version switch use the in-memory data. This is
            // how a converted 1.0 set re-enters the 7.2 merge.
            return UpgradeDeviceProfile(deviceProfile, deviceProfiles, null, -1, pDeviceTypes, cipher);
        }

        /// <summary>
        /// Upgrade v10 device profile. Refer to profile editor design doc for upgrade details
        /// </summary>
        /// <param name="pFileInfo">file to be read. We change this into dataset because we need to do xsd validation</param>
        /// <param name="pFEM">file encrpytion method</param>
        /// <returns>true if success</returns>
        static bool UpgradeV10(DataSet pDeviceProfile, DeviceProfiles pDeviceProfilesTo, FileInfo pFileInfo, int pFEM, DeviceTypes pDeviceTypes, StrongCipher cipher)
        {
            bool hasDriverRow = true;
            DeviceProfilesV10 origdsDeviceProfile = null;
            try
            {
                //first read the file
                origdsDeviceProfile = GetV10Instance();
                // With no file, the given dataset is merged into the V10 instance. With a file, it
                // is read again into a copy of that instance, so V10 typing is kept.
                if (pFileInfo == null)
                {
                    origdsDeviceProfile.Merge(pDeviceProfile);
                }
                else
                {
                    // Copy keeps the typed V10 class, so the cast below only fails if Copy returns
                    // another type.
                    DataSet ds = origdsDeviceProfile.Copy();
                    if (!ReadDeviceProfile(pFileInfo, ds, pFEM, cipher))
                    {
                        return false;
                    }
                    // The original empty instance is replaced without being disposed. The finally
                    // block disposes whichever instance origdsDeviceProfile holds at the end.
                    origdsDeviceProfile = ds as DeviceProfilesV10;
                    if (origdsDeviceProfile == null)
                    {
                        return false;
                    }
                }

                using (DeviceProfilesV72 newdsDeviceProfile = new DeviceProfilesV72())
                {
                    foreach (DeviceProfilesV10.DeviceProfileRow olddpRow in origdsDeviceProfile.DeviceProfile.Rows)
                    {
                        DeviceProfilesV72.DeviceProfileRow newdpRow = newdsDeviceProfile.DeviceProfile.AddDeviceProfileRow(olddpRow.Locked, olddpRow.DeviceProfileDescription,
                            olddpRow.DeviceProfileDisplayName, olddpRow.ProfileName, olddpRow.Custom);
                        DeviceProfilesV10.VersionRow[] veRows = olddpRow.GetVersionRows();
                        // The new FileVersion keeps only the build part of the old one. For
                        // example, "1.0.5" becomes "7.2.5", and a missing or badly formed version
                        // gives "7.2.0".
                        string fileVersion = "0";
                        if (veRows.Length != 0)
                        {
                            string[] sValues = veRows[0].FileVersion.Split('.');
                            if (sValues.Length == 3)
                            {
                                fileVersion = sValues[2];
                            }
                        }

                        newdsDeviceProfile.Version.AddVersionRow(newdpRow, "1.0.0", "7.2." + fileVersion);

                        // V10 kept the device type name on the profile row. In 7.2 each profile
                        // gets exactly one DeviceType row.
                        DeviceProfilesV72.DeviceTypeRow newdtRow = newdsDeviceProfile.DeviceType.AddDeviceTypeRow(newdpRow, olddpRow.DeviceTypeDisplayName);

                        // Realtime tags must be converted before PC-based alarms and trends,
                        // because those two look up the new realtime rows by TagID.
                        UpgradeV10ControlTags(newdsDeviceProfile, olddpRow, newdtRow);
                        UpgradeV10OBAlarmTags(newdsDeviceProfile, olddpRow, newdtRow);
                        UpgradeV10RealtimeTags(newdsDeviceProfile, olddpRow, newdtRow);
                        UpgradeV10ResetTags(newdsDeviceProfile, olddpRow, newdtRow);
                        UpgradeV10PCBasedAlarmTags(newdsDeviceProfile, olddpRow);
                        UpgradeV10TrendTags(newdsDeviceProfile, olddpRow);
                        // Drivers come from the DeviceTypes catalog, matched by display name.
                        // Single quotes are doubled so the name stays a valid filter literal.
                        if (!UpgradeV10DriverRow(newdsDeviceProfile, newdtRow,
                            pDeviceTypes.DeviceType.Select(pDeviceTypes.DeviceType.DeviceTypeDisplayNameColumn.ColumnName + " = '" 
                            + newdtRow.DeviceTypeDisplayName.Replace("'","''") + "'") as DeviceTypes.DeviceTypeRow[]))
                        {
                            // A profile without a matched driver does not stop the loop, but it
                            // makes the whole upgrade return false at the end.
                            hasDriverRow = false;
                        }
                    }
                    // Only the local parameter is replaced. The caller's dataset is left
                    // untouched, and the copy feeds the recursive merge below.
                    pDeviceProfile = newdsDeviceProfile.Copy();
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                if (origdsDeviceProfile != null)
                    origdsDeviceProfile.Dispose();
            }
            if (hasDriverRow)
            {
                // The copy is at version 7.2.x, so this call takes the merge path into
                // pDeviceProfilesTo.
                return UpgradeDeviceProfile(pDeviceProfile, pDeviceProfilesTo, pDeviceTypes, cipher);
            }
            return false;
        }

        /// <summary>
        /// Convert drivers and associating parameters. Refer to upgrade design doc for details on how this upgrade is done. In the case there are 
        /// multiple mapping for driver to device types, we don't convert the driver because this means something else changed outside of the control
        /// of the upgrade function
        /// </summary>
        /// <param name="newdsDeviceProfile">new dataset</param>
        /// <param name="newdtRow">new device type row to link with</param>
        /// <param name="origDTRows">original drivers</param>
        /// <returns>true if success</returns>
        static bool UpgradeV10DriverRow(DeviceProfilesV72 newdsDeviceProfile, DeviceProfilesV72.DeviceTypeRow newdtRow, DeviceTypes.DeviceTypeRow[] origDTRows)
        {
            bool hasRows = false;
            // Zero matches, or more than one, give no drivers and a false result. Only the driver
            // names are copied, with no parameters.
            if (origDTRows.Length == 1)
            {
                //loop through drivers and insert it into the dataset
                foreach (DeviceTypes.DriverRow oldDiverRow in origDTRows[0].GetDriverRows())
                {
                    hasRows = true;
                    newdsDeviceProfile.Driver.AddDriverRow(newdtRow, oldDiverRow.DriverName);
                }
            }  
            return hasRows;
        }

        static void UpgradeV10ControlTags(DeviceProfilesV72 newdsDeviceProfile, DeviceProfilesV10.DeviceProfileRow olddpRow, DeviceProfilesV72.DeviceTypeRow newdtRow)
        {
            foreach (DeviceProfilesV10.ControlTagsRow oldControlTagsRow in olddpRow.GetControlTagsRows())
            {
                DeviceProfilesV72.ControlTagsRow newControlTagsRow = newdsDeviceProfile.ControlTags.AddControlTagsRow(newdtRow);
                foreach (DeviceProfilesV10.ControlTagRow tagsRow in oldControlTagsRow.GetControlTagRows())
                {
                    // In V10 there was no override, so TagIDOverride starts as the TagID and the
                    // tag is not marked as a device type tag.
                    newdsDeviceProfile.ControlTag.AddControlTagRow(tagsRow.TagID, tagsRow.Type, newControlTagsRow, tagsRow.TagID, false);
                }
            }
        }
        static void UpgradeV10OBAlarmTags(DeviceProfilesV72 newdsDeviceProfile, DeviceProfilesV10.DeviceProfileRow olddpRow, DeviceProfilesV72.DeviceTypeRow newdtRow)
        {
            foreach (DeviceProfilesV10.OnBoardAlarmTagsRow oldOnBoardAlarmTagsRow in olddpRow.GetOnBoardAlarmTagsRows())
            {
                DeviceProfilesV72.OnBoardAlarmTagsRow newOnBoardAlarmTagsRow = newdsDeviceProfile.OnBoardAlarmTags.AddOnBoardAlarmTagsRow(newdtRow);
                foreach (DeviceProfilesV10.OnBoardAlarmTagRow tagsRow in oldOnBoardAlarmTagsRow.GetOnBoardAlarmTagRows())
                {
                    // The alarm type override is set to 0 for every converted onboard alarm.
                    newdsDeviceProfile.OnBoardAlarmTag.AddOnBoardAlarmTagRow(tagsRow.TagID, tagsRow.Type, tagsRow.HasWaveform, tagsRow.On_String, tagsRow.Off_String, 
                        newOnBoardAlarmTagsRow, tagsRow.TagID, false, 0);
                }
            }
        }
        static void UpgradeV10RealtimeTags(DeviceProfilesV72 newdsDeviceProfile, DeviceProfilesV10.DeviceProfileRow olddpRow, DeviceProfilesV72.DeviceTypeRow newdtRow)
        {
            foreach (DeviceProfilesV10.RealTimeTagsRow oldRealtimeTagsRow in olddpRow.GetRealTimeTagsRows())
            {
                DeviceProfilesV72.RealTimeTagsRow newRealtimeTagsRow = newdsDeviceProfile.RealTimeTags.AddRealTimeTagsRow(newdtRow);
                foreach (DeviceProfilesV10.RealTimeTagRow tagsRow in oldRealtimeTagsRow.GetRealTimeTagRows())
                {
                    newdsDeviceProfile.RealTimeTag.AddRealTimeTagRow(tagsRow.TagID, tagsRow.Type, newRealtimeTagsRow, tagsRow.TagID, false);
                }
            }    
        }
        static void UpgradeV10ResetTags(DeviceProfilesV72 newdsDeviceProfile, DeviceProfilesV10.DeviceProfileRow olddpRow, DeviceProfilesV72.DeviceTypeRow newdtRow)
        {
            foreach (DeviceProfilesV10.ResetTagsRow oldResetTagsRow in olddpRow.GetResetTagsRows())
            {
                DeviceProfilesV72.ResetTagsRow newResetTagsRow = newdsDeviceProfile.ResetTags.AddResetTagsRow(newdtRow);
                foreach (DeviceProfilesV10.ResetTagRow tagsRow in oldResetTagsRow.GetResetTagRows())
                {
                    newdsDeviceProfile.ResetTag.AddResetTagRow(tagsRow.TagID, tagsRow.Type, newResetTagsRow, tagsRow.TagID, false);
                }
            }
        }
        static void UpgradeV10PCBasedAlarmTags(DeviceProfilesV72 newdsDeviceProfile, DeviceProfilesV10.DeviceProfileRow olddpRow)
        {
            foreach (DeviceProfilesV10.PCBasedAlarmTagsRow oldPCBasedAlarmTagsRow in olddpRow.GetPCBasedAlarmTagsRows())
            {
                //realtime tag grouping didn't exist so we need to find realtime tag Row
                foreach (DeviceProfilesV10.PCBasedAlarmTagRow pcBasedAlarmTagRow in oldPCBasedAlarmTagsRow.GetPCBasedAlarmTagRows())
                {
                    // V10 linked PC-based alarms by TagID only. An alarm is kept only when exactly
                    // one converted realtime tag has that TagID. When none match or several do, it
                    // is dropped without notice.
                    DeviceProfilesV72.RealTimeTagRow[] rows = newdsDeviceProfile.RealTimeTag.Select(newdsDeviceProfile.RealTimeTag.TagIDColumn.ColumnName + " = '" 
                        + pcBasedAlarmTagRow.TagID.Replace("'", "''") + "'") as DeviceProfilesV72.RealTimeTagRow[];
                    if (rows != null && rows.Length == 1)
                    {
                        // The alarm type override is set to 0, the same as for onboard alarms.
                        newdsDeviceProfile.PCBasedAlarmTag.AddPCBasedAlarmTagRow(rows[0], pcBasedAlarmTagRow.On_String, pcBasedAlarmTagRow.Off_String, 0);
                    }
                }
            }       
        }
        static void UpgradeV10TrendTags(DeviceProfilesV72 newdsDeviceProfile, DeviceProfilesV10.DeviceProfileRow olddpRow)
        {
            foreach (DeviceProfilesV10.TrendTagsRow oldTrendTagsRow in olddpRow.GetTrendTagsRows())
            {
                //realtime tag grouping didn't exist so we need to see relid exists in other realtime row
                foreach (DeviceProfilesV10.TrendTagRow trendTagRow in oldTrendTagsRow.GetTrendTagRows())
                {
                    // Trends follow the same rule: exactly one realtime tag with the TagID,
                    // otherwise the trend is dropped.
                    DeviceProfilesV72.RealTimeTagRow[] rows = newdsDeviceProfile.RealTimeTag.Select(newdsDeviceProfile.RealTimeTag.TagIDColumn.ColumnName + " = '"
                        + trendTagRow.TagID.Replace("'", "''") + "'") as DeviceProfilesV72.RealTimeTagRow[];
                    if (rows != null && rows.Length == 1)
                    {
                        // V10 trends had no trend type, so it is stored as an empty string.
                        newdsDeviceProfile.TrendTag.AddTrendTagRow(rows[0], string.Empty);
                    }
                }
            }     
        }
		#endregion
	} // end of the class clsDeviceProfilesUpgrade
} // end of the namespace
