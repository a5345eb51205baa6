using System;
using System.Drawing;
using Jigfdt.Fdt100;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;
using Microsoft.Win32;
using FSx400SAV;

namespace FSx400DTM
{
    /// <summary>
    /// This class contains the implementation of the Simulation view
    /// which contains COM Registration functions which are used to expose the interfaces
    /// &  methods for the software component.
    /// </summary>
    [ComVisible(true)]
    [ProgId("FSx400DTM.Simulation")]
    [Guid("538EB293-7F02-4f7e-8714-4F917496A3C5")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region variables

        /// <summary>
        /// String constant for component name holds the type name
        /// </summary>
        private const string STR_COMPONENT_NAME = "Simulation";

        /// <summary>
        /// Debugger variable for logging purpose
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// DlgHelp variable for DTM help purpose
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Alwaysview object is used for getting the label from the resource file
        /// </summary>
        private FSx400SAV.IAlwaysView _objAlwaysView;

        /// <summary>
        /// Cultureinfo object to store current culture
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;

        /// <summary>
        /// Dialog object for displaying messages
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// IFDTManagerCallback for obtaining Always view based on caller
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// boolean variable for disposing the dtgsvitems
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// boolean variable used for Fdtlocked
        /// </summary>
        private bool _blnFdtLocked;

        /// <summary>
        /// DTGSVItems object for the component
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// fdt viewhandle
        /// </summary>
        private int _intViewHandle;

        /// <summary>
        /// sequenceManager Service
        /// </summary>
        private DTGSequenceManager _sequenceManager;

        /// <summary>
        /// The _str invoke Id
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Application Item Manager
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// appletItemManager
        /// </summary>
        private IAppletItemManager _objAppletItemManager;

        /// <summary>
        /// IVIew object for the component 
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// The _int FDT active x view name HDL
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;

        /// <summary>
        /// The _int FDT invoke id HDL
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;

        /// <summary>
        /// The _int FDT operation HDL
        /// </summary>
        private int _intFDTOperationHdl = -1;

        /// <summary>
        /// The _firstDownload
        /// </summary>
        private bool _firstDownload = true;

        /// <summary>
        /// okCancel
        /// </summary>
        private bool _okCancel;

        /// <summary>
        /// selectedNode
        /// </summary>
        private RadTreeNode _lastSelectedNode;

        private DTGButtonControl dtgButtonControl1;
        private Panel panel1;
        private RadTreeView simulationTree;
        private DTGHeaderBar dtgHeaderBar1;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private Panel pnlControls;
        private DTGStatusBar dtgStatusBar1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private Label lblWindowName;
        private SimulationView ctrSimulationView1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region constructor
        /// <summary>
        /// Constructor which initializes the control
        /// </summary>
        public Simulation()
        {
            // Handlers are attached after InitializeComponent because the header bar menu items
            // exist only from then on.
            InitializeComponent();
            // Attach all the event handlers.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += DTmIdentficationToolStripMenuItemClick;

            dtgHeaderBar1.NavigationToolStripMenuItem.Click += DTmNavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            // Tool Bar Menu item click event.
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += DTmToolBarToolStripMenuItemClick;
            // The navigation pane starts collapsed. It opens through the navigation button or the
            // navigation menu item.
            splitContainer1.Panel1Collapsed = true;

            //Attach Print Button click event
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            // The print toolbar button and the print menu item share one handler.
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;

            //Attach Help event
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += DtgHeaderBar1HelpButtonClick;

            //Attach Help Button
            dtgHeaderBar1.HelpButtonClick += DtgHeaderBar1HelpButtonClick;

            //Initialize DTM help library for showing help
            _objHelp = new DlgHelp();
            // F1 help uses the same handler as the help button and menu item.
            HelpRequested += DtgHeaderBar1HelpButtonClick;
            
            // Attach Close Menu item click event.
            dtgHeaderBar1.CloseToolStripMenuItem.Click += DTmCloseToolStripMenuItemClick;

            // Attach About menu item click event.
            dtgHeaderBar1.AboutToolStripMenuItem.Click += DTmAboutToolStripMenuItemClick;

            //Disable the unwanted buttons
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            // Menu items that this view does not use are hidden.
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
        }
        #endregion
        #region methods
        /// <summary>
        /// Method for purpose of registering this ActiveX control with DTM interface 
        /// </summary>
        /// <param name="type">type refers to the component which is to be registered</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Reflection.
            try
            {
                // Open the subkey for writing.
                RegistryKey objRegKey = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);

                if (objRegKey != null)
                {
                    // Mark the component as control and add the control category
                    objRegKey.CreateSubKey("Control");
                    // Marks the class as a control and adds it to the component category with this
                    // GUID.
                    objRegKey.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    RegistryKey objRegKeyMiscStatus = objRegKey.CreateSubKey("MiscStatus");
                    if (objRegKeyMiscStatus != null)
                        objRegKeyMiscStatus.SetValue("", "131457");

                    RegistryKey objRegKeyTypeLib = objRegKey.CreateSubKey("TypeLib");
                    if (objRegKeyTypeLib != null)
                        objRegKeyTypeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // Add Version information under a key named 'Version'
                CultureInfo cultureInformation = CultureInfo.InvariantCulture;
                Version objVersion = type.Assembly.GetName().Version;
                if (objRegKey != null)
                {
                    RegistryKey objRegKeyVersion = objRegKey.CreateSubKey("Version");
                    if (objRegKeyVersion != null)
                        objRegKeyVersion.SetValue("",
                            objVersion.Major.ToString(cultureInformation) + "." +
                            objVersion.Minor.ToString(cultureInformation));
                    objRegKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Do nothing.
            }
        }
        /// <summary>
        /// Method for unregistering this ActiveX control with DTM interface 
        /// </summary>
        /// <param name="type">type refers to the component which is to be registered</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // The whole CLSID tree is removed. A missing key raises ArgumentException and is
            // ignored, so unregistering twice does no harm.
            try
            {
                //Delete the CLSID from registry
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                // Do nothing.
            }
            catch (ArgumentException)
            {
                // Do nothing.
            }

        }


