using System.Data;
using ProfileEditor.Data;

namespace ProfileEditor.Business.ImportExport
{
    /// <summary>
    /// An item of the import tree: the Data of its TreeLeaf and the Tag of its TreeNode.
    /// </summary>
    public interface IImportItem
    {
        string Name { get; }
        /// <summary>
        /// "LN" for an IEC 61850 logical node.
        /// </summary>
        string Description { get; }
        ImportItemStatus Status { get; }
        ImportItemType ItemType { get; }
    }

    /// <summary>
    /// What an import item is linked to: the existing row it matches, or the new row the save
    /// creates, and the user's choices on it. The worker sets these and the Status.
    /// </summary>
    public abstract class ImportItemBase : IImportItem
    {
        #region Private Fields
        private string _strName;
        private string _strDescription;
        internal ImportItemStatus _eStatus = ImportItemStatus.NoMatch;
        internal TreeLeaf<IImportItem> _leaf;
        /// <summary>The existing row the item is matched to.</summary>
        internal DataRow _rowMatch;
        /// <summary>The row the save creates for an unmatched item; made by the worker.</summary>
        internal DataRow _rowImport;
        /// <summary>The user's edits of the row to create, or of the merge.</summary>
        internal DataRow _rowMergeData;
        internal bool _bUserMatched;
        internal bool _bMerge;
        internal bool _bCreateNew;
        internal bool _bIgnored;
        #endregion

        #region Constructors
        protected ImportItemBase(string name, string description)
        {
            _strName = name;
            _strDescription = description;
        }
        #endregion

        #region Properties
        public string Name
        {
            get { return _strName; }
        }

        public string Description
        {
            get { return _strDescription; }
        }

        public ImportItemStatus Status
        {
            get { return _eStatus; }
        }

        public abstract ImportItemType ItemType { get; }
        #endregion

        #region Public Methods
        /// <summary>
        /// The user's edits if any, else the matched row, else the row the save would create.
        /// </summary>
        public T GetResultRow<T>() where T : DataRow
        {
            return (_rowMergeData ?? _rowMatch ?? _rowImport) as T;
        }

        public void UpdateMergeData(DataRow edited)
        {
            _rowMergeData = edited;
        }

        public override string ToString()
        {
            return _strName;
        }
        #endregion
    }

    /// <summary>
    /// A group of items, e.g. the file or a logical node (Description "LN").
    /// </summary>
    public class ImportGroup : ImportItemBase
    {
        public ImportGroup(string name, string description)
            : base(name, description)
        {
        }

        public override ImportItemType ItemType
        {
            get { return ImportItemType.Group; }
        }
    }

    /// <summary>
    /// A device type to import: one per IED of an SCL file.
    /// </summary>
    public class ImportDeviceType : ImportItemBase
    {
        public ImportDeviceType(string name, string description)
            : base(name, description)
        {
        }

        public override ImportItemType ItemType
        {
            get { return ImportItemType.DeviceType; }
        }
    }

    public class ImportDeviceProfile : ImportItemBase
    {
        public ImportDeviceProfile(string name, string description)
            : base(name, description)
        {
        }

        public override ImportItemType ItemType
        {
            get { return ImportItemType.DeviceProfile; }
        }
    }

    /// <summary>
    /// A tag to import; Name is its IEC name (node.object[.sub object]), Description its
    /// functional constraints and Address its object reference in the device.
    /// </summary>
    public class ImportTag : ImportItemBase
    {
        private string _strAddress;

        public ImportTag(string name, string description, string address)
            : base(name, description)
        {
            _strAddress = address;
        }

        public string Address
        {
            get { return _strAddress; }
        }

        public override ImportItemType ItemType
        {
            get { return ImportItemType.Tag; }
        }
    }

    /// <summary>
    /// A unit to import, with the base unit it is converted from (null when none).
    /// </summary>
    public class ImportUnit : ImportItemBase
    {
        private ImportUnit _baseUnit;

        public ImportUnit(string name, string description, ImportUnit baseUnit)
            : base(name, description)
        {
            _baseUnit = baseUnit;
        }

        public ImportUnit BaseUnit
        {
            get { return _baseUnit; }
        }

        public override ImportItemType ItemType
        {
            get { return ImportItemType.Unit; }
        }

        /// <summary>
        /// A base unit that matches no existing unit is created with the unit.
        /// </summary>
        public void EnsureBaseImport()
        {
            if (_rowMatch == null)
            {
                _bCreateNew = true;
                _eStatus = ImportItemStatus.Complete;
            }
        }

        /// <summary>
        /// True when the unit has a name and display name no other unit has.
        /// </summary>
        public bool Validate()
        {
            Units.UnitRow row = GetResultRow<Units.UnitRow>();
            if (row == null || row.IsNull("Name") || row.IsNull("DisplayName") || row.Name.Trim().Length == 0 || row.DisplayName.Trim().Length == 0)
            {
                return false;
            }

            UnitValidator validator = new UnitValidator(row, GlobalVariables.dsUnits);
            return validator.ValidateAbbrExists() && validator.ValidateNameExists();
        }
    }
}
