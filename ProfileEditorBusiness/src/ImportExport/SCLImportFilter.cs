using System.Collections.Generic;

namespace ProfileEditor.Business.ImportExport
{
    /// <summary>
    /// One choice the user can keep or drop before an import starts.
    /// </summary>
    public abstract class ImportFilterBase
    {
    }

    /// <summary>
    /// A report control block of an IED in an SCL file. With functional constraints the import
    /// takes every data of the IED with one of them; with none it takes the block's data set.
    /// </summary>
    public class SCLImportFilter : ImportFilterBase
    {
        private string _strIed;
        private string _strLogicalDevice;
        private string _strLogicalNode;
        private string _strReportControl;
        private string _strDataSet;
        private List<string> _lstFunctionalConstraints = new List<string>();

        public SCLImportFilter(string ied, string logicalDevice, string logicalNode, string reportControl, string dataSet)
        {
            _strIed = ied;
            _strLogicalDevice = logicalDevice;
            _strLogicalNode = logicalNode;
            _strReportControl = reportControl;
            _strDataSet = dataSet;
        }

        public string Ied
        {
            get { return _strIed; }
        }

        public string LogicalDevice
        {
            get { return _strLogicalDevice; }
        }

        public string LogicalNode
        {
            get { return _strLogicalNode; }
        }

        public string ReportControl
        {
            get { return _strReportControl; }
        }

        /// <summary>
        /// The name of the block's data set in its logical node.
        /// </summary>
        public string DataSet
        {
            get { return _strDataSet; }
        }

        public List<string> FunctionalConstraints
        {
            get { return _lstFunctionalConstraints; }
        }
    }
}
