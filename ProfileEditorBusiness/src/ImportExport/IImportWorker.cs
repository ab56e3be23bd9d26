using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ProfileEditor.Data;

namespace ProfileEditor.Business.ImportExport
{
    /// <summary>
    /// The import engine behind the import wizard: checks a file, reads it into an import tree,
    /// lets the pages match, create or ignore its items, and saves the result.
    /// </summary>
    public interface IImportWorker
    {
        event EventHandler<ImportStatusMessageChangedArgs> ImportStatusMessageChanged;

        /// <summary>The import the wizard's pages are chosen by.</summary>
        ImportExportFileType ImportType { get; }
        bool ImportStartSuccess { get; }
        string ErrorText { get; }
        string ImportFilePath { get; }
        List<Units.UnitRow> ImportUnits { get; }
        List<Units.UnitRow> ImportBaseUnits { get; }

        IEnumerable<clsDisplayInfo> GetErrors(FileInfo file);
        IEnumerable<clsDisplayInfo> GetProperties(FileInfo file);
        ImportExportFileType SenseFileType(FileInfo file);
        void SetImportTemplates(ImportTemplates templates);
        void SetImporter(ImportExportFileType fileType);
        void StartImport(string path, ImportTemplates templates);
        void StartImport(string path);
        /// <summary>The filters of the sensed file; the caller may remove the ones not wanted.</summary>
        List<ImportFilterBase> GetDeviceRcbFilters();
        Tree<IImportItem> GetImportTree(bool refresh);
        /// <summary>Saves the matched and created items; false when a file could not be written.</summary>
        bool SaveImport();

        TreeNode[] GetTree(bool showProfiles);
        void HideNodes(TreeView treeView);
        void RefreshNode(TreeNode node);
        ImportItemType GetNodeType(TreeNode node);
        bool IsNodeMatched(TreeNode node);
        bool IsNodeNew(TreeNode node);
        bool ValidateNode(TreeNode node);
        T GetRow<T>(TreeNode node) where T : DataRow;
        void UpdateRow(TreeNode node, DataRow edited);
        void CreateNew(TreeNode node);
        void UnMatch(TreeNode node);
        void MatchItem(TreeNode node, string id);
        void MatchItem(TreeNode node, DataTable table);
        void MergeItem(TreeNode node, DataTable table);
        void IgnoreItem(TreeNode node);
        void StopIgnoringItem(TreeNode node);
        TreeNode[] UserSearch(TreeNode node, string text);
        TreeNode[] UserSearch(TreeLeaf<IImportItem> leaf, string text);

        void CreateNew(TreeLeaf<IImportItem> leaf);
        void UnMatch(TreeLeaf<IImportItem> leaf);
        void MatchItem(TreeLeaf<IImportItem> leaf, string id);
        void IgnoreItem(TreeLeaf<IImportItem> leaf);
    }
}
