namespace ProfileEditor.Business
{
    /// <summary>
    /// One line of a name/value grid, e.g. an error or a property of an import file.
    /// </summary>
    public class clsDisplayInfo
    {
        #region Private Fields
        private string _strName;
        private string _strValue;
        #endregion

        #region Constructors
        public clsDisplayInfo(string name, string value)
        {
            _strName = name;
            _strValue = value;
        }
        #endregion

        #region Properties
        public string Name
        {
            get { return _strName; }
        }

        public string Value
        {
            get { return _strValue; }
        }
        #endregion
    }
}
