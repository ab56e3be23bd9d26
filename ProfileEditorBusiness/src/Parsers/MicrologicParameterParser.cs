/*
 * Supplies one driver family's fixed parameter table through the Parameters override of
 * clsParameterParserBase. The array is static, so every instance shares it.
 */
namespace ProfileEditor.Business
{
    /// <summary>
    /// The parameters of Micrologic trip unit drivers.
    /// </summary>
    public class MicrologicParameterParser : clsParameterParserBase
    {
        /// <summary>
        /// Each entry holds a name, a default value and a pattern. Trip History also carries two
        /// display texts.
        /// </summary>
        private static readonly string[][] _Parameters = new string[][]
        {
            new string[] { "Timeout", "2000", "^[0-9]{1,5}$" },
            new string[] { "Retries", "3", "^[0-9]$" },
            new string[] { "Trip History", "1", "^[01]$", "Disabled", "Enabled" }
        };

        public MicrologicParameterParser()
        {
        }

        protected override string[][] Parameters
        {
            get { return _Parameters; }
        }
    }
}