        /// <summary>
        /// Updates the GUI based on language
        /// </summary>
        private void RefreshUI()
        {
            try
            {
                //update all controls as per the language          
                lblWindowName.Text = _objAlwaysView.LoadResString("SIMULATION");
            }
            catch (NullReferenceException objException)
            {
                // When the always view is not set, the error is logged and the label keeps its
                // previous text.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR,objException.Message + objException.StackTrace);
            }
        }


        /// <summary>
        /// This method is used to disable the Button based on the condition
        /// </summary>
        private void EnableDisabledtgHeaderBarButtons()
        {
            // The device and database buttons are always hidden. The navigation button is enabled
            // only when the root node has children, so an empty tree leaves it disabled.
            dtgHeaderBar1.EnableNavigationButton = false;
            dtgHeaderBar1.VisibleButtonDevice = false;
            dtgHeaderBar1.VisibleButtonDataBase = false;
            if (simulationTree.Nodes.Count > 0)
            {
                if (simulationTree.Nodes[0].Nodes.Count > 0) //For Navigation Colapse
                    dtgHeaderBar1.EnableNavigationButton = true;
            }
        }

        /// <summary>
        /// Common Method to save the changes
        /// </summary>
        private void SaveChanges()
        {
            // With no item handler, the state stays Unchanged and nothing is written.
            DataState localDataState = DataState.Unchanged;
            if (dtgCtrlItemHandler1 != null)
                localDataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();

            switch (localDataState)
            {
                // Yes drops the invalid edits. No keeps them in the controls, and nothing is sent
                // to the device.
                case DataState.ValidationError:
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1,
                            (MessageBoxOptions)0,
                            _objAlwaysView.LoadResString("DTM_INVALID_DATA"),
                            "",
                            0) == DialogResult.Yes)
                    {
                        if (dtgCtrlItemHandler1 != null)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                    }
                    break;
                // Changes are committed before the download sequence starts, so the sequence works
                // on the committed values.
                case DataState.Dirty:
                    if (dtgCtrlItemHandler1 != null)
                        dtgCtrlItemHandler1.CommitDataChanges();

