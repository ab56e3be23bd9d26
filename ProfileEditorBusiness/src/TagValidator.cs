using System;
using System.Data;
using System.Text.RegularExpressions;
using ProfileEditor.Data;

namespace ProfileEditor.Business
{
    /// <summary>
    /// Checks a tag before it is saved against the standard and custom tags. When an existing tag
    /// is edited, its ID and type are given so that its own row is not taken for a duplicate.
    /// </summary>
    public class TagValidator
    {
        #region Private Fields
        /// <summary>
        /// An IEC name holds letters, digits, underscores and backslashes, which stand for the dots
        /// of an imported name. ValidateIECNameFirstCharacter checks that it starts with a letter.
        /// </summary>
        private static readonly Regex _rgxIECName = new Regex(@"^[A-Za-z0-9_\\]*$");
        /// <summary>
        /// A display name is not empty and holds no quote, comma or control character.
        /// </summary>
        private static readonly Regex _rgxDisplayName = new Regex("^[^\"',\\p{Cc}]+$");

        private Tags.TagRow _rowTag;
        private string _strTagID;
        private string _strType;
        private Tags[] _aTagSets;
        #endregion

        #region Constructors
        public TagValidator(Tags.TagRow tag, Tags[] tagSets)
            : this(tag, null, null, tagSets)
        {
        }

        public TagValidator(Tags.TagRow tag, string tagID, string type, Tags[] tagSets)
        {
            _rowTag = tag;
            _strTagID = tagID;
            _strType = type;
            _aTagSets = tagSets;
        }
        #endregion

        #region Public Methods
        public bool ValidateAll()
        {
            return ValidateCitectFormat()
                && ValidateDataType()
                && ValidateEngUnits()
                && ValidateIECName()
                && ValidateTagDisplayName();
        }

        public bool ValidateCitectFormat()
        {
            return !_rowTag.IsNull("CitectFormat") && _rowTag.CitectFormat.Length > 0;
        }

        public bool ValidateDataType()
        {
            return !_rowTag.IsNull("DataType") && _rowTag.DataType.Length > 0;
        }

        /// <summary>
        /// The unit must be 0 (none) or a unit of dsUnits.
        /// </summary>
        public bool ValidateEngUnits()
        {
            return _rowTag.EngUnits == 0 || GlobalVariables.dsUnits.Unit.FindById(_rowTag.EngUnits) != null;
        }

        public bool ValidateIECName()
        {
            return ValidateIECNameFirstCharacter()
                && ValidateIECNameForDuplicate()
                && ValidateIECNameForInvalidCharacters();
        }

        public bool ValidateIECNameFirstCharacter()
        {
            string strName = GetText("IECTagName");
            return strName.Length > 0 && char.IsLetter(strName[0]) && strName[0] < 128;
        }

        public bool ValidateIECNameForDuplicate()
        {
            return !IsDuplicate("IECTagName");
        }

        public bool ValidateIECNameForInvalidCharacters()
        {
            return _rgxIECName.IsMatch(GetText("IECTagName"));
        }

        public bool ValidateTagDisplayName()
        {
            return ValidateTagDisplayNameForDuplicate()
                && ValidateTagDisplayNameForInvalidCharacters();
        }

        public bool ValidateTagDisplayNameForDuplicate()
        {
            return !IsDuplicate("TagDisplayName");
        }

        public bool ValidateTagDisplayNameForInvalidCharacters()
        {
            return _rgxDisplayName.IsMatch(GetText("TagDisplayName"));
        }
        #endregion

        #region Private Methods
        private string GetText(string columnName)
        {
            return _rowTag.IsNull(columnName) ? string.Empty : _rowTag[columnName].ToString();
        }

        /// <summary>
        /// True when another tag has the same text in that column, whatever the case.
        /// </summary>
        private bool IsDuplicate(string columnName)
        {
            string strValue = GetText(columnName);

            foreach (Tags tagSet in _aTagSets)
            {
                foreach (Tags.TagRow row in tagSet.Tag)
                {
                    if (row == _rowTag
                        || row.RowState == DataRowState.Deleted
                        || (row.TagID == _strTagID && row.Type == _strType))
                    {
                        continue;
                    }

                    if (!row.IsNull(columnName)
                        && string.Equals(row[columnName].ToString(), strValue, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion
    }
}
