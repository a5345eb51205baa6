/*
 * Builds a two-level lookup from an XML file named ResponseCode.xml that sits in the same folder
 * as the given file. The first level is keyed by command number, the second by response code, and
 * each entry holds a resource name. The constructor loads the document and fills the table once.
 * GetDescription then turns a command and a code into localized text through the always view's
 * LoadResString. When the file is absent, every lookup yields an empty string.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace FSx400SAV
{
    /// <summary>
    ///To read Response codesfrom resource and its corresponding description
    ///and maps it with command
    /// </summary>
    public class ResponseCodesReader
    {
        private readonly IAlwaysView _objAlwaysView;
        private readonly Hashtable _htResponseCodes;  //Hash table to store Response code and its corresponding description
        private  Hashtable _htResCodValDesc;
        private readonly DRAVEVIO.DTM500.Library.DTGDebuggerHelper _objDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;//Object of DTGDebugger Class
        XmlDocument _objXmlDocument; //xml document to process response file
      
        /// <summary>
        /// Constructor of ResponseCodesReader class
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="objectAlwaysView"></param>
        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView)
        {
            if (string.IsNullOrEmpty(fileName)) return;
            else
            {
                // Keeps everything up to and including the last backslash and appends the fixed
                // file name, so "dir\sub\dev.xml" becomes "dir\sub\ResponseCode.xml". A name with
                // no backslash gives just "ResponseCode.xml", because LastIndexOf returns -1 and
                // Substring(0, 0) is empty.
                string xmlFilePath = fileName.Substring(0, (fileName.LastIndexOf('\\') + 1)) + "ResponseCode.xml";
                // Returning here leaves _htResponseCodes and _objAlwaysView null. GetDescription
                // checks the table first, so it returns an empty string without touching the null
                // view.
                if (!File.Exists(xmlFilePath)) return;
                
                _objXmlDocument = new XmlDocument();
                _objXmlDocument.XmlResolver = null;
                // With no resolver set, the document's external references are not fetched. An
                // XmlException from Load is not caught here and leaves the constructor.
                _objXmlDocument.Load(xmlFilePath);
                _htResponseCodes = new Hashtable();
                _objAlwaysView = objectAlwaysView;
               LoadXML();                
            }
        }

        /// <summary>
        /// To load XML file and store response codes in Hash table
        /// </summary>
        private void LoadXML()
        {
            try
            {
                XmlNodeList objRespCodNodeList = _objXmlDocument.SelectNodes("//ResponseCode");                
                if (objRespCodNodeList != null)
                {
                    foreach (XmlNode objCommandCodeNode in objRespCodNodeList)
                    {
                        if (objCommandCodeNode == null)
                        {
                            continue;
                        } 
                        if (null != objCommandCodeNode.Attributes)
                        {
                            string sCommand = objCommandCodeNode.Attributes["command"].Value;
                            if (objCommandCodeNode.ChildNodes.Count > 0)
                            {
                                // A fresh inner table is made for each ResponseCode element that
                                // has children. Its keys are the value attributes and its values
                                // the Description attributes, both kept as strings.
                                _htResCodValDesc = new Hashtable();
                                foreach (XmlNode objValueDesNode in objCommandCodeNode.ChildNodes)
                                {
                                    // Only elements carry attributes, so comment and text
                                    // children, whose Attributes is null, are skipped.
                                    if (objValueDesNode.Attributes != null)
                                        _htResCodValDesc.Add(objValueDesNode.Attributes["value"].Value, objValueDesNode.Attributes["Description"].Value);
                                }
                            }
                            // Hashtable.Add throws ArgumentException on a repeated command
                            // attribute, and neither catch below handles that.
                            _htResponseCodes.Add(sCommand, _htResCodValDesc);
                        }
                    }
                }
            }
            catch (XmlException ex)
            {
                _objDebugger.DTGDebugMessage("Record Manager InSide LoadXML-->",Severity.SEV_MAINT,ex.Message);
                Trace.WriteLine("ResponseCodesReader-->" + ex.Message + ex.StackTrace);
            }
            catch (NullReferenceException ex)
            {
                // A missing command, value or Description attribute surfaces here as a
                // NullReferenceException. Loading stops at that node, and entries added before it
                // stay in the table.
                _objDebugger.DTGDebugMessage("Record Manager InSide LoadXML-->", Severity.SEV_MAINT, ex.Message);
                Trace.WriteLine("ResponseCodesReader-->" + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// To get description of response code depending upon command
        /// </summary>
        /// <param name="commandNumber">command number</param>
        /// <param name="responseCode">response code</param>
        /// <returns>description of corresponding response code</returns>
        public string GetDescription(int commandNumber, int responseCode)
        {
            if (_htResponseCodes == null) return String.Empty;
            // Keys were stored as attribute text, so the numbers are formatted with the frame
            // culture to match. For command 48 and code 8, the lookups use "48" and then "8".
            Hashtable htCodeDescriptions = (Hashtable) _htResponseCodes[commandNumber.ToString(_objAlwaysView.CurrentFrameCulture)];
            if (htCodeDescriptions == null) return String.Empty;

            if (htCodeDescriptions.ContainsKey(responseCode.ToString(_objAlwaysView.CurrentFrameCulture)))
            {
                string strResourceName = htCodeDescriptions[responseCode.ToString(_objAlwaysView.CurrentFrameCulture)].ToString();
                // The stored Description is a resource name, which is resolved to text through the
                // always view.
                return _objAlwaysView.LoadResString(strResourceName);
            }
            return String.Empty;
        }
    }
}
