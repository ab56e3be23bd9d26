using System;
using System.Collections.Generic;
using System.Linq;

using PowerLogic.Globalization;
using ProfileEditor.Business;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Ticks the trend types of a trend tag. The list is the TrendTypes text of the tag: trend
    /// type names separated by commas, as clsDALlib.LookupTrendSettings gives them.
    /// </summary>
    public partial class frmSelectTrends : PLWinForm
    {
        #region PrivateMembers
        private static PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

        /// <summary>
        /// The trend types a trend can have, the names clsDALlib.LookupTrendSettings returns.
        /// </summary>
        private static readonly string[] _TrendTypes = new string[] { "Interval", "ShortInterval" };

        /// <summary>
        /// A trend type name with the text the list shows for it.
        /// </summary>
        private class TrendTypeItem
        {
            public string Name;
            public string Text;
            public override string ToString()
            {
                return Text;
            }
        }
        #endregion

        #region Constructor
        public frmSelectTrends()
        {
            InitializeComponent();

            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The ticked trend types, in list order, separated by commas.
        /// </summary>
        public string TrendList
        {
            get
            {
                return string.Join(",", checkedListBoxTrends.CheckedItems.Cast<TrendTypeItem>().Select(x => x.Name).ToArray());
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Lists the trend types and ticks those in the given list. The listed ones come first and
        /// in their order, so an unchanged list reads back as the same text; a name this form does
        /// not know is kept as well.
        /// </summary>
        public void LoadList(string trendList)
        {
            List<string> lstChecked = new List<string>();
            foreach (string name in (trendList ?? string.Empty).Split(','))
            {
                if (name.Trim().Length > 0 && !lstChecked.Contains(name.Trim()))
                {
                    lstChecked.Add(name.Trim());
                }
            }

            checkedListBoxTrends.Items.Clear();
            foreach (string name in lstChecked.Concat(_TrendTypes.Except(lstChecked)))
            {
                TrendTypeItem item = new TrendTypeItem();
                item.Name = name;
                item.Text = _TrendTypes.Contains(name) ?
                    _UserControlsResources.GetString("frmselecttrends.trendtype." + name.ToLowerInvariant()) : name;
                checkedListBoxTrends.Items.Add(item, lstChecked.Contains(name));
            }
        }
        #endregion
    }
}
