/*
 * A Windows Forms user control that shows a device's 48-bit alarm mask as a checkbox tree (root,
 * four category nodes, diagnosis leaves) and writes the edited mask back. The host must call
 * SetAlwaysViewObject before SetAppletItemManagRef, because the latter dereferences
 * _objAlwaysView. SetAppletItemManagRef registers the data items, then reads the diagnosis XML
 * into the static htTreeNodesData table and builds the tree from it. Later NotifyChanged for
 * "alarmMasking" re-reads six mask octets and ticks leaves whose text matches the localized label
 * for each bit in the ALARM_MASKING_TYPE enum string. WriteConfiguration runs the same mapping in
 * reverse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using System.IO;
using System.Collections;
using FSx400SAV;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;


namespace FSx400DTM
{
    public class IndividualMasking : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource
    {
        #region Private Member Variables

        // AlwaysView Object
        private FSx400SAV.IAlwaysView _objAlwaysView;

        // Items Collection Object
        private DTGSVItems _objDtgItems;


        /// <summary>
        /// Guard flag, true only while SetAppletItemManagRef sets the alarm bell checkbox from the
        /// device value, so dtgchkAlarmBell_CheckedChanged does not write that value straight back.
        /// </summary>
        private bool blnAlarmValueUpdated = false;

        

        /// <summary>
        /// Walking single-bit mask used by UpdateConfigTree; it holds 2^n on pass n and is reset to
        /// 1 at the start of every refresh.
        /// </summary>
        private ulong ulBitMask;

        /// <summary>
        /// Eight bytes so BitConverter.ToUInt64 can read a full ulong; only indexes 0 to 5 are ever
        /// written, so bytes 6 and 7 stay zero and mask bits 48 to 63 are always clear.
        /// </summary>
        private byte[] bytarrDiagConfigbytes = new byte[8];

        /// <summary>
        /// Static, so it is shared by every instance and survives between loads; keys are int bit
        /// numbers (HistoryBit or BitOffset), values are the per-node Hashtables built by
        /// StoreNodeData.
        /// </summary>
        internal static Hashtable htTreeNodesData = new Hashtable();

        private XmlNode[] xNodes;

        /// <summary>
        /// Raw enum text for ALARM_MASKING_TYPE, in the "hex\nlabel\0" form parsed by
        /// FncStringValFromEnmString.
        /// </summary>
        private string StrEnum;

        private RadTreeNode radRootNode;
        private RadTreeNode radElectronics;
        private RadTreeNode radConfiguration;
        private RadTreeNode radOperatingConditions;
        private RadTreeNode radSensor;

        //Shows the current status of the device
        private string strDeviceHealth = string.Empty;

        //XML file specific variables
        private XmlDocument xdoc = new XmlDocument();
        private string strConfigFileName = Constants.XMLFILENAME;

        private const short DIAG_UPDATEINTERVAL = 10;

        /// <summary>
        /// These fields only hold the last value parsed by StoreNodeData; tree building reads the
        /// Hashtables in htTreeNodesData instead.
        /// </summary>
        private string strName;
        private string strCategory;
        private string strPossCause;
        private string strSuggAction;
        private int intIconIndex;
        private int intSeverity;
        private int intBitOffset;
        private int intHistoryBit;
        private int intDiagnosisBitValue;
        private string strMoreInfo;

        /// <summary>
        /// LCID 1033 (en-US) until SetAppletItemManagRef replaces it with the host's country
        /// culture; it supplies the number format for int.Parse of the XML values.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCulture = new System.Globalization.CultureInfo(1033);

        private IAsyncResult objAsyncResult;

        private System.Windows.Forms.CheckBox dtgchkAlarmBell;
        private RadTreeView radTreeViewConfig;
        private System.Windows.Forms.GroupBox grpConfiguration;
        private System.ComponentModel.IContainer components = null;
        #endregion

        // Used for reloading the User Interface with new settings if resource string localization changes in the future.
        #region Public Access Routines
        public IndividualMasking()
        {
            InitializeComponent();
        }

        internal void SetAlwaysViewObject(FSx400SAV.IAlwaysView alwaysView)
        {
            this._objAlwaysView = alwaysView;
            //Each View Object offers this public routine to allow AlwaysView.dll to update pointers.
        }

        /// <summary>
        /// Disables the tree when the FDT lock is set, and also for LOCKED and OPERATOR user levels
        /// even when unlocked; the second check can only turn editing off, never back on.
        /// </summary>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            this.radTreeViewConfig.Enabled = !blnFdtLocked;
            if ((_objAlwaysView.UserLevel == SV4USER.LOCKED) || (_objAlwaysView.UserLevel == SV4USER.OPERATOR))
            {
                this.radTreeViewConfig.Enabled = false;
            }
        }

        internal void RefreshStrings()
        {
            this.grpConfiguration.Text = _objAlwaysView.LoadResString("DTM_MASKING");
            this.dtgchkAlarmBell.Text = _objAlwaysView.LoadResString("DTM_ALARM_BELL");
        }
#endregion

        /// <summary>
        /// Reads the "alarmMasking" octets and mirrors each of bits 0 to 47 onto the matching tree
        /// leaf. Convert.ToByte throws OverflowException for any octet outside 0 to 255.
        /// BitConverter follows machine byte order, so on a little-endian PC octet 0 gives bits 0
        /// to 7. Example: octets {5,0,0,0,0,0} give a mask of 5, so leaves labelled for bits 0 and
        /// 2 are checked and every other labelled leaf is unchecked. Bits with no label in the enum
        /// string leave the tree unchanged.
        /// </summary>
        private void UpdateConfigTree()
        {
            int[] arrIntDiagConfigbytes = new int[6];
            DTMHelper.GetItemOctetsValue("alarmMasking", true, ref arrIntDiagConfigbytes);
            ulong ulonglAlarmMask;
            for (int intCnt = 0; intCnt < arrIntDiagConfigbytes.Length; intCnt++)
            {
                    bytarrDiagConfigbytes[intCnt] = System.Convert.ToByte(arrIntDiagConfigbytes[intCnt]);
            }
            ulonglAlarmMask = System.BitConverter.ToUInt64(bytarrDiagConfigbytes, 0);
            
            // The enum string is fetched once per refresh and passed by ref to every label lookup
            // in the loop.
            StrEnum = _objDtgItems.FncEnumFromDdm2String("ALARM_MASKING_TYPE");
            ulBitMask = 1;
            // ulBitMask doubles with each pass, so on pass n it equals 2^n, from 1 up to 2^47.
            for (int intBit = 0; intBit <= 47; intBit++, ulBitMask *= 2)
            {
                if ((ulonglAlarmMask & ulBitMask) != 0)
                {
                    // Both branches look up the same label; they differ only in the state passed
                    // to SetCheckState, so an unlabelled bit is skipped either way.
                    string strAlarmLabel = DTGHelper.FncStringValFromEnmString(ref StrEnum, intBit);
                    if (!string.IsNullOrEmpty(strAlarmLabel))
                    {
                        SetCheckState(_objAlwaysView.LoadResString(strAlarmLabel), true);
                    }

                }
                else
                {
                    string strAlarmLabel = DTGHelper.FncStringValFromEnmString(ref StrEnum, intBit);
                    if (!string.IsNullOrEmpty(strAlarmLabel))
                    {
                        SetCheckState(_objAlwaysView.LoadResString(strAlarmLabel), false);
                    }
                }
 
            }
            radRootNode.ExpandAll();
            radTreeViewConfig.Refresh();
            radTreeViewConfig.EndUpdate();

        }

        /// <summary>
        /// Scans only the two levels under the first root node, categories and their leaves. Every
        /// leaf whose text equals nodeName gets the state and image 0, so duplicate labels all
        /// change together. After each leaf, and after each category, any node found On forces its
        /// parent (the ancestor at depth Level - 1) On. Parents are never switched Off here.
        /// Nodes[0] is read without a count check, unlike GetCheckState.
        /// </summary>
        private void SetCheckState(string nodeName, bool checkState)
        {

            foreach (RadTreeNode referenceNode in radTreeViewConfig.Nodes[0].Nodes)
            {
                foreach (RadTreeNode childNode in referenceNode.Nodes)
                {
                    if (childNode.Text == nodeName)
                    {
                        childNode.Checked = checkState;
                        childNode.ImageIndex = 0;
                        childNode.SelectedImageIndex = 0;
                    }

                    if (childNode.CheckState == ToggleState.On)
                    {
                        childNode.GetParentByDepth(childNode.Level - 1).CheckState = ToggleState.On;
                    }
                }
                if (referenceNode.CheckState == ToggleState.On)
                {
                    referenceNode.GetParentByDepth(referenceNode.Level - 1).CheckState = ToggleState.On;
                }
            }

        }

        /// <summary>
        /// Returns false for an empty tree or an unknown label; with duplicate leaf texts it
        /// returns true as soon as any of them is checked.
        /// </summary>
        private bool GetCheckState(string nodeName)
        {
            if (radTreeViewConfig.Nodes.Count == 0)
                return false;
            foreach (RadTreeNode referenceNode in radTreeViewConfig.Nodes[0].Nodes)
            {
                foreach (RadTreeNode childNode in referenceNode.Nodes)
                {
                    if (childNode.Text == nodeName)
                    {
                        if (childNode.Checked)
                        return true;
                    }
                }
            }
            return false;
           
        }
        //Cleanup before changing the page

        public void CleanupforMasking()
        {
            this._objAlwaysView = null;
            this._objDtgItems = null;
            this.objCurrentCulture = null;

            this.objAsyncResult = null;
        }

        #region Interface Definition Member Routines

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Called by the item manager when an item changes. Updates flagged invalid or pending are
        /// ignored and report OK, while an unknown handle reports INVALID_ARG. Only "alarmMasking"
        /// causes work. Off the UI thread, BeginInvoke followed at once by EndInvoke makes the
        /// caller wait until the tree refresh has run on the UI thread. Any exception is swallowed
        /// and also reported as OK.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objItem;

            try
            {
                if ((lStateInfo & (int)DRAVEVIO.DTM500.Library.DataItemStateInfos.DDISTATEINFO_INVALID) != 0 || (lStateInfo & (int)DRAVEVIO.DTM500.Library.DataItemStateInfos.DDISTATEINFO_PENDING) != 0)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.OK;
                }

                objItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.INVALID_ARG;
                }

                switch (objItem.ItemName)
                {
                    case "alarmMasking":
                        if (this.InvokeRequired)
                        {
                            MethodInvoker mi = new MethodInvoker(() =>
                            {
                                UpdateConfigTree();
                            });

                            this.objAsyncResult = this.BeginInvoke(mi);
                            this.EndInvoke(objAsyncResult);
                        }
                        else
                            UpdateConfigTree();
                        break;
                }


                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
            catch (Exception e)
            {
                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
        }

        /// <summary>
        /// Builds the item collection for this view handle, adopts the host's country culture, and
        /// registers the connect flag, ALARM_BELL_ENABLE and alarmMasking. A failed Register of the
        /// connect flag or alarmMasking makes the result INVALID_ARG, though the tree is still
        /// built. The result of the ALARM_BELL_ENABLE registration is not checked. Only
        /// NullReferenceException is caught here.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            bool blnResult = true;
            Object objItemValue;

            try
            {
                //Initialize and create reference to objects

                this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

                if (_objDtgItems == null)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.INVALID_ARG;
                }

                // Fdt-lock is an always register item
                if (_objDtgItems.Register(DataTypeId.BITENUMERATED, "&&private&&Connect", false, DTGSVItemType.PARAMETER) == null)
                {
                    blnResult = false;
                }

                //Register the alarm bell enable flag and update the value initially

                _objDtgItems.Register(DataTypeId.INTEGER, "ALARM_BELL_ENABLE", false, DTGSVItemType.PARAMETER);

                // The flag brackets the programmatic Checked change, because setting Checked
                // raises CheckedChanged, which would otherwise write the value back to the device.
                blnAlarmValueUpdated = true;
                objItemValue = _objDtgItems.GetItemCurrentValue("ALARM_BELL_ENABLE");
                dtgchkAlarmBell.Checked = Convert.ToBoolean(objItemValue, _objAlwaysView.CurrentFrameCulture);
                blnAlarmValueUpdated = false;

                
                //Registering individual masking items
                if (_objDtgItems.Register(DataTypeId.OCTETSTRING, "alarmMasking", false, DTGSVItemType.PARAMETER) == null)
                {
                    blnResult = false;
                }



                //Displaying data in Individual Masking tree view
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = new MethodInvoker(() =>
                    {
                        InitDiagnosisView();
                    });

                    this.BeginInvoke(mi);
                }
                else
                    InitDiagnosisView();

                if (blnResult)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.OK;
                }
                else
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.INVALID_ARG;
                }
            }
            catch (NullReferenceException e)
            {
                return DRAVEVIO.DTM500.Library.ViewResult.INVALID_ARG;
            }
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Order matters: the XML must fill htTreeNodesData before PrepareConfigurationTree reads
        /// it.
        /// </summary>
        private void InitDiagnosisView()
        {
            LoadConfigFileAndStoreData();
            PrepareConfigurationTree();
        }

        /// <summary>
        /// Locates the diagnosis XML next to the help file. The help file name is joined to the
        /// installation root, and its directory is then joined with strConfigFileName. Example:
        /// root "C:\App" and help file "Help\x.chm" give "C:\App\Help\" plus the config name. A
        /// missing directory or file, or a load or access failure, is silently ignored, and the
        /// tree then holds only the root and category nodes. Other exceptions, such as parse
        /// errors, pass to the caller.
        /// </summary>
        private void LoadConfigFileAndStoreData()
        {
            try
            {
                string file = string.Empty;

                file = _objDtgItems.FetchGeneralFileName("HelpFile");

                IDlg objIDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                file = System.IO.Path.Combine(objIDlg.GetInstallationRoot, file);

                file = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file), strConfigFileName);
                // A null XmlResolver stops XmlDocument from fetching external entities or DTDs
                // while loading.
                xdoc.XmlResolver = null;
                xdoc.Load(file);
                xNodes = XMLHelper.GetSpecificNode(xdoc, "Diagnosis", "DiagNode");

                foreach (System.Xml.XmlNode node in xNodes)
                    this.StoreNodeData(node);
            }
            catch (System.IO.DirectoryNotFoundException)
            {
            }
            catch (System.IO.FileNotFoundException)
            {
            }
            catch (System.AccessViolationException)
            {
            }
            catch (System.IO.FileLoadException)
            {
            }
        }

        /// <summary>
        /// Copies each known child element of one DiagNode into a new Hashtable, leaving out absent
        /// elements. The table is then filed in htTreeNodesData under HistoryBit and again under
        /// BitOffset when both are present. Numeric children use int.Parse, which throws
        /// FormatException on bad text. Hashtable.Add also throws ArgumentException when a key is
        /// already present, for example a bit number repeated across nodes or a second load while
        /// the static table holds fewer than 22 entries.
        /// </summary>
        private void StoreNodeData(XmlNode xNode)
        {
            XmlNode xInnerNode = null;
            Hashtable htNodeData = new Hashtable();

            //Read the data of the node, store it in general variables
            #region ReadingXmlData
            //Name
            xInnerNode = XMLHelper.GetSpecificNode(xNode, "Name");
            if (xInnerNode != null)
            {
                strName = XMLHelper.GetNodeValue(xInnerNode);
                htNodeData.Add("Name", strName);
            }

            //Category
            xInnerNode = XMLHelper.GetSpecificNode(xNode, "Category");
            if (xInnerNode != null)
            {
                strCategory = XMLHelper.GetNodeValue(xInnerNode);
                htNodeData.Add("Category", strCategory);
            }

            //Possible Cause
            xInnerNode = XMLHelper.GetSpecificNode(xNode, "PossibleCause");
            if (xInnerNode != null)
            {
                strPossCause = XMLHelper.GetNodeValue(xInnerNode);
                htNodeData.Add("PossibleCause", strPossCause);
            }

            //SuggestedAction
            xInnerNode = XMLHelper.GetSpecificNode(xNode, "SuggestedAction");
            if (xInnerNode != null)
            {
                strSuggAction = XMLHelper.GetNodeValue(xInnerNode);
                htNodeData.Add("SuggestedAction", strSuggAction);
            }

            //IconIndex
            xInnerNode = XMLHelper.GetSpecificNode(xNode, "IconIndex");
            if (xInnerNode != null)
            {
                intIconIndex = int.Parse(XMLHelper.GetNodeValue(xInnerNode), objCurrentCulture.NumberFormat);
                htNodeData.Add("IconIndex", intIconIndex);
            }

            //DiagnosisBit
            xInnerNode = XMLHelper.GetSpecificNode(xNode, "DiagnosisBit");
            if (xInnerNode != null)
            {
                intDiagnosisBitValue = int.Parse(XMLHelper.GetNodeValue(xInnerNode), objCurrentCulture.NumberFormat);
                htNodeData.Add("DiagnosisBit", intDiagnosisBitValue);
            }

            //Severity
            xInnerNode = XMLHelper.GetSpecificNode(xNode, "Severity");
            if (xInnerNode != null)
            {
                intSeverity = int.Parse(XMLHelper.GetNodeValue(xInnerNode), objCurrentCulture.NumberFormat);
                htNodeData.Add("Severity", intSeverity);
            }

            //MoreInfo
            xInnerNode = XMLHelper.GetSpecificNode(xNode, "MoreInfo");
            if (xInnerNode != null)
            {
                strMoreInfo = XMLHelper.GetNodeValue(xInnerNode);
                htNodeData.Add("MoreInfo", strMoreInfo);
            }

            //HistoryBit
            xInnerNode = XMLHelper.GetSpecificNode(xNode, "HistoryBit");
            if (xInnerNode != null)
            {
                intHistoryBit = int.Parse(XMLHelper.GetNodeValue(xInnerNode), objCurrentCulture.NumberFormat);
                // The cap of 22 counts keys, not DiagNodes; a node filed under both HistoryBit and
                // BitOffset uses two, and entries past the cap are dropped.
                if (htTreeNodesData.Count < 22)
                    htTreeNodesData.Add(intHistoryBit, htNodeData);
            }

            //BitOffset
            xInnerNode = XMLHelper.GetSpecificNode(xNode, "BitOffset");
            if (xInnerNode != null)
            {
                intBitOffset = int.Parse(XMLHelper.GetNodeValue(xInnerNode), objCurrentCulture.NumberFormat);
                if (htTreeNodesData.Count < 22)
                    htTreeNodesData.Add(intBitOffset, htNodeData);
            }
            #endregion
        }

        /// <summary>
        /// Adds a root named after the transmitter type and four fixed category nodes, then walks
        /// bit keys 0 to 47 of htTreeNodesData. Only entries with a DiagnosisBit become leaves,
        /// each tagged with that bit and filed by its Category text. A category matching none of
        /// the four cases produces no leaf. A missing Name or Category makes Hashtable return null,
        /// so ToString throws NullReferenceException, which is caught and ends the build with the
        /// nodes added so far.
        /// </summary>
        private void PrepareConfigurationTree()
        {
            SetAlwaysViewObject(_objAlwaysView);
            try
            {


                #region Creating the Tree View of Configuration
                radTreeViewConfig.BeginUpdate();

                //Providing the root for the tree view.
                radRootNode = new RadTreeNode(FSx400SAV.AlwaysView.xmtrType, 0, 0);
                radRootNode.Text = FSx400SAV.AlwaysView.xmtrType;
                radTreeViewConfig.Nodes.Add(radRootNode);

                radElectronics = new RadTreeNode(_objAlwaysView.LoadResString("ELECTRONICS"), 0,0);
                radRootNode.Nodes.Add(radElectronics);
                
                radConfiguration = new RadTreeNode(_objAlwaysView.LoadResString("CONFIGURATION"), 0,0);
                radRootNode.Nodes.Add(radConfiguration);

                // Unlike the other category nodes, this one is created with image index 2.
                radOperatingConditions = new RadTreeNode(_objAlwaysView.LoadResString("OPERATINGCONDITIONS"), 2, 0);
                radRootNode.Nodes.Add(radOperatingConditions);

                radSensor = new RadTreeNode(_objAlwaysView.LoadResString("SENSOR"), 0,0);
                radRootNode.Nodes.Add(radSensor);

                // Create related variable

                Hashtable htNodeData = new Hashtable();
                RadTreeNode radNode;

                #region TreeViewNodesCreation

                for (int intLoop = 0; intLoop <= 47; intLoop++)
                {
                    if (htTreeNodesData.ContainsKey(intLoop))
                    {
                        htNodeData = (Hashtable)htTreeNodesData[intLoop];

                        if (htNodeData.ContainsKey("DiagnosisBit"))
                        {
                            string name = _objAlwaysView.LoadResString(htNodeData["Name"].ToString());
                            int intDiagnosisBit = (int)htNodeData["DiagnosisBit"];

                            switch (htNodeData["Category"].ToString())
                            {

                                case "ELECTRONICS":
                                    {
                                        radNode = new RadTreeNode(name, 0, 0);
                                        radNode.Tag = intDiagnosisBit;
                                        // These leaves are shown but disabled, so the user cannot
                                        // toggle them; the match uses localized text, so it
                                        // depends on the resource strings being distinct.
                                        if (name == _objAlwaysView.LoadResString("FE_BOARD_COMM_ERROR") || name == _objAlwaysView.LoadResString("FE_SYNC_MISSING") ||
                                            name == _objAlwaysView.LoadResString("SNR_FAILURE") || name == _objAlwaysView.LoadResString("FE_NV_FAILURE") ||
                                            name == _objAlwaysView.LoadResString("CB_NV_FAILURE"))
                                            radElectronics.Nodes.Add(radNode).Enabled = false;
                                        else
                                        radElectronics.Nodes.Add(radNode);
                                        break;
                                    }
                                case "CONFIGURATION":
                                    {
                                        radNode = new RadTreeNode(name, 0, 0);
                                        radNode.Tag = intDiagnosisBit;
                                        radConfiguration.Nodes.Add(radNode);
                                        break;
                                    }
                                case "OPERATINGCONDITIONS":
                                    {
                                        radNode = new RadTreeNode(name, 0, 0);
                                        radNode.Tag = intDiagnosisBit;
                                        radOperatingConditions.Nodes.Add(radNode);
                                        break;
                                    }
                                case "SENSOR":
                                    {
                                        radNode = new RadTreeNode(name, 0, 0);
                                        radNode.Tag = intDiagnosisBit;
                                        // As in the electronics category, these sensor leaves are
                                        // matched by localized text and added disabled.
                                        if (name == _objAlwaysView.LoadResString("VORTEX_SENSOR_FAILURE") || name == _objAlwaysView.LoadResString("TEMP_SENSOR_FAILURE") || name == _objAlwaysView.LoadResString("VIBRAT_SENSOR_FAILURE"))
                                            radSensor.Nodes.Add(radNode).Enabled = false;
                                        else
                                            radSensor.Nodes.Add(radNode);
                                        break;
                                    }
                            }
                        }
                    }
                }
                #endregion

                // Checkboxes are switched on only after all nodes exist, then the full tree is
                // expanded so every leaf is visible.
                radTreeViewConfig.CheckBoxes = true;
                radRootNode.ExpandAll();
                radTreeViewConfig.EndUpdate();
                #endregion
            }
            catch (IndexOutOfRangeException ee)
            {
                return;
            }
            catch (NullReferenceException ex)
            {
                return;
            }
        }

        //Updating value in the items through the shadow server
        internal void WriteConfiguration()
        {
            string strStatusText;
            int intCounter = 0;
            bool blnchkIsChecked = false;
            GeneralCodes objCode = GeneralCodes.ERROR;
            int[] arrIntMask = new int[6]{0,0,0,0,0,0};
            int intOctet=0;
            int intBitInOctet = 0;
            

            string StrEnumMask = _objDtgItems.FncEnumFromDdm2String("ALARM_MASKING_TYPE");
            for (intCounter = 1; intCounter <= 47; intCounter++)
            {
                intOctet = intCounter / 8;
                intBitInOctet = intCounter % 8;

                strStatusText = FncStringValFromEnmString(ref StrEnumMask, intCounter);

                if (!string.IsNullOrEmpty(strStatusText))
                {

                    blnchkIsChecked = GetCheckState(_objAlwaysView.LoadResString(strStatusText));
                    if (blnchkIsChecked)
                    {
                        // Octets start at zero and each bit is visited once, so adding the power
                        // of two has the same effect as setting the bit.
                        arrIntMask[intOctet] = arrIntMask[intOctet] + Convert.ToInt32(System.Math.Pow(2, intBitInOctet));
                    }

                }
            }
            #region DDInteraction
            objCode = _objDtgItems.PutItemValue("alarmMasking", arrIntMask);
            if (objCode == GeneralCodes.NO_ERROR)
            {
                _objAlwaysView.StartSequence(Constants.WRITE_DIAG_MASKING, true);
            }
            #endregion
        }

        /// <summary>
        /// Extracts the label for one value from an enum string whose entries read "hex\nlabel\0".
        /// The key is the lower-case hex of lSearch plus a newline. Example: lSearch 26 searches
        /// for "1a\n", and "...1a\nFOO\0..." returns "FOO". An empty or null input returns an empty
        /// string, while a missing key or terminator returns null, and callers treat both as "no
        /// label".
        /// </summary>
        public string FncStringValFromEnmString(ref string sEnm, long lSearch)
        {
            if (string.IsNullOrEmpty(sEnm))
                return string.Empty;

            string sLtoA;
            int lIndex;
            int lIndexEnd = 0;

            sLtoA = Convert.ToString(lSearch, 16) + "\n";

            lIndex = sEnm.IndexOf(sLtoA, 0);
            if (lIndex >= 0)
            {
                lIndex += sLtoA.Length;
                lIndexEnd = sEnm.IndexOf("\0", lIndex);
            }

            // erased last character to remove [\0] null chracter [from v2.0.0]
            if (lIndexEnd > 0)
            {
                return sEnm.Substring(lIndex, lIndexEnd - lIndex);
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region "Events"

        /// <summary>
        /// Writes 1 or 0 as a double tagged INTEGER; the call is skipped while blnAlarmValueUpdated
        /// marks a programmatic update. The checkbox is created hidden.
        /// </summary>
        private void dtgchkAlarmBell_CheckedChanged(object sender, System.EventArgs e)
        {
            if (blnAlarmValueUpdated)
                return;

            if (dtgchkAlarmBell.Checked)
                DTMHelper.PutObjectValue("ALARM_BELL_ENABLE", (double)1, DataTypeId.INTEGER, true);
            else
                DTMHelper.PutObjectValue("ALARM_BELL_ENABLE", (double)0, DataTypeId.INTEGER, true);
        }

        /// <summary>
        /// Cascades user clicks through the tree. A category (level 1) copies its state to its
        /// leaves. The root (level 0) copies its state to the categories and to every leaf. A leaf
        /// (level 2) that becomes On forces its category On, while unchecking a leaf leaves the
        /// category unchanged.
        /// </summary>
        private void radTreeViewConfig_NodeCheckedChanged(object sender, RadTreeViewEventArgs e)
        {
            if (e.Node.GetParentByDepth(e.Node.Level - 1) != null)
            {
                if (e.Node.Level == 1)
                {
                    foreach (RadTreeNode t in e.Node.Nodes)
                    {
                        t.CheckState = e.Node.CheckState;
                    }
                }
            }
            if (e.Node.Level == 0)
            {
                foreach (RadTreeNode tr in e.Node.Nodes)
                {
                    tr.CheckState = e.Node.CheckState;
                }
                for (int intCnt = 0; intCnt <= e.Node.Nodes.Count - 1; intCnt++)
                {
                    foreach (RadTreeNode Treenode in e.Node.Nodes[intCnt].Nodes)
                    {
                        Treenode.CheckState = e.Node.CheckState;
                    }
                }

            }
            if ((e.Node.Level == 2))
            {
                if (e.Node.CheckState == ToggleState.On)
                    e.Node.GetParentByDepth(e.Node.Level - 1).CheckState = ToggleState.On;
            }
            this.radTreeViewConfig.Refresh();
        }
#endregion

        #region RESOURCE INTERFACE - NA

        /// <summary>
        /// Unlike GetTextFromResource, the icon and image lookups do not check for a null host, so
        /// they throw after CleanupforMasking.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return (Icon)_objAlwaysView.LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return (Image)_objAlwaysView.LoadResImage(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Returns null rather than throwing once the host reference has been cleared.
            if (_objAlwaysView == null)
                return null;
            return _objAlwaysView.LoadResString(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        bool IResource.IsLaunchedfromMDI
        {
            set 
            {
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
        {
        }

        #region Easy Set-Up Interface Methods

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }
        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer, then
        /// lets the base control release its handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree starts with checkboxes enabled and expand/collapse hidden, so the nodes rely on
        /// the ExpandAll calls to be visible. The alarm bell checkbox starts invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radTreeViewConfig = new Telerik.WinControls.UI.RadTreeView();
            this.grpConfiguration = new System.Windows.Forms.GroupBox();
            this.dtgchkAlarmBell = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeViewConfig)).BeginInit();
            this.grpConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // radTreeViewConfig
            // 
            this.radTreeViewConfig.AccessibleName = "RadTreeView";
            this.radTreeViewConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeViewConfig.AllowDefaultContextMenu = false;
            this.radTreeViewConfig.BackColor = System.Drawing.Color.Transparent;
            this.radTreeViewConfig.CheckBoxes = true;
            this.radTreeViewConfig.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeViewConfig.Location = new System.Drawing.Point(15, 19);
            this.radTreeViewConfig.Name = "radTreeViewConfig";
            this.radTreeViewConfig.ShowExpandCollapse = false;
            this.radTreeViewConfig.ShowLines = true;
            this.radTreeViewConfig.ShowPlusMinus = false;
            this.radTreeViewConfig.Size = new System.Drawing.Size(506, 450);
            this.radTreeViewConfig.TabIndex = 0;
            this.radTreeViewConfig.Text = "radTreeView1";
            this.radTreeViewConfig.NodeCheckedChanged += new Telerik.WinControls.UI.RadTreeView.TreeViewEventHandler(this.radTreeViewConfig_NodeCheckedChanged);
            // 
            // grpConfiguration
            // 
            this.grpConfiguration.Controls.Add(this.dtgchkAlarmBell);
            this.grpConfiguration.Controls.Add(this.radTreeViewConfig);
            this.grpConfiguration.Location = new System.Drawing.Point(14, 17);
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.Size = new System.Drawing.Size(542, 530);
            this.grpConfiguration.TabIndex = 1;
            this.grpConfiguration.TabStop = false;
            this.grpConfiguration.Text = "Masking";
            // 
            // dtgchkAlarmBell
            // 
            this.dtgchkAlarmBell.Location = new System.Drawing.Point(15, 484);
            this.dtgchkAlarmBell.Name = "dtgchkAlarmBell";
            this.dtgchkAlarmBell.Size = new System.Drawing.Size(197, 17);
            this.dtgchkAlarmBell.TabIndex = 9;
            this.dtgchkAlarmBell.Visible = false;
            this.dtgchkAlarmBell.CheckedChanged += new System.EventHandler(this.dtgchkAlarmBell_CheckedChanged);
            // 
            // IndividualMasking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpConfiguration);
            this.Name = "IndividualMasking";
            this.Size = new System.Drawing.Size(572, 558);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeViewConfig)).EndInit();
            this.grpConfiguration.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
      
    }
}