                    // The response code is suppressed before the first download only. This class
                    // never switches ShowResponseCode back on.
                    if (_firstDownload)
                    {
                        //Suppress the response code message
                        _objAlwaysView.ShowResponseCode = false;
                        _firstDownload = false;
                    }
                    _objAlwaysView.StartSequence("Simulation_Download", false);
                    break;
                case DataState.Unchanged:
                    break;
            }
        }


        /// <summary>
        /// Menu item for displaying or hiding tool bar.
        /// </summary>
        /// <param name="sender">Indicates the sender object which sends the event</param>
        /// <param name="e">Event Args for the type to be specified for the event</param>
        private void DTmToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }




        /// <summary>
        /// Menu item for displaying or hiding Identification.
        /// </summary>
        /// <param name="sender">Indicates the sender object which sends the event</param>
        /// <param name="e">Event Args for the type to be specified for the event</param>
        private void DTmIdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }



        /// <summary>
        /// This method shows the header bar based on user selection
        /// </summary>
        private void ShowHeaderBar()
        {
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked 
                && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = false;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked 
                && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowMenuAndTool = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked 
                && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked 
                && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = true;
        }

        /// <summary>
        /// This method calls the cleanup functionality.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Cleanup is reached from both IView.Destroy and PrepareToRelease. The flag makes
                // any second call return at once.
                if (_blnDisposed)
                    return;

                //	The 'Unregister' method does a lot of stuff. Some things are:
                //	1.	Call ActiveX methods UnRegisterItem, UnRegisterMessage, UnRegisterResource  
                //	2.	Drop DisplayItem objects
                //	3.	Clear the ArrayList with DisplayItem objects
                //	4.	Unregister the DataModified event
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                // Un Lock the DT_SVitems
                if (_objSvItems != null)
                {
                    // The view is unregistered from the applet item manager before the items are
                    // disposed.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
                if (_objAlwaysView != null)
                {
                    // FDTLockStatus shares the user level handler, so both subscriptions must be
                    // removed.
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView = null;
                }
                _objFDTManagerRef = null;
                dtgCtrlItemHandler1 = null;

                _blnDisposed = true;
                _objDlg = null;
            }
            catch (NullReferenceException objException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, "Exception:" + objException.Message + objException.StackTrace);
            }
            finally
            {
                // If a NullReferenceException stops the steps above before the items are released,
                // they are unregistered and disposed here. After a normal run the field is already
                // null.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }

        /// <summary>
        /// If disabled Hide the navigation tree view
        /// </summary>
        /// <param name="show">Indicates to show or hide the navigation tree</param>
        private void ShowNavigation(bool show)
        {
            if (!show)
            {
                splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                splitContainer1.Panel1Collapsed = false;
            }
        }

        /// <summary>
        /// Gets the text from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>The result.</returns>
        private String GetTextFromResource(string resourceId)
        {
            // Without the always view, the resource id itself is returned as the text.
            return (_objAlwaysView == null) ? resourceId : _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Updates the GUI for user level in accordance with the permission control with user level
        /// </summary>
        private void UpdateGuiForUserLevel()
        {
            // The lock flag is read again on every call, so this method can rerun on any lock or
            // user level event. A numeric item value counts as true when it is nonzero.
            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);

            // Printing and saving are re-enabled first, so a GUEST or WEB restriction is lifted
            // when the level changes.
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = true;

            // Locked shows only button 2, labelled Close. Unlocked shows OK, Cancel and Apply.
            // Button 2 keeps the Cancel handler whatever its label, so Close still asks, switches
            // off the simulation and discards changes.
            if (_blnFdtLocked)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }

            // User level is applied after the lock state, so WEB and GUEST override the unlocked
            // layout. Other levels keep the layout chosen by the lock state. GUEST also loses
            // printing.
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.WEB:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                case SV4USER.GUEST:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
            }
        }

        /// <summary>
        /// Register for the language change, Fdt lock/unlock event
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
                _objAlwaysView.UserLevelUpdate+=ObjAlwaysViewUserLevelUpdate;
                _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
            }
            catch (System.Threading.ThreadAbortException)
            {
                // The runtime rethrows ThreadAbortException at the end of this block, so the abort
                // continues after the log entry.
                _objDebugger.DTGDebugMessage("SIMULATION_TEMPLATE1", Severity.SEVERITY_ERROR, "Register event failed");
            }
        }

        /// <summary>
        /// Event for the user level
        /// </summary>
        /// <param name="sender">Indicate the sender object</param>
        /// <param name="e">Indicate the stationEventargs object</param>
        void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            UpdateGuiForUserLevel();
        }

        /// <summary>
        /// Event for the culture change
        /// </summary>
        /// <param name="sender">Indicate the sender object</param>
        /// <param name="ca">Indicate CultureEventargs object</param>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is updated on the calling thread. Only the label refresh is marshalled
            // to the UI thread.
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            ////update the ui according to the language
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        /// <summary>
        /// Method to Enable/Disable the GUI based on the connect state
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // A boolean item value converts to 1 or 0 before the cast to ConnectState. Disabling
            // the whole control disables every child control as well.
            var connectvalue = (ConnectState)(Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo));
            if (connectvalue == ConnectState.CONNECTED)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }
        /// <summary>
        /// This method destoys the object for the IView interface
        /// </summary>
        /// <returns>Returns the ViewResult</returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Method to hide the control
        /// </summary>
        /// <returns>Returns the ViewResult</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Method which needs to get notified on monitored applet item changes.
        /// </summary>
        /// <param name="lAppletItemHandle">This parameter returns the Applet handle</param>
        /// <param name="bShadowValue">This parameter returns the state of the data</param>
        /// <param name="lStateInfo">This parameter returns the state information</param> 
        /// <param name="lUserlong">This parameter returns the expanded argument</param>
        /// <returns> Returns the result or error</returns> 
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Any notification whose state info has the 16 bit set is answered with VIEW_OK
                // and handled no further. This test comes before the item lookup, so such a
                // notification never reports VIEW_ERROR, even for an unknown handle.
                if ((lStateInfo & 16) != 0)
                    return ViewResult.VIEW_OK;

                // Before SetAppletItemManagRef has run, or after Cleanup, there are no items to
                // resolve.
                if (_objSvItems == null)
                    return ViewResult.VIEW_ERROR;

                DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                    return ViewResult.VIEW_ERROR;

                var sharedvalue = _objSvItems.GetItemCurrentValue(objSvItem);
                bool blnCloseRequested;
                switch (objSvItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        // Notifications may arrive off the UI thread. The break leaves the switch,
                        // so the direct call below runs only when no marshalling was needed.
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
                            break;
                        }
                        UpdateGuiForUserLevel();
                        break;
                    case "&&private&&PreparetoReleaseComm":
                        // A true value asks this view to close itself, using the invoke id saved
                        // in Init. False leaves the view open.
                        blnCloseRequested = Convert.ToBoolean(sharedvalue, CultureInfo.CurrentCulture);
                        if (blnCloseRequested)
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    case "&&private&&PreparetoRelease":
                        blnCloseRequested = Convert.ToBoolean(sharedvalue, CultureInfo.CurrentCulture);
                        if (blnCloseRequested)
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    case "&&private&&Connect":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(EnableDisableGUIBasedOnConnectState));
                            break;
                        }
                        EnableDisableGUIBasedOnConnectState();
                        break;
                    // Any other item is forwarded only when it is a sequence item that the
                    // sequence manager knows. Everything else is ignored but still acknowledged
                    // with VIEW_OK.
                    default:
                        switch (objSvItem.ItemType)
                        {
                            case DTGSVItemType.DT_SEQUENCE:
                                DTGSequence sequence = _sequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                                if (sequence != null)
                                    sequence.RaiseEvent(objSvItem.ItemName, sharedvalue, lStateInfo, bShadowValue);
                                break;
                        }
                        break;
                }
                return ViewResult.VIEW_OK;
            }
            catch(NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR,ex.Message + ex.StackTrace);
                return ViewResult.VIEW_OK;
            }
            //end exception
            catch (Exception objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, objException.Message + objException.StackTrace);
                return ViewResult.VIEW_OK;
            }
            //end exception
        }

        /// <summary> 
        /// This method lets the view to set the reference of the appletmanager and viewhandle
        /// The Method is necessary to implement required logic for fields that need an access to the appletmanager
        /// </summary>
        /// <param name="lViewHandle">This parameter returns the view handle</param>
        /// <param name="clsAppletItemManager">This parameter returns the applet manager object</param>   
        /// <returns> Returns the result or error</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The item collection and sequence manager are created before anything else because
            // NotifyChanged and the handlers below depend on them.
            try
            {
                // Save localy the viewhandle process will need to know from which control the applet Item data is comming 
                _intViewHandle = lViewHandle;

                //Save AppletItemManager object localy that we will be able use this object any the process
                _objAppletItemManager = clsAppletItemManager;

                // Init a dtg_sv object with the values provided through the function call parameters
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                //Instantiate Sequence Manager
                _sequenceManager = new DTGSequenceManager(_objSvItems);

                // This property represents the error state of the function, its set to false when one of the 
                // register action failed
                bool blnFctOk = true;

                // Init the helper function, all FieldItems will get a reference to the Manager to be abled to use this 
                // for reading and writing member
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                else
                    return ViewResult.VIEW_ERROR;

                _objDlg = Dlg.GetInstance;
                // This relies on _objAlwaysView having been set in Init. The same handlers are
                // removed again in Cleanup.
                RegisterEvent();

                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                else
                    InvokeRequiredCheckNeededMethods();

                // Register all Private DTM Applet Items which are used for several tasks of control like Mouse OverStatus etc..
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.VIEW_ERROR;

                // Register all Private DTM Applet Items which are used for several tasks of control like Mouse OverStatus etc..

                var clsFDTInvokeIDErrCode = _objAppletItemManager.fncRegisterViewAtAppletItem(@"&&private_FDT&&FDT_InvokeId", false
                    , _intViewHandle, ref _intFDTInvokeIdHdl, 0, 0);
                // The three handles start at -1 and keep that value when registration fails. The
                // About handler writes to them and reports each failed write.
                if (clsFDTInvokeIDErrCode != DR_MNG.SUCCESS)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, "Failed to register the private Applet Item FDT FDTINVOKEID");
                    blnFctOk = false;
                }
                var clsFDTActiveXViewNameErrCode = _objAppletItemManager.fncRegisterViewAtAppletItem(@"&&private_FDT&&ActiveX_Viewname", false
                    , _intViewHandle, ref _intFDTActiveXViewNameHdl, 0, 0);
                if (clsFDTActiveXViewNameErrCode != DR_MNG.SUCCESS)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, "Failed to register the private Applet Item FDT ACTIVEXVIEWNAME");
                    blnFctOk = false;
                }
                var clsFDTOperationErrCode = _objAppletItemManager.fncRegisterViewAtAppletItem(@"&&private_FDT&&FDT_Operation", false
                    , _intViewHandle, ref _intFDTOperationHdl, 0, 0);
                if (clsFDTOperationErrCode != DR_MNG.SUCCESS)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, "Failed to register the private Applet Item FDT FDTOPERATION");
                    blnFctOk = false;
                }

                // Register all DTM Applet Items which are used for several tasks of control
                if (_objSvItems.Register(DataTypeId.iv_IntCode, @"&&private&&PreparetoRelease", false, DTGSVItemType.DT_SIMPLE_SEQUENCE) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, "Failed to Register outputMode");
                    blnFctOk = false;
                };

                if (_objSvItems.Register(DataTypeId.iv_IntCode, @"&&private&&PreparetoReleaseComm", false, DTGSVItemType.DT_SIMPLE_SEQUENCE) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, "Failed to Register outputMode");
                    blnFctOk = false;
                };

                if (_objSvItems.Register(DataTypeId.iv_IntCode, @"&&private_Fdt&&Locked", false, DTGSVItemType.DT_SIMPLE_SEQUENCE) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, "Failed to Register outputMode");
                    blnFctOk = false;
                };

                if (_objSvItems.Register(DataTypeId.iv_BoolCode, @"&&private&&Connect", false, DTGSVItemType.DT_SIMPLE_SEQUENCE) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, "Failed to Register outputMode");
                    blnFctOk = false;
                };

                //Disable the buttons in the toolbar
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(EnableDisabledtgHeaderBarButtons));
                else
                    EnableDisabledtgHeaderBarButtons();
                // Get currentCultureInfo
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

                // The embedded SimulationView is registered as a view of its own with the applet
                // item manager.
                ctrSimulationView1.AlwaysView = _objAlwaysView;
                _objAppletItemManager.fncRegisterView(ctrSimulationView1);
                if (clsFDTOperationErrCode != DR_MNG.SUCCESS)
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, " Error starting Sequence Simulation_Upload" + clsFDTOperationErrCode);
                return ViewResult.VIEW_OK;
            }
            //end exception
            catch (NullReferenceException nullReferenceException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, nullReferenceException.Message + nullReferenceException.StackTrace);
                // On any exception, communication is marked inactive and the host receives
                // VIEW_ERROR.
                _objAlwaysView.CommunicationActive = false;
                return ViewResult.VIEW_ERROR;
            }
            //end exception
            catch (Exception objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, objException.Message + objException.StackTrace);
                _objAlwaysView.CommunicationActive = false;
                return ViewResult.VIEW_ERROR;
            }
            //end exception
        }

        /// <summary>
        /// Method used to show the control
        /// </summary>
        /// <returns>Returns the ViewResult</returns>
        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }

        #endregion

        #region IResource Members
        /// <summary>
        /// Called when Next is clicked in the easy setup.
        /// </summary>
        /// <param name="nextControlIndex">Next control index</param>
        /// <param name="isLastControl">Checks whether the current control is last control in list</param>
        /// <param name="isError">To check whether any error occured</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            //Method not implemented
        }


        /// <summary>
        /// Gets the text from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>The result.</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            return GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Sets a value indicating whether this instance is launchedfrom MDI.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is launchedfrom MDI; otherwise, <c>false</c>.
        /// </value>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    // Launched from MDI, the view drops its status bar, menu entries, help and
                    // print buttons. A false value changes nothing.
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.CheckNavigationButton = true;
                    dtgHeaderBar1.CheckIdentificationButton = false;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// Performs the audit trail variable event.
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <param name="changedFrom">The changed from.</param>
        /// <param name="changedTo">The changed To.</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Valid only between Init and Cleanup, which clears _objFDTManagerRef.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Called to update the parameter data state based on users interaction with the component
        /// </summary>
        /// <param name="objectName">Name of the component.</param>
        /// <param name="parameterState">State of the parameter.</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            return;
        }

        /// <summary>
        /// Gets the icon from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>the result.</returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            // Null before Init has set the always view, and after Cleanup.
            return (_objAlwaysView == null) ? null : ((System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId));
        }

        /// <summary>
        /// Gets the image from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>The image resource according to its id</returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            // Null before Init has set the always view, and after Cleanup.
            return (_objAlwaysView == null) ? null : ((System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId));
        }

        /// <summary>
        /// Is the resource launched from easy setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            //method not implemented
        }

        #endregion

        #region IDtmActiveXControl Members
        /// <summary>
        /// Init the component
        /// </summary>
        /// <param name="invokeId">The invoke id</param>
        /// <param name="functionCall">The function call indicates that which function is called</param>
        /// <param name="dtm">The DTM object</param>
        /// <returns>Returns True if init is done otherwise false</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                //Check whether the passed DTM obj is null
                if (dtm == null)
                    return false;

                //Typecast the idtm to idtm manager callback interface
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool viewRegisterResult = false;
                GeneralCodes lAppErr;

                // Get the instance of AlwaysView based on launching of DTM
                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (FSx400SAV.IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                // Register view
                _objIView = this;
                // If dtm does not implement IFDTManagerCallback, the view is not registered and
                // Init returns false.
                if (_objFDTManagerRef != null) viewRegisterResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                //Check if the View is registered successfully with AppletItemManager
                if (!viewRegisterResult)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, "Returning since not registered.");
                    return false;
                }

                // Get the Application Item Manager obj
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // This string must stay equal to the ProgId attribute of this class.
                lAppErr = _objAppManager.fncStartFormbyRef(ref _objIView, "FSx400DTM.Simulation");
                if (lAppErr != DR_MNG.SUCCESS)
                    return false;
                // The invoke id is stored only after the form started. Every later CloseActivex
                // call uses it.
                _strInvokeID = invokeId;

                // If the current context is UI thread then directly call the method
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(ReSize));
                else
                    ReSize();

                // The upload starts only after the view is registered and sized.
                lAppErr = _objAlwaysView.StartSequence("Simulation_Upload", false);

                return true;
            }           
            catch(NullReferenceException objException)
            {
                // After the error is shown and cancel is offered, communication is marked inactive
                // and Init reports failure.
                CloseOnError(objException);
                _objAlwaysView.CommunicationActive = false;
                return false;
            }
            catch (Exception objException)
            {
                CloseOnError(objException);
                _objAlwaysView.CommunicationActive = false;
                return false;
            }
        }

        /// <summary>
        /// Prepares to release.
        /// </summary>
        /// <returns>if DTM is ready to release return true</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            //Ask the user only when cancel or ok is not clicked
            if (_okCancel == false)
            {
                //Inform the user that closing the DTM ends the simulation
                if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("You are going to close the current page. This action will terminate the simulation."),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1,
                    (MessageBoxOptions)0,
                    _objAlwaysView.LoadResString("DTM_Information"),
                    "",
                    0) == DialogResult.OK)
                {

                    // This runs only when neither OK nor Cancel set _okCancel, and only when the
                    // notice returns OK. The simulation is switched off first, then the changes
                    // are committed, then the Simulation_Off sequence starts.
                    ctrSimulationView1.SwitchOffSimulation();

                    dtgCtrlItemHandler1.CommitDataChanges();

                    //event to simulate off state
                    _objAlwaysView.StartSequence("Simulation_Off", true);
                }
            }
            // Cleanup always runs and the method always returns true. Release therefore goes ahead
            // whether or not the notice above returned OK.
            Cleanup();
            return true;
        }
        
        private void CloseOnError(Exception ex)
        {
            _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("DTM_SIMULATION"), SeverityLevel.ERROR,
                               _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, "Exception:" + ex.Message);
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.SEVERITY_ERROR, "Stack Trace :" + ex.StackTrace);
            // This goes through the Cancel handler and its Yes/No question. If the user answers
            // No, the view stays open after the error message.
            DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
        }
        #endregion

        #region IContextHelp Members

        /// <summary>
        /// Provides the id for context help
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return 1001; }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Close menu item discards the changes and closes the view.
        /// </summary>
        /// <param name="sender">Indicates the sender object which sends the event</param>
        /// <param name="e">Event Args for the type to be specified for the event</param>
        private void DTmCloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // _okCancel stays false here, so if PrepareToRelease follows, it shows its notice and
            // switches the simulation off.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// About menu item requests the frame application to open the about view.
        /// </summary>
        /// <param name="sender">Indicates the sender object which sends the event</param>
        /// <param name="e">Event Args for the type to be specified for the event</param>
        private void DTmAboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The invoke id and view name are written first and the operation last. Each failure
            // is reported but does not stop the next write.
            GeneralCodes errCode = _objAppManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);
            if (errCode != DR_MNG.SUCCESS)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.FATAL, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            }
            errCode = _objAppManager.fncPutStringValue(_intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (errCode != DR_MNG.SUCCESS)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.FATAL, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            }
            errCode = _objAppManager.fncPutStringValue(_intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (errCode != DR_MNG.SUCCESS)
                _objDlg.DTGErrorMsg(Name, SeverityLevel.FATAL, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }

        /// <summary>
        /// Print button opens the print view.
        /// </summary>
        /// <param name="sender">Indicates the sender object which sends the event</param>
        /// <param name="e">Event Args for the type to be specified for the event</param>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // The print view is shown only after its registration succeeded.
            IView objPrintView = new DTMPrintView();
            GeneralCodes errCode = _objAppManager.fncRegisterView(objPrintView);
            if (errCode == DR_MNG.SUCCESS)
                objPrintView.Show();
        }

        /// <summary>
        /// Cancel button switches off the simulation, discards the changes and closes the view.
        /// </summary>
        /// <param name="sender">Indicates the sender object which sends the event</param>
        /// <param name="e">Event Args for the type to be specified for the event</param>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("You are going to close the current page. This action will terminate the diagnosis simulation.Do you want to proceed anyway?"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1,
                    (MessageBoxOptions)0,
                    _objAlwaysView.LoadResString("FEX_DgnWaring"),
                    "",
                    0) == DialogResult.Yes)
            {
                // The flag is set before anything else, so a later PrepareToRelease skips its own
                // notice and its second switch-off.
                _okCancel = true;
                // The simulation is switched off before the changes are discarded. Simulation_Off
                // is started before the view is closed with the invoke id saved in Init.
                ctrSimulationView1.SwitchOffSimulation();
                dtgCtrlItemHandler1.DiscardDataChanges();
                _objAlwaysView.StartSequence("Simulation_Off", true);
                _objSvItems.CloseActivex(_strInvokeID);
            }
        }

        /// <summary>
        /// Ok button switches off the simulation, commits the changes and closes the view.
        /// </summary>
        /// <param name="sender">Indicates the sender object which sends the event</param>
        /// <param name="e">Event Args for the type to be specified for the event</param>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("You are going to close the current page. This action will terminate the simulation.Do you want to proceed anyway?"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1,
                    (MessageBoxOptions)0,
                    _objAlwaysView.LoadResString("FEX_DgnWaring"),
                    "",
                    0) == DialogResult.Yes)
            {
                // Same order as Cancel, except that the changes are committed instead of
                // discarded.
                _okCancel = true;
                ctrSimulationView1.SwitchOffSimulation();
                dtgCtrlItemHandler1.CommitDataChanges();
                _objAlwaysView.StartSequence("Simulation_Off", true);
                _objSvItems.CloseActivex(_strInvokeID);
            }
        }

        /// <summary>
        /// Apply button saves the changes.
        /// </summary>
        /// <param name="sender">Indicates the sender object which sends the event</param>
        /// <param name="e">Event Args for the type to be specified for the event</param>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// Navigation button of the header bar shows or hides the navigation tree.
        /// </summary>
        /// <param name="sender">Indicates the sender object which sends the event</param>
        /// <param name="e">Event Args for the type to be specified for the event</param>
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            // Keeps the navigation menu item in step with the toolbar button.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// Identification button of the header bar shows or hides the identification.
        /// </summary>
        /// <param name="sender">Indicates the sender object which sends the event</param>
        /// <param name="e">Event Args for the type to be specified for the event</param>
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            // Keeps the identification menu item in step with the toolbar button before the header
            // bar layout is applied.
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Help button shows the DTM help.
        /// </summary>
        /// <param name="sender">Indicates the sender object which sends the event</param>
        /// <param name="e">Event Args for the type to be specified for the event</param>
        private void DtgHeaderBar1HelpButtonClick(object sender, EventArgs e)
        {
            // This needs the item collection, so help works only after SetAppletItemManagRef.
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, _objAlwaysView.GetCountryCode, strHelpFileName);
        }

        /// <summary>
        /// Menu item for displaying or hiding the navigation tree.
        /// </summary>
        /// <param name="sender">Indicates the sender object which sends the event</param>
        /// <param name="e">Event Args for the type to be specified for the event</param>
        private void DTmNavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Keeps the toolbar button in step with the menu item.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// Methods which have to run on the UI thread.
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            // Both steps touch controls, so the caller marshals this method to the UI thread.
            UpdateGuiForUserLevel();
            RefreshUI();
        }

        /// <summary>
        /// Sets the size of the control.
        /// </summary>
        private void ReSize()
        {
            // Replaces the designer size of 983 x 637 with 758 x 644.
            Size = new Size(758, 644);
        }

        #endregion

        #region Telerik RadTree Operations
        /// <summary>
        /// Event handler when tree node is mouse  up
        /// </summary>
        /// <param name="sender">Indicate the sender object</param>
        /// <param name="e">Indicate TreeViewEventArgs object</param> 
        private void simulationTree_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // Nodes without a Tag are ignored.
                if (e.Node.Tag != null)
                {
                    ShowControl(e.Node.Tag.ToString());
                }
            }
            catch (NullReferenceException objException)
            {
                // Errors while switching controls close the view through DTMHelper.
                DTMHelper.CloseOnError(_objSvItems, objException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException objException)
            {
                DTMHelper.CloseOnError(_objSvItems, objException, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// This method is used to hide all user controls
        /// </summary>
        private void HideAllUserControls()
        {
            foreach (Control ctrl in pnlControls.Controls)
            {
                ctrl.Visible = false;
            }
        }

        /// <summary>
        /// This method is used to show the control which is based on user intraction
        /// </summary>
        /// <param name="controlName">Name of the control</param>
        internal void ShowControl(string controlName)
        {
            try
            {
                // The tag is resolved through the resources before matching. The comparison below
                // ignores case, so "SimulationView" matches "SIMULATIONVIEW".
                controlName = _objAlwaysView.LoadResString(controlName);
                //first hide all user controls.
                HideAllUserControls();
                //after hiding all activity show required control.
                foreach (Control ctrl in pnlControls.Controls)
                {
                    if (ctrl.Tag != null)
                    {
                        if (ctrl.Tag.ToString().ToUpper() == controlName.ToUpper())
                            ctrl.Visible = true;
                    }
                }

                //Show the selected node in bold
                foreach (RadTreeNode node in simulationTree.Nodes[0].Nodes)
                {
                    if (node.Text.Equals(_objAlwaysView.LoadResString(controlName)))
                    {
                        // The previous node is reset to regular before the new one is remembered,
                        // so only one child node is bold.
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);

                        _lastSelectedNode = node;
                        // Bolding is deferred to after the current message. BoldNode reads
                        // _lastSelectedNode at that time.
                        BeginInvoke(new MethodInvoker(BoldNode));

                        if (simulationTree.Nodes.Count > 0)
                        {
                            // The root node is made bold on every successful selection.
                            simulationTree.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                        }
                        simulationTree.InvalidateLayout();
                        break;
                    }
                }
            }
            catch (NullReferenceException objException)
            {
                DTMHelper.CloseOnError(_objSvItems, objException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException objException)
            {
                DTMHelper.CloseOnError(_objSvItems, objException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException objException)
            {
                DTMHelper.CloseOnError(_objSvItems, objException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException objException)
            {
                DTMHelper.CloseOnError(_objSvItems, objException, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// This method is used to Bold only if selected node is different.
        /// </summary>
        private void BoldNode()
        {
            // The control's own font is used as the base, not the node's previous font.
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Simulation));
            dtgButtonControl1 = new DTGButtonControl();
            panel1 = new Panel();
            simulationTree = new RadTreeView();
            dtgHeaderBar1 = new DTGHeaderBar();
            panel2 = new Panel();
            lblWindowName = new Label();
            splitContainer1 = new SplitContainer();
            pnlControls = new Panel();
            ctrSimulationView1 = new SimulationView();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            dtgStatusBar1 = new DTGStatusBar();
            panel1.SuspendLayout();
            ((ISupportInitialize)(simulationTree)).BeginInit();
            panel2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            pnlControls.SuspendLayout();
            SuspendLayout();
            // 
            // dtgButtonControl1
            // 
            dtgButtonControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dtgButtonControl1.BackColor = Color.FromArgb(240, 240, 240);
            dtgButtonControl1.BorderStyle = BorderStyle.FixedSingle;
            dtgButtonControl1.Button1Enabled = true;
            dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            dtgButtonControl1.Button2Enabled = true;
            dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            dtgButtonControl1.Button3Enabled = true;
            dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            dtgButtonControl1.Button4Enabled = false;
            dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            dtgButtonControl1.Location = new Point(0, 460);
            dtgButtonControl1.Margin = new Padding(4, 0, 0, 4);
            dtgButtonControl1.Name = "dtgButtonControl1";
            dtgButtonControl1.ShowButton1 = true;
            dtgButtonControl1.ShowButton2 = true;
            dtgButtonControl1.ShowButton3 = true;
            dtgButtonControl1.ShowButton4 = false;
            dtgButtonControl1.Size = new Size(773, 33);
            dtgButtonControl1.TabIndex = 3;
            dtgButtonControl1.Button2Click += DtgButtonControl1CancelButtonClick;
            dtgButtonControl1.Button1Click += DtgButtonControl1OkButtonClick;
            dtgButtonControl1.Button3Click += DtgButtonControl1ApplyButtonClick;
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(simulationTree);
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(0, 0, 0, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(206, 494);
            panel1.TabIndex = 0;
            // 
            // simulationTree
            // 
            simulationTree.AccessibleName = "RadTreeView";
            simulationTree.AccessibleRole = AccessibleRole.List;
            simulationTree.AllowDefaultContextMenu = false;
            simulationTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            simulationTree.BackColor = Color.Transparent;
            simulationTree.BackgroundImage = (Image)resources.GetObject("simulationTree.BackgroundImage");
            simulationTree.Font = new Font("Tahoma", 8.6f);
            simulationTree.Location = new Point(0, 0);
            simulationTree.Margin = new Padding(0, 0, 0, 4);
            simulationTree.Name = "simulationTree";
            simulationTree.RootElement.BorderThickness = new Padding(1);
            simulationTree.ShowLines = true;
            simulationTree.Size = new Size(204, 497);
            simulationTree.TabIndex = 0;
            simulationTree.ThemeName = "ApplicationDefault";
            simulationTree.NodeMouseUp += simulationTree_NodeMouseUp;
            // 
            // dtgHeaderBar1
            // 
            dtgHeaderBar1.BackColor = Color.White;
            dtgHeaderBar1.CheckDataBase = false;
            dtgHeaderBar1.CheckDevice = false;
            dtgHeaderBar1.CheckFromDevice = false;
            dtgHeaderBar1.CheckIdentificationButton = true;
            dtgHeaderBar1.CheckNavigationButton = true;
            dtgHeaderBar1.CheckToDevice = false;
            dtgHeaderBar1.Dock = DockStyle.Top;
            dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            dtgHeaderBar1.EnableButtonCalibration = false;
            dtgHeaderBar1.EnableButtonDataBase = true;
            dtgHeaderBar1.EnableButtonDevice = true;
            dtgHeaderBar1.EnableButtonDevReset = false;
            dtgHeaderBar1.EnableButtonDiagnosis = false;
            dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            dtgHeaderBar1.EnableButtonNew = true;
            dtgHeaderBar1.EnableButtonObserve = false;
            dtgHeaderBar1.EnableButtonOptions = true;
            dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            dtgHeaderBar1.EnableButtonSimulation = false;
            dtgHeaderBar1.EnableButtonTrend = false;
            dtgHeaderBar1.EnableEditMenus = true;
            dtgHeaderBar1.EnableFromDeviceButton = false;
            dtgHeaderBar1.EnableIdentificationButton = true;
            dtgHeaderBar1.EnableNavigationButton = true;
            dtgHeaderBar1.EnableSepratorFirst = true;
            dtgHeaderBar1.EnableSepratorSecond = false;
            dtgHeaderBar1.EnableToDeviceButton = false;
            dtgHeaderBar1.Location = new Point(0, 0);
            dtgHeaderBar1.Margin = new Padding(0, 0, 0, 4);
            dtgHeaderBar1.Name = "dtgHeaderBar1";
            dtgHeaderBar1.ShowMenuAndIdent = false;
            dtgHeaderBar1.ShowMenuAndTool = false;
            dtgHeaderBar1.ShowOnlyMenuBar = false;
            dtgHeaderBar1.ShowOnlyToolBar = false;
            dtgHeaderBar1.Size = new Size(983, 117);
            dtgHeaderBar1.TabIndex = 9;
            dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            dtgHeaderBar1.VisibleButtonCalibration = false;
            dtgHeaderBar1.VisibleButtonDataBase = true;
            dtgHeaderBar1.VisibleButtonDevice = true;
            dtgHeaderBar1.VisibleButtonDevReset = false;
            dtgHeaderBar1.VisibleButtonDiagnosis = false;
            dtgHeaderBar1.VisibleButtonFromDevice = false;
            dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            dtgHeaderBar1.VisibleButtonNew = false;
            dtgHeaderBar1.VisibleButtonObserve = false;
            dtgHeaderBar1.VisibleButtonOptions = false;
            dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            dtgHeaderBar1.VisibleButtonSimulation = false;
            dtgHeaderBar1.VisibleButtonToDevice = false;
            dtgHeaderBar1.VisibleButtonTrend = false;
            dtgHeaderBar1.VisibleSepratorFirst = false;
            dtgHeaderBar1.VisibleSepratorSecond = false;
            dtgHeaderBar1.HideNavClick += DtgHeaderBar1NavigationClick;
            dtgHeaderBar1.HideIdentificationClick += DtgHeaderBar1HeaderClick;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(240, 240, 240);
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(lblWindowName);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(4, 4, 0, 4);
            panel2.Name = "panel2";
            panel2.Size = new Size(773, 25);
            panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            lblWindowName.AutoSize = true;
            lblWindowName.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblWindowName.Location = new Point(14, 5);
            lblWindowName.Name = "lblWindowName";
            lblWindowName.Size = new Size(83, 17);
            lblWindowName.TabIndex = 0;
            lblWindowName.Text = "Simulation";
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = Color.Transparent;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 117);
            splitContainer1.Margin = new Padding(0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel1.Margin = new Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.BackColor = Color.White;
            splitContainer1.Panel2.Controls.Add(dtgButtonControl1);
            splitContainer1.Panel2.Controls.Add(pnlControls);
            splitContainer1.Panel2.Controls.Add(panel2);
            splitContainer1.Size = new Size(983, 498);
            splitContainer1.SplitterDistance = 206;
            splitContainer1.TabIndex = 11;
            // 
            // pnlControls
            // 
            pnlControls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlControls.AutoScroll = true;
            pnlControls.AutoScrollMargin = new Size(20, 20);
            pnlControls.BackColor = Color.FromArgb(240, 240, 240);
            pnlControls.BorderStyle = BorderStyle.FixedSingle;
            pnlControls.Controls.Add(ctrSimulationView1);
            pnlControls.Location = new Point(0, 29);
            pnlControls.Margin = new Padding(4, 0, 0, 4);
            pnlControls.Name = "pnlControls";
            pnlControls.Size = new Size(773, 431);
            pnlControls.TabIndex = 2;
            // 
            // ctrSimulationView1
            // 
            ctrSimulationView1.AutoScroll = true;
            ctrSimulationView1.Dock = DockStyle.Fill;
            ctrSimulationView1.Location = new Point(0, 0);
            ctrSimulationView1.Name = "ctrSimulationView1";
            ctrSimulationView1.Size = new Size(771, 429);
            ctrSimulationView1.TabIndex = 0;
            ctrSimulationView1.Tag = "SimulationView";
            // 
            // dtgCtrlItemHandler1
            // 
            dtgCtrlItemHandler1.BackColor = Color.Transparent;
            dtgCtrlItemHandler1.Location = new Point(56, 28);
            dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            dtgCtrlItemHandler1.RegisterStatus = false;
            dtgCtrlItemHandler1.Size = new Size(77, 52);
            dtgCtrlItemHandler1.TabIndex = 8;
            dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgStatusBar1
            // 
            dtgStatusBar1.BackgroundImage = (Image)resources.GetObject("dtgStatusBar1.BackgroundImage");
            dtgStatusBar1.ChangeDirectOnDevice = false;
            dtgStatusBar1.CommunicationActive = false;
            dtgStatusBar1.CommunicationInProgress = false;
            dtgStatusBar1.ConnectionState = ConnectionState.Disconnected;
            dtgStatusBar1.CustomSequenceRegiser = false;
            dtgStatusBar1.DataSetSource = DataSource.Device;
            dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.Normal;
            dtgStatusBar1.DirectMode = false;
            dtgStatusBar1.Dock = DockStyle.Bottom;
            dtgStatusBar1.InstanceDataSet = InstanceDataSet.Valid;
            dtgStatusBar1.IsCommunicationSet = false;
            dtgStatusBar1.Location = new Point(0, 615);
            dtgStatusBar1.Margin = new Padding(0);
            dtgStatusBar1.Name = "dtgStatusBar1";
            dtgStatusBar1.ProgressBarMaximum = 100;
            dtgStatusBar1.ProgressBarMinimum = 0;
            dtgStatusBar1.ProgressBarValue = 0;
            dtgStatusBar1.SequenceObjects = new string[0];
            dtgStatusBar1.Size = new Size(983, 22);
            dtgStatusBar1.TabIndex = 10;
            dtgStatusBar1.UserRole = "";
            // 
            // Simulation
            // 
            AutoScroll = true;
            BackColor = Color.White;
            Controls.Add(splitContainer1);
            Controls.Add(dtgHeaderBar1);
            Controls.Add(dtgStatusBar1);
            Controls.Add(dtgCtrlItemHandler1);
            Name = "Simulation";
            Size = new Size(983, 637);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)(simulationTree)).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            pnlControls.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
