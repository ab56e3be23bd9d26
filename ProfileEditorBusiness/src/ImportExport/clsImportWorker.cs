/*
 * Reads an SCL file into a cached clsSCLFile and builds a three-level import tree from the report
 * control block filters still in the shared filter list: one device type per IED, then
 * LogicalDevice/LogicalNode groups, then tags. It then matches each item to existing device types
 * and tags, lets the wizard's tree view change those matches, and saves the result into the device
 * type and custom tag data sets. ReadFile caches by full path and resets the filter list when the
 * path changes, so the filters the page edits survive only while StartImport reads the same file.
 * Every ImportItemBase holds its leaf, match row, import row and flags; UpdateStatus recomputes
 * statuses from those flags, children first, after each change, and SetImages turns them into
 * image indexes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using PowerLogic;
using ProfileEditor.Data;

namespace ProfileEditor.Business.ImportExport
{
    /// <summary>
    /// The import worker of the wizard. It reads IEC 61850 SCL files (.icd, .cid, .scd): a device
    /// type per IED, with the data the user's report control block or functional constraint
    /// filters keep as its tags, matched to existing device types by name and to existing tags
    /// by IEC name (FullIECTagName). The other file types are formats no public document
    /// describes; they are not sensed or read.
    /// </summary>
    public class clsImportWorker : IImportWorker
    {
        #region Private Fields
        /// <summary>
        /// Driver name given to created device types, and preferred when picking the driver that
        /// tag addresses go under.
        /// </summary>
        private const string IEC61850_DRIVER = "IEC61850";

        /// <summary>
        /// Shared by all instances; StartImport publishes the exceptions it catches through it.
        /// </summary>
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor");

        /// <summary>
        /// None until SetImporter runs; this class only ever sets Ed50Import or None.
        /// </summary>
        private ImportExportFileType _eImportType = ImportExportFileType.None;
        /// <summary>
        /// Cleared by SetImporter and at the start of StartImport; set true only after the tree is
        /// built and matched.
        /// </summary>
        private bool _bImportStartSuccess;
        private string _strErrorText = string.Empty;
        private ImportTemplates _importTemplates;
        /// <summary>
        /// The last file read, cached by full path in ReadFile; GetErrors, GetProperties,
        /// SenseFileType and StartImport all go through it.
        /// </summary>
        private clsSCLFile _sclFile;
        /// <summary>
        /// Built lazily by GetDeviceRcbFilters and set to null when another file is read; the
        /// wizard removes entries from this same list to drop them.
        /// </summary>
        private List<ImportFilterBase> _lstFilters;
        /// <summary>
        /// The root leaf is named after the file; its children are device types, their children
        /// LogicalDevice/LogicalNode groups, and the groups' children tags. Null until StartImport
        /// gets past reading.
        /// </summary>
        private Tree<IImportItem> _tree;
        private List<Units.UnitRow> _lstImportUnits = new List<Units.UnitRow>();
        private List<Units.UnitRow> _lstImportBaseUnits = new List<Units.UnitRow>();
        #endregion

        #region Events
        /// <summary>
        /// Raised through RaiseStatus with progress text while StartImport runs, so handlers can be
        /// called off the UI thread.
        /// </summary>
        public event EventHandler<ImportStatusMessageChangedArgs> ImportStatusMessageChanged;
        #endregion

        #region Properties
        public ImportExportFileType ImportType
        {
            get { return _eImportType; }
        }

        public bool ImportStartSuccess
        {
            get { return _bImportStartSuccess; }
        }

        public string ErrorText
        {
            get { return _strErrorText; }
        }

        public string ImportFilePath
        {
            get { return (_sclFile == null) ? string.Empty : _sclFile.Path; }
        }

        /// <summary>
        /// SCL files carry no units, so these stay empty.
        /// </summary>
        public List<Units.UnitRow> ImportUnits
        {
            get { return _lstImportUnits; }
        }

        public List<Units.UnitRow> ImportBaseUnits
        {
            get { return _lstImportBaseUnits; }
        }
        #endregion

        #region File Methods
        public IEnumerable<clsDisplayInfo> GetErrors(FileInfo file)
        {
            List<clsDisplayInfo> lstErrors = new List<clsDisplayInfo>();
            // ReadFile caches, so checking errors, properties and file type on one file parses it
            // only once.
            string strError = ReadFile(file).Error;

            // A null Error means the file parsed as SCL, and the list is then left empty.
            if (strError != null)
            {
                lstErrors.Add(new clsDisplayInfo(file.Name, strError));
            }

            return lstErrors;
        }

        public IEnumerable<clsDisplayInfo> GetProperties(FileInfo file)
        {
            return ReadFile(file).GetProperties();
        }

        /// <summary>
        /// An SCL file is sensed as MeterFirmware, the file type whose start sets the importer and
        /// goes on to the next page; SetImporter then selects the SCL import. Anything else is
        /// None.
        /// </summary>
        public ImportExportFileType SenseFileType(FileInfo file)
        {
            // Reading here also caches the file and resets the filter list for the later steps.
            return (ReadFile(file).Error == null) ? ImportExportFileType.MeterFirmware : ImportExportFileType.None;
        }

        public void SetImportTemplates(ImportTemplates templates)
        {
            _importTemplates = templates;
        }

        /// <summary>
        /// Sets the import of the sensed file type: MeterFirmware (an SCL file) gives the SCL
        /// import, Ed50Import; the other types are not read, so they give None.
        /// </summary>
        public void SetImporter(ImportExportFileType fileType)
        {
            // Example: MeterFirmware becomes Ed50Import, and every other type, None included,
            // becomes None; the start flag is cleared so an earlier start does not count for the
            // new importer.
            _eImportType = (fileType == ImportExportFileType.MeterFirmware) ? ImportExportFileType.Ed50Import : ImportExportFileType.None;
            _bImportStartSuccess = false;
        }

        /// <summary>
        /// The report control blocks of the sensed file, the same list on every call, so what the
        /// filter page removes from it is left out of the import.
        /// </summary>
        public List<ImportFilterBase> GetDeviceRcbFilters()
        {
            // Built once per file, since ReadFile nulls the list on a new path. Null is returned
            // when no file is read or the file has an error.
            if (_lstFilters == null && _sclFile != null && _sclFile.Error == null)
            {
                // Cast to the base type for the filter page; the list object itself is kept, so
                // removals from it persist.
                _lstFilters = _sclFile.GetFilters().Cast<ImportFilterBase>().ToList();
            }

            return _lstFilters;
        }

        public void StartImport(string path, ImportTemplates templates)
        {
            SetImportTemplates(templates);
            StartImport(path);
        }

        /// <summary>
        /// Builds the import tree of the file from the filters left in GetDeviceRcbFilters, and
        /// matches it. Runs on the wizard's background thread.
        /// </summary>
        public void StartImport(string path)
        {
            // Cleared first, so a run that fails or returns early leaves success false and only
            // this run's error text.
            _bImportStartSuccess = false;
            _strErrorText = string.Empty;

            try
            {
                RaiseStatus("Reading " + Path.GetFileName(path));
                // Reading the path the wizard sensed reuses the cached file and keeps the filter
                // list the user edited; any other path discards that list.
                clsSCLFile sclFile = ReadFile(new FileInfo(path));
                if (sclFile.Error != null)
                {
                    _strErrorText = sclFile.Error;
                    return;
                }

                // The root leaf is named after the file and holds a group item with an empty
                // description.
                _tree = new Tree<IImportItem>(Path.GetFileName(path), new ImportGroup(Path.GetFileName(path), string.Empty));
                ((ImportItemBase)_tree.Base.Data)._leaf = _tree.Base;

                // Only SCLImportFilter entries count, so a filter removed on the filter page is
                // absent and its data is not read. The list is not null here, because the file
                // read just above has no error.
                foreach (SCLImportFilter filter in GetDeviceRcbFilters().OfType<SCLImportFilter>())
                {
                    RaiseStatus("Reading " + filter.Ied + " " + filter.ReportControl);
                    // AddLeaf reuses the IED leaf when several filters name the same IED, so their
                    // data merges under one device type.
                    TreeLeaf<IImportItem> leafIed = AddLeaf(_tree.Base, filter.Ied, () => new ImportDeviceType(filter.Ied, "IED"));

                    foreach (clsSCLData data in sclFile.GetData(filter))
                    {
                        // The group name joins logical device and node, e.g. LD0 and MMXU1 give
                        // "LD0/MMXU1".
                        TreeLeaf<IImportItem> leafLN = AddLeaf(leafIed, data.LogicalDevice + "/" + data.LogicalNode, () => new ImportGroup(data.LogicalDevice + "/" + data.LogicalNode, "LN"));
                        // The description is the functional constraints joined by commas, which
                        // EnsureImportRow later scans for "MX"; the same data name met again under
                        // this group by another filter is added only once.
                        AddLeaf(leafLN, data.Name, () => new ImportTag(data.Name, string.Join(",", data.FunctionalConstraints), data.LogicalDevice + "/" + data.Name));
                    }
                }

                RaiseStatus("Matching");
                // Matching runs after the whole tree is built, so the UpdateStatus call inside it
                // sees every child.
                MatchTree();
                _bImportStartSuccess = true;
            }
            catch (Exception ex)
            {
                _strErrorText = ex.Message;
                // The wizard gets only the message as error text; the full exception is published
                // along with the path.
                _ePublisher.Publish(new PMOApplicationException("clsImportWorker - StartImport(): " + path, ex, System.Diagnostics.EventLogEntryType.Error));
            }
        }

        public Tree<IImportItem> GetImportTree(bool refresh)
        {
            // With refresh set, every status is recomputed from the item flags before the tree is
            // handed out; the tree is null before a successful read.
            if (refresh && _tree != null)
            {
                UpdateStatus(_tree.Base);
            }

            return _tree;
        }
        #endregion

        #region Leaf Methods
        public void CreateNew(TreeLeaf<IImportItem> leaf)
        {
            ImportItemBase item = Item(leaf);
            // Clears every match and ignore flag, so the item ends up only "new".
            item._rowMatch = null;
            item._bUserMatched = false;
            item._bMerge = false;
            item._bIgnored = false;
            item._bCreateNew = true;
            // Built now, so the editor and ValidateNode already see the row the save would create.
            EnsureImportRow(item);
            UpdateStatus(_tree.Base);
        }

        public void UnMatch(TreeLeaf<IImportItem> leaf)
        {
            ImportItemBase item = Item(leaf);
            // Unlike CreateNew this keeps _bIgnored; with no match and not new, the item becomes
            // NoMatch and SaveImport skips it.
            item._rowMatch = null;
            item._bUserMatched = false;
            item._bMerge = false;
            item._bCreateNew = false;
            UpdateStatus(_tree.Base);
        }

        /// <summary>
        /// Matches the item to the existing tag ("TagID_Type") or device type (its name) of id.
        /// </summary>
        public void MatchItem(TreeLeaf<IImportItem> leaf, string id)
        {
            ImportItemBase item = Item(leaf);
            // If no row is found, the item is left unchanged and no statuses are refreshed.
            DataRow row = FindRow(item, id);

            if (row != null)
            {
                // A user match un-ignores only this item; its children keep their own ignored
                // flags.
                item._rowMatch = row;
                item._bUserMatched = true;
                item._bCreateNew = false;
                item._bIgnored = false;
                UpdateStatus(_tree.Base);
            }
        }

        /// <summary>
        /// Ignoring an item ignores the items under it too.
        /// </summary>
        public void IgnoreItem(TreeLeaf<IImportItem> leaf)
        {
            // Statuses are recomputed from the root, because a parent's status depends on its
            // children's.
            SetIgnored(leaf, true);
            UpdateStatus(_tree.Base);
        }

        public void StopIgnoringItem(TreeLeaf<IImportItem> leaf)
        {
            SetIgnored(leaf, false);
            UpdateStatus(_tree.Base);
        }

        public TreeNode[] UserSearch(TreeLeaf<IImportItem> leaf, string text)
        {
            List<TreeNode> lstNodes = new List<TreeNode>();
            // The search is a case-insensitive substring test, so a blank text matches every row.
            string strText = text.Trim().ToLowerInvariant();

            if (leaf.Data.ItemType == ImportItemType.Tag)
            {
                // Both the display name and the IEC name are searched.
                foreach (Tags.TagRow row in AllTags().Where(x => TagText(x).ToLowerInvariant().Contains(strText)))
                {
                    TreeNode node = new TreeNode(TagText(row));
                    // Example: TagID "1234" with Type "0" gives "1234_0", which FindRow splits at
                    // the last underscore back into "1234" and "0".
                    node.Tag = row.TagID + "_" + row.Type;
                    lstNodes.Add(node);
                }
            }
            else if (leaf.Data.ItemType == ImportItemType.DeviceType)
            {
                // Searched by DeviceTypeName but shown by display name; the Tag holds the name
                // FindDeviceType looks up. Other item types, such as groups, find nothing.
                foreach (DeviceTypes.DeviceTypeRow row in GlobalVariables.dsDeviceTypes.DeviceType.Where(x => x.DeviceTypeName.ToLowerInvariant().Contains(strText)))
                {
                    TreeNode node = new TreeNode(row.DeviceTypeDisplayName);
                    node.Tag = row.DeviceTypeName;
                    lstNodes.Add(node);
                }
            }

            return lstNodes.ToArray();
        }
        #endregion

        #region Tree Node Methods
        /// <summary>
        /// The device types of the import with their logical nodes and tags; SCL files have no
        /// device profiles.
        /// </summary>
        public TreeNode[] GetTree(bool showProfiles)
        {
            if (_tree == null)
            {
                // Until StartImport has built a tree, the view gets no nodes.
                return new TreeNode[0];
            }

            UpdateStatus(_tree.Base);
            // The root itself is not shown; its device type children become the top nodes.
            return _tree.Base.Children.Select(CreateNode).ToArray();
        }

        /// <summary>
        /// Removes the groups that hold nothing.
        /// </summary>
        public void HideNodes(TreeView treeView)
        {
            HideNodes(treeView.Nodes);
        }

        /// <summary>
        /// Shows the statuses of node's top node and everything under it.
        /// </summary>
        public void RefreshNode(TreeNode node)
        {
            // Climbs to the top node, because a change to one item can change the status of every
            // ancestor.
            while (node.Parent != null)
            {
                node = node.Parent;
            }

            SetImages(node);
        }

        public ImportItemType GetNodeType(TreeNode node)
        {
            IImportItem item = node.Tag as IImportItem;
            // A node whose Tag is not an import item is reported as Ignored.
            return (item == null) ? ImportItemType.Ignored : item.ItemType;
        }

        public bool IsNodeMatched(TreeNode node)
        {
            ImportItemBase item = node.Tag as ImportItemBase;
            // An ignored item counts as neither matched nor new, whatever its flags hold.
            return item != null && item._rowMatch != null && !item._bIgnored;
        }

        public bool IsNodeNew(TreeNode node)
        {
            ImportItemBase item = node.Tag as ImportItemBase;
            return item != null && item._bCreateNew && !item._bIgnored;
        }

        /// <summary>
        /// True when the item can be created as it is: its name is not used yet.
        /// </summary>
        public bool ValidateNode(TreeNode node)
        {
            // The import row is made first, so a never-edited item is checked against its default
            // row.
            ImportItemBase item = (ImportItemBase)node.Tag;
            EnsureImportRow(item);

            if (item is ImportTag)
            {
                string strName = item.GetResultRow<Tags.TagRow>().TagDisplayName;
                // Compared case-insensitively with standard and custom tags alike; AllTags leaves
                // out deleted rows.
                return !AllTags().Any(x => string.Equals(x.TagDisplayName, strName, StringComparison.OrdinalIgnoreCase));
            }
            if (item is ImportDeviceType)
            {
                return FindDeviceType(item.GetResultRow<DeviceTypes.DeviceTypeRow>().DeviceTypeName) == null;
            }

            // Any other item, such as a group, always passes.
            return true;
        }

        public T GetRow<T>(TreeNode node) where T : DataRow
        {
            ImportItemBase item = (ImportItemBase)node.Tag;
            // The import row is made first, so an unmatched tag or device type has a row to show.
            EnsureImportRow(item);
            return item.GetResultRow<T>();
        }

        public void UpdateRow(TreeNode node, DataRow edited)
        {
            ((ImportItemBase)node.Tag).UpdateMergeData(edited);
        }

        public void CreateNew(TreeNode node)
        {
            // The leaf overload recomputes statuses; RefreshNode then redraws the images from the
            // top node down.
            CreateNew(Leaf(node));
            RefreshNode(node);
        }

        public void UnMatch(TreeNode node)
        {
            UnMatch(Leaf(node));
            RefreshNode(node);
        }

        public void MatchItem(TreeNode node, string id)
        {
            MatchItem(Leaf(node), id);
            RefreshNode(node);
        }

        /// <summary>
        /// Keeps the item's match as it is, now confirmed by the user.
        /// </summary>
        public void MatchItem(TreeNode node, DataTable table)
        {
            ImportItemBase item = (ImportItemBase)node.Tag;
            // With no current match, the item is not marked user-matched.
            item._bUserMatched = item._rowMatch != null;
            item._bMerge = false;
            UpdateStatus(_tree.Base);
            RefreshNode(node);
        }

        /// <summary>
        /// Keeps the item's match and has the save give the matched custom tag the imported IEC
        /// name.
        /// </summary>
        public void MergeItem(TreeNode node, DataTable table)
        {
            ImportItemBase item = (ImportItemBase)node.Tag;
            item._bUserMatched = item._rowMatch != null;
            // Merge is set only with a match, and SaveTagRow acts on it only when the matched row
            // belongs to the custom tag set.
            item._bMerge = item._rowMatch != null;
            UpdateStatus(_tree.Base);
            RefreshNode(node);
        }

        public void IgnoreItem(TreeNode node)
        {
            IgnoreItem(Leaf(node));
            RefreshNode(node);
        }

        public void StopIgnoringItem(TreeNode node)
        {
            StopIgnoringItem(Leaf(node));
            RefreshNode(node);
        }

        public TreeNode[] UserSearch(TreeNode node, string text)
        {
            return UserSearch(Leaf(node), text);
        }
        #endregion

        #region Save
        /// <summary>
        /// Adds the created custom tags to the custom tag set and the device types' tags to the
        /// matched or created device types, and writes them as the device type page and the tag
        /// editor do. Ignored and unmatched items are left out.
        /// </summary>
        public bool SaveImport()
        {
            // bSaved ANDs every save result, so one failure makes the whole result false while the
            // rest still get written.
            bool bSaved = true;
            bool bCustomTagsChanged = false;

            if (_tree == null)
            {
                // With no tree there is nothing to save, and that counts as success.
                return true;
            }

            foreach (TreeLeaf<IImportItem> leafDeviceType in _tree.Base.Children)
            {
                ImportItemBase itemDeviceType = Item(leafDeviceType);
                // A device type that is ignored, or neither matched nor new, is skipped along with
                // all its tags, whatever their own status.
                if (itemDeviceType._bIgnored || (itemDeviceType._rowMatch == null && !itemDeviceType._bCreateNew))
                {
                    continue;
                }

                // Returns the matched row, or adds a new device type with an IEC61850 driver.
                DeviceTypes.DeviceTypeRow deviceTypeRow = SaveDeviceTypeRow(itemDeviceType);
                // Driver choice: the IEC61850 driver, else the first driver, else a new IEC61850
                // driver row. A device type created just above always takes the first case.
                DeviceTypes.DriverRow driverRow = deviceTypeRow.GetDriverRows().FirstOrDefault(x => x.DriverName == IEC61850_DRIVER)
                    ?? deviceTypeRow.GetDriverRows().FirstOrDefault()
                    ?? GlobalVariables.dsDeviceTypes.Driver.AddDriverRow(deviceTypeRow, IEC61850_DRIVER, true, false);

                // Tags sit two levels down, under device type and then group, so the groups are
                // flattened and only ImportTag items are kept.
                foreach (ImportTag itemTag in leafDeviceType.Children.SelectMany(x => x.Children).Select(x => x.Data).OfType<ImportTag>())
                {
                    if (itemTag._bIgnored || (itemTag._rowMatch == null && !itemTag._bCreateNew))
                    {
                        continue;
                    }

                    // A new tag gets its row, and perhaps a new ID, here, and flags the custom tag
                    // set for saving.
                    Tags.TagRow tagRow = SaveTagRow(itemTag, ref bCustomTagsChanged);
                    AddDeviceTypeTag(deviceTypeRow, driverRow, tagRow, itemTag.Address);
                }

                // Each device type is copied with its tags and drivers into a fresh DeviceTypes
                // set and saved on its own, with a version row of product and file version.
                using (DeviceTypes deviceTypeDataSet = new DeviceTypes())
                {
                    deviceTypeDataSet.DeviceType.ImportRow(deviceTypeRow);
                    deviceTypeDataSet.Version.AddVersionRow(deviceTypeRow, GlobalVariables.strProductVersion, GlobalVariables.strDeviceTypesFileVersion);
                    clsDALlib.ImportDataSetRows(deviceTypeDataSet, GlobalVariables.dsDeviceTypes.Tag.TableName, deviceTypeRow.GetTagRows(), null);
                    clsDALlib.ImportDataSetRows(deviceTypeDataSet, GlobalVariables.dsDeviceTypes.Driver.TableName, deviceTypeRow.GetDriverRows(), null);
                    bSaved &= clsDALlib.SaveDeviceTypeDataSet(deviceTypeDataSet);
                }
            }

            if (bCustomTagsChanged)
            {
                // The next ID is written after the tags, so later sessions do not hand out IDs
                // this save used.
                bSaved &= clsDALlib.SaveCustomTagsDataSet();
                SaveNextCustomTagID();
            }

            // Marks the shared device type set unchanged after all writes, whether or not each
            // save succeeded.
            GlobalVariables.dsDeviceTypes.AcceptChanges();
            return bSaved;
        }

        private DeviceTypes.DeviceTypeRow SaveDeviceTypeRow(ImportItemBase item)
        {
            // A matched device type is kept as it is, and the imported tags are added to that
            // existing row.
            if (item._rowMatch != null)
            {
                return (DeviceTypes.DeviceTypeRow)item._rowMatch;
            }

            DeviceTypes.DeviceTypeRow row = item.GetResultRow<DeviceTypes.DeviceTypeRow>();
            DeviceTypes.DeviceTypeRow newRow = GlobalVariables.dsDeviceTypes.DeviceType.AddDeviceTypeRow(row.DeviceTypeDisplayName, row.DeviceTypeName, row.Category, row.Subcategory, true, false);
            GlobalVariables.dsDeviceTypes.Driver.AddDriverRow(newRow, IEC61850_DRIVER, true, false);
            // The item now points at the row it created, so another SaveImport reuses that row
            // instead of adding one more.
            item._rowMatch = newRow;
            item._bCreateNew = false;
            item._bUserMatched = true;
            return newRow;
        }

        private static Tags.TagRow SaveTagRow(ImportTag item, ref bool bCustomTagsChanged)
        {
            // A matched tag row is used as it is, whether it comes from the standard or the custom
            // set.
            Tags.TagRow row = (Tags.TagRow)item._rowMatch;

            if (row == null)
            {
                Tags.TagRow rowNew = item.GetResultRow<Tags.TagRow>();
                // One new tag per name: the same data object in another logical device gets the
                // tag this save made for the first.
                row = GlobalVariables.dsCustomTags.Tag.FirstOrDefault(x => x.RowState == DataRowState.Added && string.Equals(x.TagDisplayName, rowNew.TagDisplayName, StringComparison.OrdinalIgnoreCase));
                // Only a name new to this save needs an ID; a null or empty TagID gets the next
                // free one, and a preset ID is kept.
                if (row == null && (rowNew.IsNull("TagID") || rowNew.TagID.Length == 0))
                {
                    rowNew.TagID = NextCustomTagID();
                }
                // LoadDataRow with false leaves the copied row pending in dsCustomTags, which the
                // Added check above relies on for later duplicates.
                row = row ?? (Tags.TagRow)GlobalVariables.dsCustomTags.Tag.LoadDataRow(rowNew.ItemArray, false);
                item._rowMatch = row;
                item._bCreateNew = false;
                item._bUserMatched = true;
                bCustomTagsChanged = true;
            }
            else if (item._bMerge && row.Table.DataSet == GlobalVariables.dsCustomTags)
            {
                // Only custom tags are merged; a matched standard tag keeps its IEC name.
                row.FullIECTagName = item.Name;
                bCustomTagsChanged = true;
            }

            return row;
        }

        /// <summary>
        /// Adds the tag to the device type, and its address to the driver's table of the tag's
        /// type, unless they are there already.
        /// </summary>
        private static void AddDeviceTypeTag(DeviceTypes.DeviceTypeRow deviceTypeRow, DeviceTypes.DriverRow driverRow, Tags.TagRow tagRow, string strAddress)
        {
            DeviceTypes ds = GlobalVariables.dsDeviceTypes;

            // Checked on TagID and Type, so two imported data objects matched to the same tag add
            // only one device type tag.
            if (!deviceTypeRow.GetTagRows().Any(x => x.TagID == tagRow.TagID && x.Type == tagRow.Type))
            {
                ds.Tag.AddTagRow(deviceTypeRow, tagRow.TagID, tagRow.Type);
            }

            // Tag type selects the table: "1" OnBoardAlarmTag, "2" ControlTag, "3" ResetTag, and
            // anything else, like the "0" new tags get, RealTimeTag.
            DataTable table = (tagRow.Type == "1") ? ds.OnBoardAlarmTag : (tagRow.Type == "2") ? ds.ControlTag : (tagRow.Type == "3") ? (DataTable)ds.ResetTag : ds.RealTimeTag;
            // The relation to Driver is looked up on the chosen table; First throws if that table
            // has none.
            DataRelation relation = table.ParentRelations.Cast<DataRelation>().First(x => x.ParentTable == ds.Driver);
            if (driverRow.GetChildRows(relation).Any(x => (string)x["TagID"] == tagRow.TagID && (string)x["Type"] == tagRow.Type))
            {
                return;
            }

            DataRow newRow = table.NewRow();
            // Each of these columns the table has gets the same address string; those it lacks are
            // skipped.
            foreach (string strColumn in new string[] { "Address", "OnCommand", "OffCommand", "Command" })
            {
                if (table.Columns.Contains(strColumn))
                {
                    newRow[strColumn] = strAddress;
                }
            }
            newRow["TagID"] = tagRow.TagID;
            newRow["Type"] = tagRow.Type;
            newRow.SetParentRow(driverRow);
            table.Rows.Add(newRow);
        }

        /// <summary>
        /// Custom tag IDs count down from GlobalVariables.iNextCustomTagID, skipping the IDs in
        /// use, as in the tag editor.
        /// </summary>
        private static string NextCustomTagID()
        {
            // Example: with the counter at 1000 and IDs 1000 and 999 in use, this returns "998"
            // and leaves the counter at 997.
            while (GlobalVariables.dsCustomTags.Tag.Any(x => x.TagID == GlobalVariables.iNextCustomTagID.ToString()))
            {
                GlobalVariables.iNextCustomTagID--;
            }

            string strTagID = GlobalVariables.iNextCustomTagID.ToString();
            // Stepped past the returned ID, so the next call starts below it even before that row
            // is loaded into the table.
            GlobalVariables.iNextCustomTagID--;
            return strTagID;
        }

        /// <summary>
        /// Writes the next custom tag ID back to NextCustomTagID in ProfileEditor.exe.config, if
        /// the file has that setting.
        /// </summary>
        private static void SaveNextCustomTagID()
        {
            if (GlobalVariables.strConfigFileLocation == null)
            {
                return;
            }

            // Only an existing config holding an "add" element keyed NextCustomTagID is rewritten;
            // otherwise the counter stays in memory only.
            string strConfigFile = Path.Combine(GlobalVariables.strConfigFileLocation, "ProfileEditor.exe.config");
            if (!File.Exists(strConfigFile))
            {
                return;
            }

            XDocument config = XDocument.Load(strConfigFile);
            XElement setting = config.Descendants("add").FirstOrDefault(x => (string)x.Attribute("key") == "NextCustomTagID");
            if (setting != null)
            {
                setting.SetAttributeValue("value", GlobalVariables.iNextCustomTagID.ToString());
                config.Save(strConfigFile);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Reads the file unless it is the one read last.
        /// </summary>
        private clsSCLFile ReadFile(FileInfo file)
        {
            // Paths are compared case-sensitively; a new path drops the filter list too, since
            // filters belong to the file.
            if (_sclFile == null || _sclFile.Path != file.FullName)
            {
                _sclFile = new clsSCLFile(file);
                _lstFilters = null;
            }

            return _sclFile;
        }

        private void RaiseStatus(string strMessage)
        {
            // Copied to a local, so the handler checked for null is the one that gets called.
            EventHandler<ImportStatusMessageChangedArgs> handler = ImportStatusMessageChanged;
            if (handler != null)
            {
                handler(this, new ImportStatusMessageChangedArgs(strMessage));
            }
        }

        /// <summary>
        /// The child of parent with that name, added with create's item when there is none yet.
        /// </summary>
        private TreeLeaf<IImportItem> AddLeaf(TreeLeaf<IImportItem> parent, string name, Func<ImportItemBase> create)
        {
            TreeLeaf<IImportItem> leaf;
            // Found by path through the tree's dictionary, so create runs only when the leaf does
            // not exist yet.
            if (!_tree.NodeLookup.TryGetValue(parent.Path + "\\" + name, out leaf))
            {
                ImportItemBase item = create();
                leaf = parent.AddChild(name, item);
                // The item keeps its leaf, so the TreeNode overloads can get back to the tree
                // through Leaf.
                item._leaf = leaf;
            }

            return leaf;
        }

        /// <summary>
        /// Matches each device type by name and each tag by IEC name.
        /// </summary>
        private void MatchTree()
        {
            // The base is left out, and groups are visited but match nothing.
            IEnumerator<TreeLeaf<IImportItem>> enumerator = _tree.Base.GetBreadthFirstEnumerator(false);

            while (enumerator.MoveNext())
            {
                ImportItemBase item = Item(enumerator.Current);
                if (item is ImportDeviceType)
                {
                    // Example: an IED named "X" matches a device type named "x", since case is
                    // ignored; deleted rows are skipped.
                    item._rowMatch = FindDeviceType(item.Name);
                }
                else if (item is ImportTag)
                {
                    // The first hit wins, and standard tags come before custom ones in AllTags.
                    item._rowMatch = AllTags().FirstOrDefault(x => !x.IsNull("FullIECTagName") && string.Equals(x.FullIECTagName, item.Name, StringComparison.OrdinalIgnoreCase));
                }
            }

            UpdateStatus(_tree.Base);
        }

        /// <summary>
        /// Sets the statuses of leaf and everything under it. A tag is matched (by the user or
        /// the import), new, ignored or unmatched; a device type or group is matched with all its
        /// items when all of them are matched or new, else partly matched.
        /// </summary>
        private static void UpdateStatus(TreeLeaf<IImportItem> leaf)
        {
            ImportItemBase item = Item(leaf);
            foreach (TreeLeaf<IImportItem> child in leaf.Children)
            {
                // Children first, so the parent reads statuses set in this same pass.
                UpdateStatus(child);
            }

            if (item._bIgnored)
            {
                // Ignore wins over every flag, and SetIgnored sets it down the subtree, so the
                // children are Ignore too.
                item._eStatus = ImportItemStatus.Ignore;
                return;
            }

            if (item is ImportTag || item is ImportUnit || item is ImportDeviceProfile)
            {
                // New gives Complete, no match gives NoMatch, a user-confirmed match gives
                // Matched, and an automatic match gives MatchNoChange.
                item._eStatus = item._bCreateNew ? ImportItemStatus.Complete
                    : (item._rowMatch == null) ? ImportItemStatus.NoMatch
                    : item._bUserMatched ? ImportItemStatus.Matched : ImportItemStatus.MatchNoChange;
                return;
            }

            // Ignored children do not count; with none left, All is true, so an empty group counts
            // as done.
            List<ImportItemStatus> lstStatuses = leaf.Children.Select(x => x.Data.Status).Where(x => x != ImportItemStatus.Ignore).ToList();
            bool bAllDone = lstStatuses.All(x => x != ImportItemStatus.NoMatch && x != ImportItemStatus.MatchPartial);

            // An unmatched device type that is not new is NoMatch whatever its tags, and
            // SaveImport skips it.
            if (item is ImportDeviceType && item._rowMatch == null && !item._bCreateNew)
            {
                item._eStatus = ImportItemStatus.NoMatch;
            }
            else if (item is ImportDeviceType && item._bCreateNew && bAllDone)
            {
                item._eStatus = ImportItemStatus.Complete;
            }
            else if (bAllDone)
            {
                item._eStatus = ImportItemStatus.MatchedChildMatch;
            }
            else
            {
                // Example: a group with one matched and one unmatched tag is MatchPartial, and
                // with only unmatched tags NoMatch; a device type with unfinished children is
                // always MatchPartial.
                item._eStatus = (item is ImportDeviceType || lstStatuses.Any(x => x != ImportItemStatus.NoMatch)) ? ImportItemStatus.MatchPartial : ImportItemStatus.NoMatch;
            }
        }

        private static void SetIgnored(TreeLeaf<IImportItem> leaf, bool bIgnored)
        {
            // Only the flag changes and matches are kept, so stopping to ignore restores the
            // earlier status.
            Item(leaf)._bIgnored = bIgnored;
            foreach (TreeLeaf<IImportItem> child in leaf.Children)
            {
                SetIgnored(child, bIgnored);
            }
        }

        /// <summary>
        /// Makes the row the save creates for an unmatched tag or device type.
        /// </summary>
        private static void EnsureImportRow(ImportItemBase item)
        {
            // Made once per item, so later calls keep any edits made to that row.
            if (item._rowImport != null)
            {
                return;
            }

            if (item is ImportTag)
            {
                // "MX" among the constraints, e.g. "MX,ST", gives a REAL tag shown with two
                // decimals; anything else gives DIGITAL.
                bool bMeasured = item.Description.Split(',').Contains("MX");
                // The row is detached; it enters dsCustomTags only when SaveTagRow loads it.
                Tags.TagRow row = GlobalVariables.dsCustomTags.Tag.NewTagRow();
                row.TagID = string.Empty;
                row.Type = "0";
                row.TagDisplayName = item.Name;
                // A dotted name like "A.B.C" becomes "A\B\C".
                row.IECTagName = item.Name.Replace('.', '\\');
                row.FullIECTagName = item.Name;
                row.CitectFormat = bMeasured ? "####.##" : "#";
                row.DataType = bMeasured ? "REAL" : "DIGITAL";
                row.EngUnits = 0;
                row.Priority = 2;
                row.IgnoreConv = false;
                row.On_String = string.Empty;
                row.Off_String = string.Empty;
                // Every metadata column starts at 0 before the realtime group is set below.
                foreach (DataColumn column in row.Table.Columns.Cast<DataColumn>().Where(x => x.ColumnName.Contains("MetadataField")))
                {
                    row[column] = 0;
                }
                // The group the tag dialog gives a new tag.
                row.RTMetadataField2 = GlobalVariables.dsMetadataFields.RealTimeSelection.First(x => x.Name == "Miscellaneous").ID;
                item._rowImport = row;
            }
            else if (item is ImportDeviceType)
            {
                DeviceTypes.DeviceTypeRow row = (DeviceTypes.DeviceTypeRow)GlobalVariables.dsDeviceTypes.DeviceType.NewRow();
                DeviceTypeCategories categories = GlobalVariables.dsDeviceTypeCategories;
                row.DeviceTypeName = item.Name;
                row.DeviceTypeDisplayName = item.Name;
                // Takes the first category and subcategory, or empty when the set is missing or
                // has none.
                row.Category = (categories != null && categories.Category.Count > 0) ? categories.Category[0].Name : string.Empty;
                row.Subcategory = (categories != null && categories.Subcategory.Count > 0) ? categories.Subcategory[0].Name : string.Empty;
                row.Custom = true;
                row.Locked = false;
                item._rowImport = row;
            }
        }

        private static DataRow FindRow(ImportItemBase item, string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            if (item is ImportTag)
            {
                // Split at the last underscore, so a TagID with underscores keeps them: "A_B_0"
                // gives TagID "A_B" and Type "0".
                int iSeparator = id.LastIndexOf('_');
                return (iSeparator < 0) ? null : clsDALlib.LookUpTag(id.Substring(0, iSeparator), id.Substring(iSeparator + 1));
            }
            if (item is ImportDeviceType)
            {
                return FindDeviceType(id);
            }

            // Groups cannot be matched.
            return null;
        }

        private static DeviceTypes.DeviceTypeRow FindDeviceType(string name)
        {
            return GlobalVariables.dsDeviceTypes.DeviceType.FirstOrDefault(x => x.RowState != DataRowState.Deleted && string.Equals(x.DeviceTypeName, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The standard tags, then the custom tags.
        /// </summary>
        private static IEnumerable<Tags.TagRow> AllTags()
        {
            return GlobalVariables.dsTags.Tag.Concat(GlobalVariables.dsCustomTags.Tag).Where(x => x.RowState != DataRowState.Deleted);
        }

        private static string TagText(Tags.TagRow row)
        {
            // The name, plus the IEC name in brackets when one is set.
            return row.IsNull("FullIECTagName") ? row.TagDisplayName : row.TagDisplayName + " (" + row.FullIECTagName + ")";
        }

        private static ImportItemBase Item(TreeLeaf<IImportItem> leaf)
        {
            return (ImportItemBase)leaf.Data;
        }

        private static TreeLeaf<IImportItem> Leaf(TreeNode node)
        {
            return ((ImportItemBase)node.Tag)._leaf;
        }

        private static TreeNode CreateNode(TreeLeaf<IImportItem> leaf)
        {
            // Built recursively; each node's Tag is its item, which the TreeNode overloads cast
            // back.
            TreeNode node = new TreeNode(leaf.Name, leaf.Children.Select(CreateNode).ToArray());
            node.Tag = leaf.Data;
            SetImages(node);
            return node;
        }

        /// <summary>
        /// 0 matched or new, 1 partly matched, 2 unmatched, 3 ignored, for node and its children.
        /// </summary>
        private static void SetImages(TreeNode node)
        {
            ImportItemStatus eStatus = ((IImportItem)node.Tag).Status;
            // Every status other than the three named ones, such as Complete or MatchedChildMatch,
            // gives image 0.
            int iImage = (eStatus == ImportItemStatus.Ignore) ? 3 : (eStatus == ImportItemStatus.NoMatch) ? 2 : (eStatus == ImportItemStatus.MatchPartial) ? 1 : 0;
            node.ImageIndex = iImage;
            node.SelectedImageIndex = iImage;

            foreach (TreeNode child in node.Nodes)
            {
                SetImages(child);
            }
        }

        private static void HideNodes(TreeNodeCollection nodes)
        {
            // Works on a copy, since Remove changes the collection; children go first, so a group
            // left empty by removing its empty groups is removed as well.
            foreach (TreeNode node in nodes.Cast<TreeNode>().ToList())
            {
                HideNodes(node.Nodes);
                if (node.Tag is ImportGroup && node.Nodes.Count == 0)
                {
                    node.Remove();
                }
            }
        }
        #endregion
    }
}
