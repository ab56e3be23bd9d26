/*
 * Upgrades device type XML files from file version 1.0.x or 7.2.x into the current DeviceTypes
 * dataset format, optionally decrypting them on read and encrypting them on write.
 * UpgradeDeviceTypes walks a source directory, and for each file it calls ReadDeviceType and then
 * the directory overload of UpgradeDeviceType, which writes the result under the same file name in
 * the target directory. The core UpgradeDeviceType reads the single Version row's FileVersion and
 * picks a path. A 1.0 dataset is rebuilt as a DeviceTypesV72 by UpgradeV10, which then re-enters
 * the core method. A 7.2 dataset is copied row by row into the target by MergeDeviceTypes and its
 * Merge* helpers, parents before children so that every child row has its parent row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Diagnostics;
using ProfileEditor.Data.Legacy;
using ProfileEditor.Data;
using PowerLogic.Cipher;
using PowerLogic;

namespace ProfileEditor.Business.Legacy
{
    /// <summary>
    /// Stateless apart from the error publisher, so the methods share no data between calls beyond
    /// the datasets passed in.
    /// </summary>
    public static class clsDeviceTypesUpgrade
    {
        #region Private Fields

        /// <summary>
        /// Receives the error message when the directory overload of UpgradeDeviceType catches an
        /// exception; no other method publishes through it.
        /// </summary>
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher(
            "PowerLogic", "ProfileEditor.UserControls");
        #endregion

        #region Public Methods

        /// <summary>
        /// Chooses the upgrade path from the dataset's FileVersion, which must have three
        /// dot-separated parts: "1.0.3" goes to UpgradeV10, "7.2.5" goes straight to
        /// MergeDeviceTypes, and "7.3.0", "2.0.0" or "1.0" return false. pFileInfo and pFEM are
        /// used only by the 1.0 path.
        /// </summary>
        public static bool UpgradeDeviceType( 
            System.Data.DataSet pDeviceType,
            DeviceTypes pDeviceTypes,
            System.IO.FileInfo pFileInfo,
            int pFEM,
            PowerLogic.Cipher.StrongCipher cipher)
        {
            DataSet ds = pDeviceType;

            if (ds == null
                || pDeviceTypes == null)
            {
                return false;
            }

            // The Version table must have exactly one row, so an empty dataset, such as one whose
            // file failed to read, returns false here.
            if (!ds.Tables.Contains("Version")
                || !ds.Tables["Version"].Columns.Contains("FileVersion")
                || ds.Tables["Version"].Rows.Count != 1)
            {
                return false;
            }

            object fileVersionValue = ds.Tables["Version"].Rows[0]["FileVersion"];

            if (fileVersionValue == null)
            {
                return false;
            }

            // The value is converted with ToString, so a DBNull value gives an empty string that
            // splits into one part and fails the length check below.
            string[] fileVersion = fileVersionValue.ToString().Split('.');

            if (fileVersion.Length != 3)
            {
                return false;
            }

            switch (fileVersion[0])
            {
                case "1":
                    switch (fileVersion[1])
                    {
                        case "0":
                            return(UpgradeV10(pDeviceType, pDeviceTypes, pFileInfo, pFEM, cipher));
                        default:
                            return false;
                    }
                case "7":
                    switch (fileVersion[1])
                    {
                        case "2":
                            break;
                        default:
                            return false;
                    }
                    // Only 7.2 leaves the switch; every other major and minor pair has already
                    // returned.
                    break;
                default:
                    return false;
            }

            return MergeDeviceTypes(pDeviceType, pDeviceTypes);
        }

        /// <summary>
        /// Upgrades one dataset into a new DeviceTypes instance and writes it to pDirectoryTo under
        /// the source file's name. The cipher must be non-null even when no encryption is done.
        /// </summary>
        public static bool UpgradeDeviceType(  
            DataSet pDeviceType,
            System.IO.FileInfo pFileInfo,
            int pFEM,
            DirectoryInfo pDirectoryTo,
            PowerLogic.Cipher.StrongCipher cipher)
        {
            if (pDirectoryTo == null
                || !pDirectoryTo.Exists
                || pFileInfo == null
                || cipher == null)
            {
                return false;
            }

            try
            {
                // A fresh target dataset for each file keeps rows from earlier files out of this
                // output.
                using (DeviceTypes newdsDeviceType = new DeviceTypes())
                {
                    if (!UpgradeDeviceType(pDeviceType, newdsDeviceType, pFileInfo, pFEM, cipher))
                    {
                        return false;
                    }

                    // The path is built with a backslash separator, not Path.Combine.
                    newdsDeviceType.WriteXml(pDirectoryTo.FullName + @"\" + pFileInfo.Name);

                    // C_TO_E and E_TO_E are the modes whose output is encrypted, so the file is
                    // first written as plain XML and then encrypted in place.
                    if (pFEM == StrongCipher.C_TO_E
                        || pFEM == StrongCipher.E_TO_E)
                    {
                        cipher.EncryptFile(
                            pDirectoryTo.FullName + @"\" + pFileInfo.Name);
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from the upgrade, the write or the encryption is published with
                // the full source path and ends in false, so the directory loop can carry on with
                // the next file.
                _ePublisher.Publish(
                    new PMOApplicationException(
                        "clsDeviceTypesUpgrade - UpgradeDeviceType(): Error upgrading "
                        + pFileInfo.FullName + "\r\n"
                        + e.Message, EventLogEntryType.Error));
                return false;
            }

            return true;
        }

        /// <summary>Performs a device type upgrade.
        /// </summary>
        /// <param name="pDirectoryFrom">Source directory of the device type files.</param>
        /// <param name="pFEM">File encryption mode.  
        /// Should be one of the following fields of StrongCipher: 
        /// UNENCRYPTED, E_TO_E, C_TO_E, E_TO_C.</param>
        /// <exception cref="ArgumentNullException" />
        public static bool UpgradeDeviceTypes(
            DirectoryInfo pDirectoryFrom,
            DirectoryInfo pDirectoryTo,
            int pFEM,
            PowerLogic.Cipher.StrongCipher cipher)
        {
            if (pDirectoryFrom == null)
            {
                throw new ArgumentNullException("pDirectoryFrom");
            }

            if (pDirectoryTo == null)
            {
                throw new ArgumentNullException("pDirectoryTo");
            }

            // Holds the names of failed files, and the Contains check keeps each name once. Only
            // the count is used for the result.
            List<string> wereNotUpgradeable = new List<string>();

            if (pDirectoryFrom.Exists)
            {
                foreach (FileInfo fi in pDirectoryFrom.GetFiles("*.xml"))
                {
                    using (DeviceTypes newdsDeviceType = new DeviceTypes())
                    {
                        // The result of ReadDeviceType is not checked here. A file that could not
                        // be read leaves the Version table empty, which the core UpgradeDeviceType
                        // rejects.
                        ReadDeviceType(fi, newdsDeviceType, pFEM, cipher);

                        if (!UpgradeDeviceType(newdsDeviceType, fi, pFEM, pDirectoryTo, cipher))
                        {
                            if (!wereNotUpgradeable.Contains(fi.Name))
                            {
                                wereNotUpgradeable.Add(fi.Name);
                            }
                        }
                    }
                }
            }

            if (wereNotUpgradeable.Count > 0)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region Private Upgrade Methods

        /// <summary>
        /// Hands back a new DeviceTypesV10. The finally block disposes the instance only if
        /// something throws between its construction and the handoff to result, which clears
        /// newDeviceType.
        /// </summary>
        private static DeviceTypesV10 GetV10Instance()
        {
            DeviceTypesV10 newDeviceType = null;
            DeviceTypesV10 result = null;

            try
            {
                newDeviceType = new DeviceTypesV10();

                result = newDeviceType;
                newDeviceType = null;
            }
            finally
            {
                if (newDeviceType != null)
                {
                    newDeviceType.Dispose();
                }
            }

            return result;
        }

        /// <summary>Merges the given device type into the new one.
        /// </summary>
        public static bool MergeDeviceTypes(
            DataSet pDeviceTypesFrom, DeviceTypes pDeviceTypesTo)
        {
            if (pDeviceTypesFrom == null)
            {
                throw new ArgumentNullException("pDeviceTypesFrom");
            }

            if (pDeviceTypesTo == null)
            {
                throw new ArgumentNullException("pDeviceTypesTo");
            }

            bool result = false;

            // Merging into a typed DeviceTypes first turns a plain DataSet into typed rows, so the
            // relations used by GetVersionRows, GetDriverRows and the like are there.
            using (DeviceTypes openedFile = new DeviceTypes())
            {
                try
                {
                    openedFile.Merge(pDeviceTypesFrom);
                }
                catch
                {
                    return false;
                }

                // Committing the target first means the RejectChanges below rolls back only the
                // rows added by this call and keeps earlier content.
                pDeviceTypesTo.AcceptChanges();

                foreach (DeviceTypes.DeviceTypeRow dtRow in openedFile.DeviceType.Rows)
                {
                    // result is overwritten on each pass, so it reflects only the last device type
                    // row. With no rows it stays false and the target is rolled back.
                    result = MergeDeviceType(pDeviceTypesTo, dtRow);
                }
            }

            if (!result)
            {
                pDeviceTypesTo.RejectChanges();
            }

            return result;
        }

        /// <summary>
        /// Adds one device type and all its children to the target and returns true only if the old
        /// row had at least one driver and the new device type received tag rows. For example, a
        /// device type with tags but no driver returns false.
        /// </summary>
        private static bool MergeDeviceType(
            DeviceTypes pDeviceTypesTo, DeviceTypes.DeviceTypeRow olddtRow)
        {
            bool devTypeImport = false;

            // The device type row has to exist before the version, tag and driver rows that
            // reference it can be added.
            DeviceTypes.DeviceTypeRow newdtRow = pDeviceTypesTo.DeviceType
                .AddDeviceTypeRow(
                olddtRow.DeviceTypeDisplayName, 
                olddtRow.DeviceTypeName, 
                olddtRow.Category, 
                olddtRow.Subcategory, 
                olddtRow.Custom, 
                olddtRow.Locked);

            //Merge Version Table
            foreach (DeviceTypes.VersionRow vRow in olddtRow.GetVersionRows())
            {
                pDeviceTypesTo.Version.AddVersionRow(
                    newdtRow, vRow.ProductVersion, vRow.FileVersion);
            }

            //Merge Tag Table
            foreach (DeviceTypes.TagRow tRow in olddtRow.GetTagRows())
            {
                pDeviceTypesTo.Tag.AddTagRow(newdtRow, tRow.TagID, tRow.Type);
            }

            //Merge Driver Table in correct foreign key order
            foreach (DeviceTypes.DriverRow drow in olddtRow.GetDriverRows())
            {
                // The value is computed inside the driver loop, so a device type with no drivers
                // keeps the initial false.
                devTypeImport = newdtRow.GetTagRows().Length != 0;

                //Merge Driver row
                DeviceTypes.DriverRow newdriverRow = pDeviceTypesTo.Driver.AddDriverRow(
                    newdtRow, drow.DriverName, drow.Custom, drow.Locked);

                //Merge Control Tags with driverRow
                MergeControlRows(
                    pDeviceTypesTo, drow, newdriverRow);

                //Merge Functional Addressing rows with driverRow
                MergeFunctionalAddressingRows(
                    pDeviceTypesTo, drow, newdriverRow);

                //Merge Invalid Tag rows with driverRow
                MergeInvalidTagRows(
                    pDeviceTypesTo, drow, newdriverRow);

                //Merge OnBoard rows with driverRow
                MergeOnBoardRows(
                    pDeviceTypesTo, drow, newdriverRow);

                //Merge Parameter rows with driverRow
                MergeParameterRows(
                    pDeviceTypesTo, drow, newdriverRow);

                //Merge RealTime rows with driverRow
                MergeRealTimeRows(
                    pDeviceTypesTo, drow, newdriverRow);

                //Merge Reset rows with driverRow
                MergeResetRows(
                    pDeviceTypesTo, drow, newdriverRow);

                //Merge Variable rows with driverRow
                MergeVariableRows(
                    pDeviceTypesTo, drow, newdriverRow);
            }

            return devTypeImport;
        }

        /// <summary>
        /// Copies control tags under the new driver. NormallyClosed is first set to false as a
        /// placeholder and then replaced by the source value or by null, so a missing value in the
        /// source stays missing.
        /// </summary>
        private static void MergeControlRows(
            DeviceTypes pDeviceTypesTo,
            DeviceTypes.DriverRow olddriverRow,
            DeviceTypes.DriverRow newdriverRow)
        {
            foreach (DeviceTypes.ControlTagRow ctRow in olddriverRow.GetControlTagRows())
            {
                DeviceTypes.ControlTagRow newcontrolRow
                    = pDeviceTypesTo.ControlTag.AddControlTagRow(ctRow.OnCommand, ctRow.OffCommand,
                    ctRow.TagID, ctRow.Type, newdriverRow, false, ctRow.Overridden_Data_Type);

                if (ctRow.IsNormallyClosedNull())
                {
                    newcontrolRow.SetNormallyClosedNull();
                }
                else
                {
                    newcontrolRow.NormallyClosed = ctRow.NormallyClosed;
                }
                
                // An empty override type is stored as null rather than as an empty string.
                if (String.IsNullOrEmpty(newcontrolRow.Overridden_Data_Type))
                {
                    newcontrolRow.SetOverridden_Data_TypeNull();
                }
            }
        }

        /// <summary>
        /// Copies each functional addressing row under the new driver, field for field.
        /// </summary>
        private static void MergeFunctionalAddressingRows(
            DeviceTypes pDeviceTypesTo,
            DeviceTypes.DriverRow olddriverRow,
            DeviceTypes.DriverRow newdriverRow)
        {
            foreach (DeviceTypes.FunctionalAddressingRow faRow in
                olddriverRow.GetFunctionalAddressingRows())
            {
                pDeviceTypesTo.FunctionalAddressing.AddFunctionalAddressingRow(
                    newdriverRow,
                    faRow.TagID,
                    faRow.Type,
                    faRow.Option,
                    faRow.CodeBody,
                    faRow.ReturnStatement,
                    faRow.VariablesUsed);
            }
        }

        /// <summary>
        /// Copies invalid tag entries, keyed by tag ID and type, under the new driver.
        /// </summary>
        private static void MergeInvalidTagRows(
            DeviceTypes pDeviceTypesTo,
            DeviceTypes.DriverRow olddriverRow,
            DeviceTypes.DriverRow newdriverRow)
        {
            foreach (DeviceTypes.InvalidTagRow itRow in olddriverRow.GetInvalidTagRows())
            {
                pDeviceTypesTo.InvalidTag.AddInvalidTagRow(itRow.TagID, itRow.Type, newdriverRow);
            }
        }

        /// <summary>
        /// Copies on-board alarm tags with their addresses under the new driver.
        /// </summary>
        private static void MergeOnBoardRows(
            DeviceTypes pDeviceTypesTo,
            DeviceTypes.DriverRow olddriverRow,
            DeviceTypes.DriverRow newdriverRow)
        {
            foreach (DeviceTypes.OnBoardAlarmTagRow obRow in olddriverRow.GetOnBoardAlarmTagRows())
            {
                pDeviceTypesTo.OnBoardAlarmTag.AddOnBoardAlarmTagRow(
                    obRow.Address, obRow.TagID, obRow.Type, newdriverRow);
            }
        }

        /// <summary>
        /// Copies both the Parameters rows and the DriverParam rows, which are kept by section and
        /// name, under the new driver.
        /// </summary>
        private static void MergeParameterRows(
            DeviceTypes pDeviceTypesTo,
            DeviceTypes.DriverRow olddriverRow,
            DeviceTypes.DriverRow newdriverRow)
        {
            foreach (DeviceTypes.ParametersRow pRow in olddriverRow.GetParametersRows())
            {
                pDeviceTypesTo.Parameters.AddParametersRow(newdriverRow,
                    pRow.Name, pRow.Value, pRow.UserDefined, pRow.Source);
            }

            foreach ( DeviceTypes.DriverParamRow dpRow in olddriverRow.GetDriverParamRows() )
            {
                pDeviceTypesTo.DriverParam.AddDriverParamRow(
                    newdriverRow, dpRow.Section, dpRow.Name, dpRow.Value);
            }
        }

        /// <summary>
        /// Copies real-time tags with their scaling and deadband values. Each of the six optional
        /// text columns that comes through empty is set to null, so "" in the source becomes a null
        /// value in the target.
        /// </summary>
        private static void MergeRealTimeRows(
            DeviceTypes pDeviceTypesTo,
            DeviceTypes.DriverRow olddriverRow,
            DeviceTypes.DriverRow newdriverRow)
        {
            foreach (DeviceTypes.RealTimeTagRow rtRow in olddriverRow.GetRealTimeTagRows())
            {
                DeviceTypes.RealTimeTagRow newRealTimeRow = 
                    pDeviceTypesTo.RealTimeTag.AddRealTimeTagRow(rtRow.Address,
                    rtRow.TagID, rtRow.Type, newdriverRow, rtRow.Eng_Full,
                    rtRow.Eng_Zero, rtRow.Raw_Full, rtRow.Raw_Zero,
                    rtRow.Deadband, rtRow.Overridden_Data_Type);

                if (String.IsNullOrEmpty(newRealTimeRow.Eng_Full))
                {
                    newRealTimeRow.SetEng_FullNull();
                }

                if (String.IsNullOrEmpty(newRealTimeRow.Eng_Zero))
                {
                    newRealTimeRow.SetEng_ZeroNull();
                }

                if (String.IsNullOrEmpty(newRealTimeRow.Raw_Full))
                {
                    newRealTimeRow.SetRaw_FullNull();
                }

                if (String.IsNullOrEmpty(newRealTimeRow.Raw_Zero))
                {
                    newRealTimeRow.SetRaw_ZeroNull();
                }

                if (String.IsNullOrEmpty(newRealTimeRow.Deadband))
                {
                    newRealTimeRow.SetDeadbandNull();
                }

                if (String.IsNullOrEmpty(newRealTimeRow.Overridden_Data_Type))
                {
                    newRealTimeRow.SetOverridden_Data_TypeNull();
                }
            }
        }

        /// <summary>
        /// Copies reset tags under the new driver and turns an empty override type into null, as
        /// the control tag copy does.
        /// </summary>
        private static void MergeResetRows(
            DeviceTypes pDeviceTypesTo,
            DeviceTypes.DriverRow olddriverRow,
            DeviceTypes.DriverRow newdriverRow)
        {
            foreach (DeviceTypes.ResetTagRow rsRow in olddriverRow.GetResetTagRows())
            {
                DeviceTypes.ResetTagRow newresetRow
                    = pDeviceTypesTo.ResetTag.AddResetTagRow(rsRow.Command,
                    rsRow.TagID, rsRow.Type, newdriverRow, rsRow.Overridden_Data_Type);
    
                if (String.IsNullOrEmpty(newresetRow.Overridden_Data_Type))
                {
                    newresetRow.SetOverridden_Data_TypeNull();
                }
            }
        }

        /// <summary>
        /// Copies variable definitions, including the validation pattern, test value and help text,
        /// under the new driver.
        /// </summary>
        private static void MergeVariableRows(
            DeviceTypes pDeviceTypesTo,
            DeviceTypes.DriverRow olddriverRow,
            DeviceTypes.DriverRow newdriverRow)
        {
            foreach (DeviceTypes.VariablesRow vRow in olddriverRow.GetVariablesRows())
            {
                pDeviceTypesTo.Variables.AddVariablesRow(newdriverRow, vRow.Name,
                    vRow.Description, vRow.ValRegEx, vRow.TestValue, vRow.HelpText);
            }
        }

        #endregion

        #region Private Read Methods

        /// <summary>
        /// Fills pDeviceType from the file and returns false on any exception. E_TO_C and E_TO_E
        /// mean the source is encrypted, so the file is decrypted to a stream first, and every
        /// other mode reads the file as it is.
        /// </summary>
        private static bool ReadDeviceType(
            System.IO.FileInfo pFileInfo,
            DataSet pDeviceType,
            int pFEM,
            PowerLogic.Cipher.StrongCipher cipher)
        {
            try
            {
                if (pFEM == StrongCipher.E_TO_C
                    || pFEM == StrongCipher.E_TO_E)
                {
                    DataSetHelper.ReadXmlSecure(pDeviceType, cipher.DecryptStream
                        (pFileInfo.FullName));
                }
                else
                {
                    DataSetHelper.ReadXmlSecure(pDeviceType, pFileInfo.FullName);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Passing a null file and a mode of -1 makes a 1.0 dataset take UpgradeV10's in-memory
        /// merge branch instead of re-reading a file, and -1 matches none of the encryption modes.
        /// </summary>
        private static bool UpgradeDeviceType(
            DataSet pDeviceType,
            DeviceTypes pDeviceTypes,
            PowerLogic.Cipher.StrongCipher cipher)
        {
            return (UpgradeDeviceType(pDeviceType, pDeviceTypes, null, -1,
                cipher));
        }

        #endregion

        #region Private V1.0 Upgrade Methods

        /// <summary>
        /// Upgrades a 1.0 version device type to 7.2 and then merges upgraded device type into the new one.
        /// </summary>
        /// <param name="pDeviceType">The dataset to upgrade.</param>
        /// <param name="pDeviceTypesTo">DeviceTypes instance of the dataset.</param>
        /// <param name="pFileInfo">File to read from.</param>
        /// <param name="pFEM">File encryption mode.</param>
        /// <param name="cipher">File encryption/decryption provider.</param>
        /// <returns>Indicating if the upgrade process is sucessful.</returns>
        private static bool UpgradeV10(
            DataSet pDeviceType,
            DeviceTypes pDeviceTypesTo,
            System.IO.FileInfo pFileInfo,
            int pFEM,
            PowerLogic.Cipher.StrongCipher cipher)
        {
            // Declared outside the try so that the finally block can dispose whichever V1.0
            // instance it ends up holding.
            DeviceTypesV10 oldds = null; // 1.0

            try
            {
                oldds = GetV10Instance();

                // With no file, the given dataset is merged into the V1.0 schema. With a file, the
                // file is read again into a V1.0-typed copy so that its rows come back typed as
                // DeviceTypesV10.
                if (pFileInfo == null)
                {
                    oldds.Merge(pDeviceType);
                }
                else
                {
                    // Copying the empty V1.0 instance gives a dataset with the V1.0 schema for
                    // ReadDeviceType to fill.
                    System.Data.DataSet oldDataSet = oldds.Copy();

                    if (!ReadDeviceType(pFileInfo, oldDataSet, pFEM, cipher))
                    {
                        return false;
                    }

                    // If the copy is not a DeviceTypesV10, the typed V1.0 rows cannot be walked,
                    // so the upgrade fails.
                    oldds = oldDataSet as DeviceTypesV10;

                    if (oldds == null)
                    {
                        return false;
                    }
                }

                /*
                Upgrade from 1.0 to 7.2
                ------------------------
                1.0 Version="1.0.0" FileVersion="1.0.0"
                7.2 Version="1.0.0" FileVersion="7.2.x"
                */

                using (DeviceTypesV72 newds = new DeviceTypesV72()) // 7.2
                {
                    // Each 1.0 device type row becomes one 7.2 device type with exactly one
                    // driver, whose name comes from the old row's Driver column. The tag upgrades
                    // below all hang their rows on that one driver.
                    foreach (DeviceTypesV10.DeviceTypeRow oldRow in oldds.DeviceType.Rows)
                    {
                        // Create a new 7.2 device type row
                        DeviceTypesV72.DeviceTypeRow newdtRow
                            = newds.DeviceType.AddDeviceTypeRow(oldRow.DeviceTypeDisplayName,
                            oldRow.DeviceTypeName, oldRow.Category, oldRow.Subcategory, oldRow.Custom,
                            oldRow.Locked);

                        // Create a new 7.2 driver row
                        DeviceTypesV72.DriverRow newDriverRow
                            = newds.Driver.AddDriverRow(newdtRow, oldRow.Driver, oldRow.Custom, oldRow.Locked);

                        // Upgrade Version row
                        UpgradeV10VersionRow(newds, oldRow, newdtRow);

                        // The order of these calls sets the order of the Tag rows: real-time
                        // first, then on-board alarm, control and reset.
                        UpgradeV10RealTimeTags(newds, oldRow, newdtRow, newDriverRow);

                        UpgradeV10OBAlarmTags(newds, oldRow, newdtRow, newDriverRow);

                        UpgradeV10ControlTags(newds, oldRow, newdtRow, newDriverRow);

                        UpgradeV10ResetTags(newds, oldRow, newdtRow, newDriverRow);
                    }

                    // The copy is taken because newds is disposed when the using block ends.
                    // Reassigning the parameter changes only the local reference, not the caller's
                    // dataset.
                    pDeviceType = newds.Copy();
                }
            }
            catch
            {
                // Any failure while building the 7.2 data returns false, and the finally block
                // still disposes oldds.
                return false;
            }
            finally
            {
                if (oldds != null)
                {
                    oldds.Dispose();
                }
            }

            // The rebuilt dataset carries FileVersion "7.2.x", so the core method now sends it to
            // MergeDeviceTypes. Its Version table must still hold exactly one row, which means a
            // single device type.
            return UpgradeDeviceType(pDeviceType, pDeviceTypesTo, cipher);
        }

        /// <summary>
        /// Flattens the V1.0 reset tag groups into 7.2 rows. Each tag gets a Tag row under the
        /// device type and a ResetTag row under the driver.
        /// </summary>
        private static void UpgradeV10ResetTags(
            DeviceTypesV72 newdsDeviceType,
            DeviceTypesV10.DeviceTypeRow olddtRow,
            DeviceTypesV72.DeviceTypeRow newdtRow,
            DeviceTypesV72.DriverRow newDriverRow)
        {
            // If the old device type has any InvalidGroups rows, every tag handled by this method
            // also gets an InvalidTag row. The same rule is used in the other three tag upgrades.
            bool createInvalidTag = (olddtRow.GetInvalidGroupsRows().Length != 0);

            foreach (DeviceTypesV10.ResetTagsRow resetTagsGroup in olddtRow.GetResetTagsRows())
            {
                foreach (DeviceTypesV10.ResetTagRow oldresetRow in resetTagsGroup.GetResetTagRows())
                {
                    // Create 7.2 Tag Row
                    newdsDeviceType.Tag.AddTagRow(newdtRow, oldresetRow.TagID, oldresetRow.Type);

                    // Create new 7.2 Reset Row
                    newdsDeviceType.ResetTag.AddResetTagRow(oldresetRow.Command, oldresetRow.TagID
                        , oldresetRow.Type, newDriverRow, oldresetRow.Overridden_Data_Type);

                    // Create new 7.2 InvalidTag Row
                    if (createInvalidTag)
                    {
                        newdsDeviceType.InvalidTag.AddInvalidTagRow(oldresetRow.TagID,
                            oldresetRow.Type, newDriverRow);
                    }
                }
            }
        }

        /// <summary>
        /// Flattens the V1.0 control tag groups, adding a Tag row and a ControlTag row for each
        /// tag. NormallyClosed is handled as in MergeControlRows, so a null value stays null.
        /// </summary>
        private static void UpgradeV10ControlTags(
            DeviceTypesV72 newdsDeviceType,
            DeviceTypesV10.DeviceTypeRow olddtRow,
            DeviceTypesV72.DeviceTypeRow newdtRow,
            DeviceTypesV72.DriverRow newDriverRow)
        {
            bool createInvalidTag = (olddtRow.GetInvalidGroupsRows().Length != 0);

            foreach (DeviceTypesV10.ControlTagsRow controlTagsGroup in olddtRow.GetControlTagsRows())
            {
                foreach (DeviceTypesV10.ControlTagRow oldcontrolRow in controlTagsGroup.GetControlTagRows())
                {
                    // Create 7.2 Tag Row
                    newdsDeviceType.Tag.AddTagRow(newdtRow, oldcontrolRow.TagID, oldcontrolRow.Type);

                    // Create new 7.2 Control Row
                    DeviceTypesV72.ControlTagRow newcontrolRow
                        = newdsDeviceType.ControlTag.AddControlTagRow(oldcontrolRow.OnCommand,
                        oldcontrolRow.OffCommand, oldcontrolRow.TagID, oldcontrolRow.Type, newDriverRow,
                        false, oldcontrolRow.Overridden_Data_Type);

                    if (oldcontrolRow.IsNormallyClosedNull())
                    {
                        newcontrolRow.SetNormallyClosedNull();
                    }
                    else
                    {
                        newcontrolRow.NormallyClosed = oldcontrolRow.NormallyClosed;
                    }


                    // Create new 7.2 InvalidTag Row
                    if (createInvalidTag)
                    {
                        newdsDeviceType.InvalidTag.AddInvalidTagRow(oldcontrolRow.TagID,
                            oldcontrolRow.Type, newDriverRow);
                    }
                }
            }
        }

        /// <summary>
        /// Flattens the V1.0 on-board alarm tag groups, keeping each tag's address on the new
        /// OnBoardAlarmTag row.
        /// </summary>
        private static void UpgradeV10OBAlarmTags(
            DeviceTypesV72 newdsDeviceType,
            DeviceTypesV10.DeviceTypeRow olddtRow,
            DeviceTypesV72.DeviceTypeRow newdtRow,
            DeviceTypesV72.DriverRow newDriverRow)
        {
            bool createInvalidTag = (olddtRow.GetInvalidGroupsRows().Length != 0);

            foreach (DeviceTypesV10.OnBoardAlarmTagsRow onboardTagsGroup in olddtRow.GetOnBoardAlarmTagsRows())
            {
                foreach (DeviceTypesV10.OnBoardAlarmTagRow oldonboardRow in onboardTagsGroup.GetOnBoardAlarmTagRows())
                {
                    // Create 7.2 Tag Row
                    newdsDeviceType.Tag.AddTagRow(newdtRow, oldonboardRow.TagID, oldonboardRow.Type);

                    // Create new 7.2 OnBoardAlarm Row
                    newdsDeviceType.OnBoardAlarmTag.AddOnBoardAlarmTagRow(oldonboardRow.Address,
                        oldonboardRow.TagID, oldonboardRow.Type, newDriverRow);

                    // Create new 7.2 InvalidTag Row
                    if (createInvalidTag)
                    {
                        newdsDeviceType.InvalidTag.AddInvalidTagRow(oldonboardRow.TagID,
                            oldonboardRow.Type, newDriverRow);
                    }
                }
            }
        }

        /// <summary>
        /// Flattens the V1.0 real-time tag groups and copies the scaling, deadband and override
        /// values as they are. MergeRealTimeRows later turns empty values into nulls.
        /// </summary>
        private static void UpgradeV10RealTimeTags(
            DeviceTypesV72 newdsDeviceType,
            DeviceTypesV10.DeviceTypeRow olddtRow,
            DeviceTypesV72.DeviceTypeRow newdtRow,
            DeviceTypesV72.DriverRow newDriverRow)
        {
            bool createInvalidTag = (olddtRow.GetInvalidGroupsRows().Length != 0);

            foreach (DeviceTypesV10.RealTimeTagsRow realTimeTagsGroup in olddtRow.GetRealTimeTagsRows())
            {
                foreach (DeviceTypesV10.RealTimeTagRow oldrealtimeRow in realTimeTagsGroup.GetRealTimeTagRows())
                {
                    // Create 7.2 Tag Row
                    newdsDeviceType.Tag.AddTagRow(newdtRow, oldrealtimeRow.TagID, oldrealtimeRow.Type);

                    // Create new 7.2 RealTime row
                    newdsDeviceType.RealTimeTag.AddRealTimeTagRow(oldrealtimeRow.Address,
                        oldrealtimeRow.TagID, oldrealtimeRow.Type, newDriverRow,
                        oldrealtimeRow.Eng_Full,
                        oldrealtimeRow.Eng_Zero, oldrealtimeRow.Raw_Full,
                        oldrealtimeRow.Raw_Zero, oldrealtimeRow.Deadband,
                        oldrealtimeRow.Overridden_Data_Type);

                    // Create new 7.2 InvalidTag Row
                    if (createInvalidTag)
                    {
                        newdsDeviceType.InvalidTag.AddInvalidTagRow(oldrealtimeRow.TagID,
                            oldrealtimeRow.Type, newDriverRow);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the single 7.2 version row and keeps only the release part of the old
        /// FileVersion. For example, "1.0.4" becomes "7.2.4", while a missing row or a value
        /// without three parts, such as "1.0", becomes "7.2.0".
        /// </summary>
        private static void UpgradeV10VersionRow(
            DeviceTypesV72 newdsDeviceType,
            DeviceTypesV10.DeviceTypeRow olddtRow,
            DeviceTypesV72.DeviceTypeRow newdtRow)
        {
            DeviceTypesV10.VersionRow[] vRows = olddtRow.GetVersionRows();

            string release = "0";
            if (vRows.Length != 0)
            {
                // get the first row value
                string[] fileVersion = vRows[0].FileVersion.Split('.');

                if (fileVersion.Length == 3)
                {
                    release = fileVersion[2];
                }
            }

            // create a V7.2 version
            newdsDeviceType.Version.AddVersionRow(newdtRow, "1.0.0",
                "7.2." + release);
        }

        #endregion
    }
}
