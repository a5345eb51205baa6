/*
 * Reads the diagnosis configuration XML that sits beside the help file, taking its DiagNode
 * elements under Diagnosis one by one. For each node it builds a Hashtable of the fields found. It
 * then registers that same table in up to three static tables, keyed by diagnosis bit, simulation
 * bit and history bit. LoadConfigFileAndStoreData must run before anything reads those tables.
 * Errors in a single node are logged and that node is skipped, while the load continues with the
 * rest.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Collections;


using DRAVEVIO.DTM500.Library;

namespace FSx400DTM
{
    /// <summary>
    /// Static class to access the load and store the data from config xml. 
    /// Data access will be done using HashTables configured during load.
    /// </summary>
    internal static class DiagHelper
    {
        /// <summary>
        /// Each table maps a bit number, stored as a boxed int, to the field table of one DiagNode.
        /// Lookups must use an int key, because a string or long with the same digits does not
        /// match.
        /// </summary>
        public static readonly Hashtable HtActiveDiagData = new Hashtable();
        public static readonly Hashtable HtSimlnDiagData  = new Hashtable();
        /// <summary>
        /// This one is not readonly, unlike the two above, so the whole table can be replaced by
        /// assignment as well as filled.
        /// </summary>
        public static Hashtable HtHistDiagData = new Hashtable();

        /// <summary>
        /// These hold the node list and the values of the most recently processed node, and each
        /// StoreNodeData call overwrites them.
        /// </summary>
        private static XmlNode[] _xNodes;
        private static string _strName;
        private static string _strCategory;
        private static int _intIconIndex;

        /// <summary>
        /// Reads the known child elements of one DiagNode into a new table. It registers that one
        /// instance under every bit that parsed, so the active, simulation and history tables share
        /// it for that node.
        /// </summary>
        private static void StoreNodeData(XmlNode xNode)
        {
            try
            {
                int intDiagBit = 0;
                int intSimlnBit = 0;
                int intHistBit = 0;
                Hashtable htTable = new Hashtable();
                bool boolDiagEnable = false;
                bool boolSimlnEnable = false;
                bool boolHistEnable = false;

                XmlNode xNodeTemp = XMLHelper.GetSpecificNode(xNode, "Name");
                if (xNodeTemp != null)
                {
                    _strName = XMLHelper.GetNodeValue(xNodeTemp);
                    htTable.Add("Name", _strName);
                }

                xNodeTemp = XMLHelper.GetSpecificNode(xNode, "Category");
                if (xNodeTemp != null)
                {
                    _strCategory = XMLHelper.GetNodeValue(xNodeTemp);
                    htTable.Add("Category", _strCategory);
                }

                xNodeTemp = XMLHelper.GetSpecificNode(xNode, "PossibleCause");
                if (xNodeTemp != null)
                {
                    string strPossibleCause = XMLHelper.GetNodeValue(xNodeTemp);
                    htTable.Add("PossibleCause", strPossibleCause);
                }

                xNodeTemp = XMLHelper.GetSpecificNode(xNode, "SuggestedAction");
                if (xNodeTemp != null)
                {
                    string strSuggestedAction = XMLHelper.GetNodeValue(xNodeTemp);
                    htTable.Add("SuggestedAction", strSuggestedAction);
                }

                // Unlike the bit fields, this uses int.Parse with the default integer style. A
                // non-numeric or thousands-separated value therefore throws, the catch below logs
                // it, and the node reaches none of the tables.
                xNodeTemp = XMLHelper.GetSpecificNode(xNode, "IconIndex");
                if (xNodeTemp != null)
                {
                    _intIconIndex = int.Parse(XMLHelper.GetNodeValue(xNodeTemp),
                                              new CultureInfo(1033));
                    htTable.Add("IconIndex", _intIconIndex);
                }

                // Bit values are parsed with NumberStyles.Number under en-US (LCID 1033), so
                // "1,024" becomes 1024 and surrounding spaces are accepted. A value that fails to
                // parse is simply left out, without any error.
                xNodeTemp = XMLHelper.GetSpecificNode(xNode, "ConfigurationBit");
                if (xNodeTemp != null)
                {
                    int intConfigBit;
                    if (int.TryParse(XMLHelper.GetNodeValue(xNodeTemp), System.Globalization.NumberStyles.Number, new CultureInfo(1033), out intConfigBit))
                        htTable.Add("ConfigurationBit", intConfigBit);
                }

                xNodeTemp = XMLHelper.GetSpecificNode(xNode, "HistoryBit");
                if (xNodeTemp != null)
                {
                    if (int.TryParse(XMLHelper.GetNodeValue(xNodeTemp), System.Globalization.NumberStyles.Number, new CultureInfo(1033), out intHistBit))
                    {
                        intSimlnBit = Int32.Parse(XMLHelper.GetNodeValue(xNodeTemp), new CultureInfo(1033));
                        htTable.Add("HistoryBit", intHistBit);
                        boolHistEnable = true;
                    }
                }

                xNodeTemp = XMLHelper.GetSpecificNode(xNode, "SimulationBit");
                if (xNodeTemp != null)
                {
                    if (int.TryParse(XMLHelper.GetNodeValue(xNodeTemp), System.Globalization.NumberStyles.Number, new CultureInfo(1033), out intSimlnBit))
                    {
                        intSimlnBit = Int32.Parse(XMLHelper.GetNodeValue(xNodeTemp), new CultureInfo(1033));
                        htTable.Add("SimulationBit", intSimlnBit);
                        boolSimlnEnable = true;
                    }
                }

                // An empty ParentNode counts as absent, so this key exists only when the value is
                // non-empty.
                xNodeTemp = XMLHelper.GetSpecificNode(xNode, "ParentNode");
                if (xNodeTemp != null)
                {
                    string strParentnode = XMLHelper.GetNodeValue(xNodeTemp);
                    if(!string.IsNullOrEmpty(strParentnode))
                        htTable.Add("ParentNode", strParentnode);
                }
                
                xNodeTemp = XMLHelper.GetSpecificNode(xNode, "DiagnosisBit");
                if (xNodeTemp != null)
                {
                    if (int.TryParse(XMLHelper.GetNodeValue(xNodeTemp), System.Globalization.NumberStyles.Number, new CultureInfo(1033), out intDiagBit))
                    {
                        htTable.Add("DiagnosisBit", intDiagBit);
                        boolDiagEnable = true;
                    }

                    // ExtendedDiagnosis is read only when a DiagnosisBit element exists, even if
                    // that bit failed to parse.
                    xNodeTemp = XMLHelper.GetSpecificNode(xNode, "ExtendedDiagnosis");
                    if (xNodeTemp != null)
                    {
                        int intExtendedDiag;
                        if (int.TryParse(XMLHelper.GetNodeValue(xNodeTemp), System.Globalization.NumberStyles.Number, new CultureInfo(1033), out intExtendedDiag))
                            htTable.Add("ExtendedDiagnosis", intExtendedDiag);
                    }
                }

                // For example, DiagnosisBit 5 and SimulationBit 12 with no HistoryBit place the
                // table at HtActiveDiagData[5] and HtSimlnDiagData[12]. Hashtable.Add throws on a
                // bit already present, and the catch logs it. Any table already added to for this
                // node keeps its entry.
                if (boolDiagEnable)
                    HtActiveDiagData.Add(intDiagBit, htTable);

                if (boolSimlnEnable)
                    HtSimlnDiagData.Add(intSimlnBit, htTable);

                if (boolHistEnable)
                    HtHistDiagData.Add(intHistBit, htTable);
            }
            catch (Exception e)
            {
                // Any failure inside a node is logged with its message and stack trace, including
                // a bad IconIndex or a duplicate bit. It ends only this node, and the caller's
                // loop moves on to the next one.
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("DiagHelper", Severity.Error, e.Message + e.StackTrace);
            }

        }

        /// <summary>
        /// Fills the shared tables and must run before they are read. Entries are only ever added,
        /// never cleared, so a second run logs each bit already present as a duplicate.
        /// </summary>
        public static void LoadConfigFileAndStoreData(DTGSVItems svItems, string configFile)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                string fileToRead = svItems.FetchGeneralFileName("HelpFile");
                // The help file name is resolved under the installation root. The config file is
                // then looked for in that file's directory.
                fileToRead = Path.Combine(Dlg.GetInstance.GetInstallationRoot, fileToRead);
                string directory = Path.GetDirectoryName(fileToRead);
                if (!string.IsNullOrEmpty(fileToRead) && !string.IsNullOrEmpty(directory))
                {
                    fileToRead = Path.Combine(directory, configFile);
                }
                // Only the four exception types caught below are logged here. Others reach the
                // caller, such as an XmlException from malformed content or an ArgumentException
                // from an invalid path.
                xmlDoc.Load(fileToRead);
                _xNodes = XMLHelper.GetSpecificNode(xmlDoc, "Diagnosis", "DiagNode");
                foreach (XmlNode xNode in _xNodes)
                {
                    StoreNodeData(xNode);
                };
            }
            catch (DirectoryNotFoundException e)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("LoadConfigFileAndStoreData", Severity.Error, e.Message + e.StackTrace);
            }
            catch (FileNotFoundException e)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("LoadConfigFileAndStoreData", Severity.Error, e.Message + e.StackTrace);
            }
            catch (AccessViolationException e)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("LoadConfigFileAndStoreData", Severity.Error, e.Message + e.StackTrace);
            }
            catch (FileLoadException e)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("LoadConfigFileAndStoreData", Severity.Error, e.Message + e.StackTrace);
            }

        }
    }
}
