/*
 * Supplies one driver family's fixed parameter table through the Parameters override of
 * clsParameterParserBase. One static array serves every instance.
 */
namespace ProfileEditor.Business
{
    /// <summary>
    /// The parameters of Power Modbus drivers.
    /// </summary>
    public class PwrModbusParameterParser : clsParameterParserBase
    {
        /// <summary>
        /// The Max Block Size pattern admits only 1 to 125: 125 matches 12[0-5], 119 matches
        /// 1[01][0-9], and 126 and 0 match no branch.
        /// </summary>
        private static readonly string[][] _Parameters = new string[][]
        {
            new string[] { "Timeout", "1000", "^[0-9]{1,5}$" },
            new string[] { "Retries", "3", "^[0-9]$" },
            new string[] { "Max Block Size", "125", "^([1-9]|[1-9][0-9]|1[01][0-9]|12[0-5])$" },
            new string[] { "Word Order", "0", "^[01]$", "High word first", "Low word first" }
        };

        public PwrModbusParameterParser()
        {
        }

        protected override string[][] Parameters
        {
            get { return _Parameters; }
        }
    }
}
