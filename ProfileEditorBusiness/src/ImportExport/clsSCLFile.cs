/*
 * Loads an SCL file as XML and checks it: the root must be SCL in the IEC namespace, and it must
 * contain at least one IED. The first problem found is stored in Error. GetProperties summarizes
 * the header and IEDs for display. GetFilters makes one SCLImportFilter for each ReportControl.
 * GetData(filter) turns a filter back into data objects, either through functional constraints or
 * through the block's DataSet members. Data objects are found by walking DataTypeTemplates from
 * LNodeType to DO, then DOType, then nested SDO. GetFilters and GetData read the loaded document
 * directly, so they need a construction that left Error null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace ProfileEditor.Business.ImportExport
{
    /// <summary>
    /// An IEC 61850 substation configuration language file (.icd, .cid, .scd): its IEDs, their
    /// report control blocks and the data of their logical nodes.
    /// </summary>
    internal class clsSCLFile
    {
        #region Private Fields
        /// <summary>
        /// Element names are looked up in this namespace, so SCL elements in any other namespace
        /// are not found and fail the root check.
        /// </summary>
        private static readonly XNamespace SCL = "http://www.iec.ch/61850/2003/SCL";

        private FileInfo _fileInfo;
        private XDocument _xDocument;
        private string _strError;
        #endregion

        #region Constructors
        /// <summary>
        /// Reads the file; a file that cannot be read or is no SCL file leaves Error set.
        /// </summary>
        public clsSCLFile(FileInfo fileInfo)
        {
            _fileInfo = fileInfo;

            if (!fileInfo.Exists)
            {
                _strError = "The file does not exist.";
                return;
            }

            XmlReaderSettings settings = new XmlReaderSettings();
            // With DtdProcessing.Prohibit, a file that declares a DTD throws XmlException while
            // loading and ends up in Error.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;

            try
            {
                using (XmlReader reader = XmlReader.Create(fileInfo.FullName, settings))
                {
                    // Only XmlException is turned into Error; other exceptions from opening or
                    // reading the file leave the constructor.
                    _xDocument = XDocument.Load(reader);
                }
            }
            catch (XmlException ex)
            {
                _strError = "The file is not an XML file: " + ex.Message;
                return;
            }

            // Both checks below need _xDocument, which is set only when loading succeeded.
            if (_xDocument.Root.Name != SCL + "SCL")
            {
                _strError = "The file is not an IEC 61850 SCL file (its root element is " + _xDocument.Root.Name.LocalName + ").";
            }
            else if (!Ieds.Any())
            {
                _strError = "The SCL file describes no IED.";
            }
        }
        #endregion

        #region Properties
        public string Path
        {
            get { return _fileInfo.FullName; }
        }

        /// <summary>
        /// Null when the file is an SCL file with at least one IED.
        /// </summary>
        public string Error
        {
            get { return _strError; }
        }

        private IEnumerable<XElement> Ieds
        {
            get { return _xDocument.Root.Elements(SCL + "IED"); }
        }
        #endregion

        #region Public Methods
        public List<clsDisplayInfo> GetProperties()
        {
            List<clsDisplayInfo> lstProperties = new List<clsDisplayInfo>();

            // A failed file yields an empty list rather than partial properties.
            if (_strError != null)
            {
                return lstProperties;
            }

            lstProperties.Add(new clsDisplayInfo("File", _fileInfo.Name));
            // Version and revision are joined with no separator, e.g. "2007" and "B" give "2007B".
            lstProperties.Add(new clsDisplayInfo("SCL version", Attr(_xDocument.Root, "version") + Attr(_xDocument.Root, "revision")));
            XElement header = _xDocument.Root.Element(SCL + "Header");
            if (header != null)
            {
                // Trim removes the joining space when id or version is missing.
                lstProperties.Add(new clsDisplayInfo("Header", (Attr(header, "id") + " " + Attr(header, "version")).Trim()));
            }
            foreach (XElement ied in Ieds)
            {
                lstProperties.Add(new clsDisplayInfo("IED " + Attr(ied, "name"),
                    string.Join(", ", new string[] { Attr(ied, "manufacturer"), Attr(ied, "type"), Attr(ied, "configVersion") }.Where(x => x.Length > 0))));
            }

            return lstProperties;
        }

        /// <summary>
        /// One filter per report control block of each IED, each with every functional
        /// constraint of its IED's data.
        /// </summary>
        public List<SCLImportFilter> GetFilters()
        {
            List<SCLImportFilter> lstFilters = new List<SCLImportFilter>();

            foreach (XElement ied in Ieds)
            {
                // The constraints are collected once per IED, so every filter of that IED gets the
                // same list.
                List<string> lstFCs = GetData(ied).SelectMany(x => x.FunctionalConstraints).Distinct().ToList();

                foreach (XElement lDevice in ied.Descendants(SCL + "LDevice"))
                {
                    foreach (XElement ln in LogicalNodes(lDevice))
                    {
                        foreach (XElement rcb in ln.Elements(SCL + "ReportControl"))
                        {
                            // A filter is identified by IED name, LDevice inst, LN name, block
                            // name and the block's datSet. GetData(filter) looks each of these up
                            // again.
                            SCLImportFilter filter = new SCLImportFilter(Attr(ied, "name"), Attr(lDevice, "inst"), LNName(ln), Attr(rcb, "name"), Attr(rcb, "datSet"));
                            filter.FunctionalConstraints.AddRange(lstFCs);
                            lstFilters.Add(filter);
                        }
                    }
                }
            }

            return lstFilters;
        }

        /// <summary>
        /// The data a filter keeps: with functional constraints every data object of its IED with
        /// a data attribute of one of them, else the data objects of its block's data set (a
        /// member naming one attribute stands for its data object).
        /// </summary>
        public List<clsSCLData> GetData(SCLImportFilter filter)
        {
            // The first IED with a matching name is used; an unknown IED gives an empty list.
            XElement ied = Ieds.FirstOrDefault(x => Attr(x, "name") == filter.Ied);
            if (ied == null)
            {
                return new List<clsSCLData>();
            }

            // When the filter has constraints, its logical device, node and data set are ignored,
            // and the whole IED is searched.
            if (filter.FunctionalConstraints.Count > 0)
            {
                // A data object is kept when any one of its constraints is in the filter's list,
                // compared as exact strings.
                return GetData(ied).Where(x => x.FunctionalConstraints.Any(filter.FunctionalConstraints.Contains)).ToList();
            }

            List<clsSCLData> lstData = new List<clsSCLData>();
            XElement lDevice = ied.Descendants(SCL + "LDevice").FirstOrDefault(x => Attr(x, "inst") == filter.LogicalDevice);
            XElement ln = (lDevice == null) ? null : LogicalNodes(lDevice).FirstOrDefault(x => LNName(x) == filter.LogicalNode);
            // Each lookup depends on the one before it; a miss at any step leaves dataSet null and
            // the result empty.
            XElement dataSet = (ln == null) ? null : ln.Elements(SCL + "DataSet").FirstOrDefault(x => Attr(x, "name") == filter.DataSet);

            if (dataSet != null)
            {
                foreach (XElement fcda in dataSet.Elements(SCL + "FCDA"))
                {
                    // Built the same way as LNName, so the names match those produced by the
                    // template walk. The FCDA attribute is lnInst where LN uses inst.
                    string strLN = Attr(fcda, "prefix") + Attr(fcda, "lnClass") + Attr(fcda, "lnInst");
                    // daName is not used, so two members naming attributes of the same data object
                    // give two entries, each carrying its own single fc.
                    lstData.Add(new clsSCLData(Attr(fcda, "ldInst"), strLN, strLN + "." + Attr(fcda, "doName"), new string[] { Attr(fcda, "fc") }));
                }
            }

            return lstData;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Every data object (and sub data object) of the IED's logical nodes that has data
        /// attributes, with their functional constraints.
        /// </summary>
        private List<clsSCLData> GetData(XElement ied)
        {
            List<clsSCLData> lstData = new List<clsSCLData>();
            // Without type templates no data object can be resolved, so the result is empty.
            XElement templates = _xDocument.Root.Element(SCL + "DataTypeTemplates");

            if (templates == null)
            {
                return lstData;
            }

            foreach (XElement lDevice in ied.Descendants(SCL + "LDevice"))
            {
                foreach (XElement ln in LogicalNodes(lDevice))
                {
                    // An LN whose lnType matches no LNodeType is skipped along with all its data.
                    XElement lnType = templates.Elements(SCL + "LNodeType").FirstOrDefault(x => Attr(x, "id") == Attr(ln, "lnType"));
                    if (lnType == null)
                    {
                        continue;
                    }

                    foreach (XElement dataObject in lnType.Elements(SCL + "DO"))
                    {
                        // The name starts as node.object, e.g. "MMXU1.A"; AddDataObject extends it
                        // for sub objects.
                        AddDataObject(templates, Attr(lDevice, "inst"), LNName(ln), LNName(ln) + "." + Attr(dataObject, "name"), Attr(dataObject, "type"), lstData);
                    }
                }
            }

            return lstData;
        }

        private static void AddDataObject(XElement templates, string logicalDevice, string logicalNode, string name, string type, List<clsSCLData> lstData)
        {
            // An unknown DOType stops this branch, including any SDOs below it.
            XElement doType = templates.Elements(SCL + "DOType").FirstOrDefault(x => Attr(x, "id") == type);
            if (doType == null)
            {
                return;
            }

            // Empty fc values are skipped and repeats removed. An object that has only SDOs is not
            // added itself, but its sub objects still can be.
            string[] fcs = doType.Elements(SCL + "DA").Select(x => Attr(x, "fc")).Where(x => x.Length > 0).Distinct().ToArray();
            if (fcs.Length > 0)
            {
                lstData.Add(new clsSCLData(logicalDevice, logicalNode, name, fcs));
            }

            foreach (XElement sdo in doType.Elements(SCL + "SDO"))
            {
                // Recurses with name.sdo, e.g. "MMXU1.A" becomes "MMXU1.A.phsA", so the depth
                // follows how deeply SDOs are nested.
                AddDataObject(templates, logicalDevice, logicalNode, name + "." + Attr(sdo, "name"), Attr(sdo, "type"), lstData);
            }
        }

        private static IEnumerable<XElement> LogicalNodes(XElement lDevice)
        {
            // LN0 and LN children are returned in document order, mixed together as they appear.
            return lDevice.Elements().Where(x => x.Name == SCL + "LN0" || x.Name == SCL + "LN");
        }

        /// <summary>
        /// prefix + lnClass + inst, e.g. "MMXU1" or "LLN0".
        /// </summary>
        private static string LNName(XElement ln)
        {
            return Attr(ln, "prefix") + Attr(ln, "lnClass") + Attr(ln, "inst");
        }

        private static string Attr(XElement element, string name)
        {
            XAttribute attribute = element.Attribute(name);
            // A missing attribute reads as an empty string, so callers can concatenate and compare
            // without checking for null.
            return (attribute == null) ? string.Empty : attribute.Value;
        }
        #endregion
    }

    /// <summary>
    /// One data object of an SCL file: its logical device and node, its IEC name
    /// (node.object[.sub object], e.g. "MMXU1.A.phsA", as tags store it in FullIECTagName) and the
    /// functional constraints of its data attributes.
    /// </summary>
    internal class clsSCLData
    {
        private string _strLogicalDevice;
        private string _strLogicalNode;
        private string _strName;
        private string[] _arrFunctionalConstraints;

        public clsSCLData(string logicalDevice, string logicalNode, string name, string[] functionalConstraints)
        {
            _strLogicalDevice = logicalDevice;
            _strLogicalNode = logicalNode;
            _strName = name;
            _arrFunctionalConstraints = functionalConstraints;
        }

        public string LogicalDevice
        {
            get { return _strLogicalDevice; }
        }

        public string LogicalNode
        {
            get { return _strLogicalNode; }
        }

        public string Name
        {
            get { return _strName; }
        }

        public string[] FunctionalConstraints
        {
            get { return _arrFunctionalConstraints; }
        }
    }
}
