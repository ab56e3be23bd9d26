using System;
using System.Data;
using ProfileEditor.Data;

namespace ProfileEditor.Business
{
    /// <summary>
    /// Checks a unit being edited against the other units. The caller edits the row it gave and
    /// then validates.
    /// </summary>
    public class UnitValidator
    {
        #region Private Fields
        private Units.UnitRow _rowUnit;
        private Units _dsUnits;
        #endregion

        #region Constructors
        public UnitValidator(Units.UnitRow row, Units unitsSet)
        {
            _rowUnit = row;
            _dsUnits = unitsSet;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// False when another unit has the same abbreviation (Name), case counting.
        /// </summary>
        public bool ValidateAbbrExists()
        {
            foreach (Units.UnitRow row in _dsUnits.Unit)
            {
                if (IsOtherUnit(row) && row.Name == _rowUnit.Name)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// False when another unit has the same display name, whatever the case.
        /// </summary>
        public bool ValidateNameExists()
        {
            foreach (Units.UnitRow row in _dsUnits.Unit)
            {
                if (IsOtherUnit(row) && string.Equals(row.DisplayName, _rowUnit.DisplayName, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Private Methods
        private bool IsOtherUnit(Units.UnitRow row)
        {
            return row != _rowUnit
                && row.RowState != DataRowState.Deleted
                && row.Id != _rowUnit.Id;
        }
        #endregion
    }
}
