using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using FSx400DTM;
using Jigfdt.Fdt100;
using FSx400SAV;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using System.Data;

#region Namespace DorvoDor

namespace FSx400DTM
{
    ///<summary>
    ///<para><b>Summary:</b></para>
    /// Class Extras
    ///</summary>
    ///<remarks>
    ///<para><b>File Name</b> : Extras.cs.</para>
    ///<para><b>Description:</b></para>
    /// This form acts as the Container for all the other Forms.This does the basic operations and displays the common information like user , tag name, device description and anyone of the forms.
    /// It also takes of loading and unloading the Activex based on the invokeid.However you need not keep track of this , since the same strategy is used in all the forms.</remarks>
    public sealed partial class Extras : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
		/// <summary>
        /// Component Name
        /// </summary>
        private const string STR_COMPONENT_NAME = "Extras";
        
        // Help link click
        private readonly IDlgHelp _objHelp;
        
        #region Global Variable Declaration
        /// <summary>
        /// Cultureinfo
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;
        private bool _blnDisposed;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private bool _blnFdtLocked;

        #region Appletitem Related Variable
        /// <summary>
        /// This stays -1 until SetAppletItemManagRef supplies the view handle.
        /// </summary>
        private int _intViewHandle = -1;
        #endregion
        
        /// <summary>
        /// These three handles stay -1 until registered in SetAppletItemManagRef. The About command
        /// writes to all three.
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;

        /**  Always View reference  */
        private IAlwaysView _objAlwaysView;
		/**  Appletitem Manager      */
        private IAppletItemManager _objAppletItemManager;
        private IDlg _objDlg;
        /**  FDT Ref **/
        private IFDTManagerCallback _objFDTManagerRef;
        private DTGSVItems _objSvItems;
        /**  Sequence Mgr   */
        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// This is null until Init succeeds. Every close path passes it to identify this ActiveX.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// DataSet Double
        /// </summary>
        private double _dblDataSet;
        private bool _blnDontSave;
        private IAppletItemManager _objAppManager;
        private IView _objIView;
        private RadTreeNode _lastSelectedNode;
        #endregion
        
        #region Extras Constructor
        /// <summary>
        /// Extras Method
        /// </summary>
        public Extras()
            : base()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += DTmIdentficationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += DTmNavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += DTmToolBarToolStripMenuItemClick;

            splitContainer1.Panel1Collapsed = true;
            
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;

            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += DtgHeaderBar1HelpButtonClick;
            dtgHeaderBar1.HelpButtonClick += DtgHeaderBar1HelpButtonClick;
            
            // Help link click
            _objHelp = new DlgHelp();
            // F1 anywhere in this control opens the same help as the toolbar button.
            HelpRequested += DtgHeaderBar1HelpButtonClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += DTmCloseToolStripMenuItemClick;

            dtgHeaderBar1.AboutToolStripMenuItem.Click += DTmAboutToolStripMenuItemClick;
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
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

      
		#region Class Methods/functions
        /// <summary>
        /// Registers the control for COM
        /// </summary>
        /// <param name="type"> Type object management</param>
        [System.Runtime.InteropServices.ComRegisterFunction]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            
            try
            {
                // Opens the CLSID key of the HKEY_CLASSES_ROOT for writing
                var keyName = string.Concat("CLSID\\", type.GUID.ToString("B"));
                // If the CLSID key is absent, none of the subkeys below are written. A
                // SecurityException leaves whatever was written so far and is swallowed, so
                // registration itself does not fail on it.
                var regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(keyName, true);

                // If the return value is null, the key doesn't exist
                if (regKey != null)
                {
                    // The key exists; creates subkeys under it
                    regKey.CreateSubKey("Control");
                    regKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Sets the miscellaneous status subkey of the CLSID key
                    var regSubKey = regKey.CreateSubKey("MiscStatus");
                    if (regSubKey != null) regSubKey.SetValue(string.Empty, "131457");

                    // Sets the type library subkey of the CLSID key
                    regSubKey = regKey.CreateSubKey("TypeLib");

                    if ((regSubKey != null) && (type.Assembly != null))
                    {
                        // The type library subkey holds the assembly's type library GUID in braced
                        // form.
                        regSubKey.SetValue(string.Empty, System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                // Gets the invariant culture
                var objCurInfo = CultureInfo.InvariantCulture;

                // Gets the version number on the assembly.
                var objVersion = type.Assembly.GetName().Version;

                // Sets the version subkey of the CLSID key
                if (regKey != null)
                {
                    var subKey = regKey.CreateSubKey("Version");
// ReSharper disable PossibleNullReferenceException
                    if (subKey != null) subKey.SetValue(string.Empty, objVersion.Major.ToString(objCurInfo) + "." + objVersion.Minor.ToString(objCurInfo));
// ReSharper restore PossibleNullReferenceException

                    // Closes the opened key
                    regKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// Removes the COM registration of the control
        /// </summary>
        /// <param name="type"> Type object management</param>
        [System.Runtime.InteropServices.ComUnregisterFunction]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // The whole CLSID tree is removed. DeleteSubKeyTree throws ArgumentException when
                // the key does not exist, and that is swallowed, so unregistering twice is
                // harmless.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
        }
		/// <summary>
        /// This will refresh the Form UI
        /// </summary>
        private void RefreshUI()
        {
            // Sets the Header Name of all the child form
            try
            {
                // If the always-view is missing, the exception is traced and the label keeps its
                // designer text.
                lblWindowName.Text = _objAlwaysView.LoadResString("EXTRAS");
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        private void EnableDisabledtgHeaderBarButtons()
        {
            dtgHeaderBar1.EnableNavigationButton = false;
            dtgHeaderBar1.VisibleButtonDevice = false;
            dtgHeaderBar1.VisibleButtonDataBase = false;
            // The navigation button is enabled only when the first root node has children. The
            // device and database buttons are always hidden.
            if (simulationTree.Nodes.Count > 0)
            {
                if (simulationTree.Nodes[0].Nodes.Count > 0)
                    dtgHeaderBar1.EnableNavigationButton = true;
            }
        }

		/// <summary>
        /// This method commits or discards the changed data
        /// </summary>
        private void SaveChanges()
        {
            var objDataState = DataState.Unchanged;
            if (dtgCtrlItemHandler1 != null)
                objDataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();

            // Invalid: answering Yes discards the edits. Answering No keeps the invalid values in
            // the controls and writes nothing. Modified: values are committed locally first, and
            // the download sequence starts only while connected. When offline, the commit stays
            // local and nothing reaches the device. Unchanged: nothing is done. A missing item
            // handler counts as Unchanged.
            switch (objDataState)
            {
                    // Invalid data exist
                case DataState.Invalid:
                    {
                        if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) == DialogResult.Yes)
                        {
                            if (dtgCtrlItemHandler1 != null)
                            {
                                dtgCtrlItemHandler1.DiscardDataChanges();
                            }
                        }
                    }
                    break;
                    // Valid data exist
                case DataState.Modified:
                    //Commit New Values
                    if (dtgCtrlItemHandler1 != null)
                        dtgCtrlItemHandler1.CommitDataChanges();
                    
                    //Reload after download to event in SUPdevice is executed
                    //Reload will not be done here as Apply and cancel buttons are hardcoded here, which commits and discards the values after the submit to device clicked. 
                    //The values reloaded in the GUI may not be same as that of the device
                    
                    //if connected then start the download sequence
                    if (_objAlwaysView.IsConnected)
                        _objAlwaysView.StartSequence("Extras_Download", false);

                    break;
                    // No Data exist
                case DataState.Unchanged:
                    break;
            }
        }

        #region UI Events

        /// <summary>
        /// This method will show the device toolbar in the window.
        /// </summary>
        /// <param name="sender">Source from where the function is called</param>
        /// <param name="e">Event Args</param>
        private void DTmToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// This method will hide the identifying info in the window.
        /// </summary>
        /// <param name="sender">Source from where the function is called</param>
        /// <param name="e">Event Args</param>
        private void DTmIdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The menu item's check state drives the header button's check state.
            // DtgHeaderBar1HeaderClick syncs the other way, so both stay in step.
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
        /// This method will show the Menu and Identifying info in the window.
        /// </summary>
        private void ShowHeaderBar()
        {
            // Mapping: toolbar and identification checked clears ShowMenuAndIdent; toolbar only
            // sets ShowMenuAndTool; neither sets ShowOnlyMenuBar; identification only sets
            // ShowMenuAndIdent. An Indeterminate check state matches no branch and leaves the
            // header unchanged.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = false;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowMenuAndTool = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = true;
        }
        #endregion

        /// <summary>
        /// This method will do the cleanup process before the dtm exits
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Cleanup runs only once; Destroy and PrepareToRelease both call it. _blnDisposed
                // is set only when the body completes, so an exception leaves it false and a later
                // call tries again.
                if (_blnDisposed) return;
                ctrFactorysetup1.CleanUp();
                dtgCtrlItemHandler1?.UnRegister();
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
                //Finalize always view
                if (_objAlwaysView != null) 
                {
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                    // The user level and lock status events share one handler, so both
                    // subscriptions must be removed.
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView = null;
                }
                _objFDTManagerRef = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
                _objDlg = null;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // If the body threw before the item wrapper was released, it is still unregistered
                // and disposed here. On the normal path it is already null and this does nothing.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }
		/// <summary>
        /// This method shows the navigation pane
        /// </summary>
        /// <param name="show">Wheather this should be shown or not</param>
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

#region IResource
        ///<summary>
        /// Get Text from resource
        /// </summary>  
        /// <param name="resourceId">Culture Language Key</param>
        private string GetTextFromResource(string resourceId)
        {
            // Before Init provides the always-view, the resource key itself is returned as the
            // text. The icon and image lookups return null instead.
            if (_objAlwaysView == null) return resourceId;

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Interface method for IResource
        /// Called when next is clicked in the easy setup
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        /// <summary>
        /// Interface method for IResource
        /// Get Text from resource
        /// </summary>
        /// <param name="resourceId">Culture Language Key</param>
        string IResource.GetTextFromResource(string resourceId)
        {
            return GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Interface method for IResource
        /// Used to set if the Form is being launched from MDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true is handled. Setting false later does not restore the status bar, menus
                // or buttons.
                if (value)
                {
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.CheckNavigationButton = true;
                    dtgHeaderBar1.CheckIdentificationButton = false;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    // Clearing the menu strip removes the items whose click handlers were attached
                    // in the constructor, so those handlers stop being reachable from the menu.
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }
        /// <summary>
        /// Interface method for IResource
        /// Used to raise the parameter Event
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // This relies on the FDT reference, which exists only between a successful Init and
            // Cleanup.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Interface method for IResource
        /// Used refresh the UI
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }
        /// <summary>
        ///  Interface method for IResource
        /// Get Icon from resource
        /// </summary>  
        /// <param name="resourceId">Culture Language Key</param>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;

            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }
        /// <summary>
        ///  Interface method for IResource
        /// Get Image from resource
        /// </summary>  
        /// <param name="resourceId">Culture Language Key</param>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;

            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }


        /// <summary>
        /// Send a message when EasySetUp wizard is launched
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        private void UpdateGuiForUserLevel()
        {
            // The lock state is read from the device's private item using the frame's number
            // format, so a culture-specific representation of the value is accepted. The lock
            // decides the button layout first. The role switch below runs afterwards, and for View
            // and Config roles it overrides whatever the lock chose.
            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);

            // all buttons are enabled by default
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = true;

            if (_blnFdtLocked)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true; // Close button only
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                // Button2 stays wired to the Cancel handler even when relabelled Close. Pressing
                // it still discards pending edits and closes through ParameterizeCloseGUI.
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true; // OK
                dtgButtonControl1.ShowButton2 = true; // Cancel
                dtgButtonControl1.ShowButton3 = true; // Apply
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }

            // Only View and Config are special-cased. Any other role keeps the layout set by the
            // lock block above, with print enabled. Config is the only role that loses printing,
            // both the toolbar button and the menu item.
            switch (_objAlwaysView.UserLevel)
            {
                // Locked user logged
                case SV4USER.USER_ROLE_VIEW:  // View

                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true; // Close button only
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                case SV4USER.USER_ROLE_CONFIG:  // Config
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;  // Close button only
                    dtgButtonControl1.ShowButton3 = false; dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
            }
        }


        private void RegisterEvent()
        {
            try
            {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
                _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
                _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage("SIMULATION_TEMPLATE1", Severity.Error, "Register event failed");
            }
        }
        /// <summary>
        /// Both role and lock notifications land in this handler; it lays out the buttons again.
        /// </summary>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            UpdateGuiForUserLevel();
        }

        /// <summary>
        /// This handler is called when ever Culture changes
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

            // The culture field is updated on the calling thread right away. The label refresh is
            // posted to the UI thread when needed.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }
        #endregion

        private void EnableDisableGUIBasedOnConnectState()
        {
            // The whole control, tree and buttons included, is disabled unless the connect item
            // reads exactly ConnectState.Connect. The value is parsed with ObjCurrentCultureInfo,
            // which is only assigned at the end of SetAppletItemManagRef and on culture changes.
            var objConnectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo);
            if (objConnectState == ConnectState.Connect)
            {
                // Disabling the UserControl disables all child controls with it.
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }
        #endregion

        #region IView Interface

        ViewResult IView.Destroy()
        {
            // Destroy releases everything through the same once-only Cleanup used by
            // PrepareToRelease.
            Cleanup();
            return ViewResult.OK;
        }
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            try
            {
#region Don't react on State messages

                // react on new itemstates and on new item values only [Don't react on state messages]
                if ((lStateInfo & (long)ItemState.STATEMASK) != 0)
                    return ViewResult.OK;

#endregion

                // This is returned for notifications arriving before SetAppletItemManagRef has
                // built the item wrapper, or for a handle this view does not know.
                if (_objSvItems == null) return ViewResult.AppplethandleNotValid;
                var objAppItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objAppItem == null) return ViewResult.AppplethandleNotValid;
                var objValue = _objSvItems.GetItemCurrentValue(objAppItem);

#region Sequence Raise event

                switch (objAppItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
                            break;
                        }
                        UpdateGuiForUserLevel();
                        break;

#region private AIs

                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            // Both release items lead here. A true value closes this ActiveX under
                            // the invoke ID stored by Init; false is ignored.
                            var booPreparetorelease = Convert.ToBoolean(objValue, CultureInfo.CurrentCulture);

                            if (booPreparetorelease)
                                _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;

                        //Added for reacting to the Connect or Disconnect
                        //*************************************************

                        case "&&private&&Connect":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(EnableDisableGUIBasedOnConnectState));
                        }
                        else
                        {
                            EnableDisableGUIBasedOnConnectState();
                        }
                        break;

                    //*************************************************

#endregion

                    default:

#region Session Variables

                        // Only session items reach the sequences. Private or other item types not
                        // named in the cases above are dropped here.
                        if (objAppItem.ItemType != DTGSVItemType.ItemSession)
                            break;

#endregion

#region Sequence Raise Event

                        // Sequences are matched by item name. A session item with no sequence of
                        // that name is ignored.
                        DTGSequence objSeq = _sequenceManager.GetSequenceByIdentifier(objAppItem.ItemName);
                        if (objSeq != null)
                            objSeq.RaiseEvent(objAppItem.ItemName, objValue, lStateInfo,
                                              bShadowValue: bShadowValue);

#endregion

                        break;
                }

#endregion

                // Every path returns OK, including both catch blocks below. A failure while
                // handling a notification is only traced and is never reported back to the applet
                // item manager.
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            #region Fetch Applet Item Value and Register FDT Items

            try
            {
                _intViewHandle = lViewHandle;
                _objAppletItemManager = clsAppletItemManager;

#region Create new DTGSVItems application item class

                // The item wrapper and sequence manager must exist before any registration below.
                // NotifyChanged resolves handles and raises sequences through them.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objSvItems);

#endregion

                var blnResult = true;

                // Without the item handler the view reports an invalid handle before events, the
                // culture or the child view are set up.
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.Register(clsAppletItemManager, this); else return ViewResult.AppplethandleNotValid;

                _objDlg = Dlg.GetInstance;

                //Event Registration is not working for FDT
                //Changed to refer _objAlwaysView
                RegisterEvent();

                // RefreshUI reads the always-view set by Init. It is marshalled to the UI thread
                // when this call arrives on another thread.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                else
                    InvokeRequiredCheckNeededMethods();
                #region register generic items

                // A failure here returns before the three private FDT handles below are
                // registered. Those handles then keep -1.
                if (!_objSvItems.RegisterFDTItems()) return ViewResult.AppplethandleNotValid;

                //FDT Invoke ID Hdl Registration
                GeneralCodes objErrCode;
                // Each handle is written back through ref into its field, which stays -1 if
                // registration fails. A failed registration is logged and the method carries on
                // with the next item instead of returning.
                objErrCode = _objAppletItemManager.fncRegisterViewAtAppletItem
                    ("&&private_FDT&&FDT_InvokeId", false, _intViewHandle, ref _intFDTInvokeIdHdl, 0, 0);
                if (objErrCode != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Failed to register the private Applet Item FDT FDTINVOKEID");
                    blnResult = false;
                }

                //FDT ActiveX ViewName Registration
                objErrCode = _objAppletItemManager.fncRegisterViewAtAppletItem
                    ("&&private_FDT&&ActiveX_Viewname", false, _intViewHandle, ref _intFDTActiveXViewNameHdl, 0, 0);
                if (objErrCode != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Failed to register the private Applet Item FDT ACTIVEXVIEWNAME");
                    blnResult = false;
                }

                //FDT Operations Hdl Registration
                objErrCode = _objAppletItemManager.fncRegisterViewAtAppletItem
                    ("&&private_FDT&&FDT_Operation", false, _intViewHandle, ref _intFDTOperationHdl, 0, 0);
                if (objErrCode != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Failed to register the private Applet Item FDT FDTOPERATION");
                    blnResult = false;
                }

                if (_objSvItems.Register(DataTypeId.IntegerType, "&&private&&PreparetoRelease", false, DTGSVItemType.ItemPrivate) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register outputMode");
                    blnResult = false;
                }
                if (_objSvItems.Register(DataTypeId.IntegerType, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.ItemPrivate) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register outputMode");
                    blnResult = false;
                }
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register outputMode");
            blnResult = false;

                if (_objSvItems.Register(DataTypeId.IntegerType, "&&private_Fdt&&Locked", false, DTGSVItemType.ItemPrivate) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register outputMode");
                    blnResult = false;
                }

                if (_objSvItems.Register(DataTypeId.BooleanType, "&&private&&Connect", false, DTGSVItemType.ItemPrivate) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register outputMode");
                    blnResult = false;
                }
#endregion
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(EnableDisabledtgHeaderBarButtons));
                else
                    EnableDisabledtgHeaderBarButtons();
                // The culture is set here, after all items are registered. A connect notification
                // handled earlier parses its value with whatever culture the field held then.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                // AlwaysView is assigned to the child before the child is registered as a view
                // with the applet item manager.
                ctrFactorysetup1.AlwaysView = _objAlwaysView;
                _objAppletItemManager.fncRegisterView(ctrFactorysetup1);

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                _objAlwaysView.CommunicationActive = false;
                return ViewResult.AppplethandleNotValid;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                _objAlwaysView.CommunicationActive = false;
                return ViewResult.AppplethandleNotValid;
            }
            #endregion
        }
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null DTM fails immediately, before any field is touched.
                if (dtm == null) return false;
                // A DTM that does not implement IFDTManagerCallback leaves the always-view unset
                // and the register flag false, so Init returns false below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                var blnViewRegistered = false;

                // Fetch the always View interface from the FDT
                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                // The view reference is passed by ref to the host, so the host may replace it
                // before fncStartFormbyRef uses it.
                _objIView = this;
                if (_objFDTManagerRef != null)
                    blnViewRegistered = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!blnViewRegistered)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                // Assigning to Implementation all handles  
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // The form is started by its namespace-qualified type name as a string. Renaming
                // the class or namespace must update this literal.
                var objErrorCodes = _objAppManager.fncStartFormbyRef(ref _objIView, "FSx400DTM.Extras");
                if (objErrorCodes != GeneralCodes.OK)
                    return false;

                // The invoke ID is stored only after the form started. Close, release and About
                // all use it. The upload sequence starts on every successful Init without a
                // connection check, unlike the download in SaveChanges.
                _strInvokeID = invokeId;
                //START Activex auto upload
                _objAlwaysView.StartSequence("Extras_Upload", false);
                //END ActiveX auto Upload
                return true;
            }
            catch (NullReferenceException en)
            {
                // Both catch blocks show the fatal error dialog and run the Cancel path through
                // CloseOnError, then mark communication inactive.
                CloseOnError(en);
                _objAlwaysView.CommunicationActive = false;
                return false;
            }
            catch (Exception ex)
            {
                CloseOnError(ex);
                _objAlwaysView.CommunicationActive = false;
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // This always reports success, even when Cleanup only logged an exception.
            Cleanup();
            return true;
        }

        /// <summary>
        /// The fatal error dialog and log lines come first. The Cancel handler is then invoked
        /// directly, which discards edits, sets _blnDontSave and closes the GUI.
        /// </summary>
        private void CloseOnError(Exception ex)
        {
            _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("DTM_DIAGNOSIS"), SeverityLevel.Critical, _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));

            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message);
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
            DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
        }

        /// <summary>
        /// Interface method for IContextHelp
        /// Used to return the context help id
        /// </summary>
        /// <return>Help id</return>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // A fixed help ID is used for this page regardless of the selected tree node.
                return 1039;
            }
        }
        #region UI Events

        /// <summary>
        /// This method will close the window.
        /// Closing the complete DTM 
        /// </summary>
        /// <param name="sender">Source from where the function is called</param>
        /// <param name="e">Event Args</param>
        private void DTmCloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The menu Close discards edits and closes the ActiveX directly rather than through
            // ParameterizeCloseGUI.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// This method will sets the AppletItems to open About form.
        /// </summary>
        /// <param name="sender">Source from where the function is called</param>
        /// <param name="e">Event Args</param>
        private void DTmAboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            GeneralCodes objErrorCodes;

            // The invoke ID and view name are written before the operation. The operation write
            // comes last and names the request they belong to. Each failed write shows a message,
            // but the next write is still attempted.
            objErrorCodes = _objAppManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);
            if (objErrorCodes != GeneralCodes.OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Normal, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            }

            // The view is named by its fully qualified type name as a string.
            objErrorCodes = _objAppManager.fncPutStringValue(_intFDTActiveXViewNameHdl,
                                                              "DRAVEVIO.DTM500.Library.DTGAbout");
            if (objErrorCodes != GeneralCodes.OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Normal, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            }

            // Set the first operation  OpenActiveXControl
            objErrorCodes = _objAppManager.fncPutStringValue(_intFDTOperationHdl,
                                                              "IFdtActiveX::OpenActiveXControlRequest");
            if (objErrorCodes != GeneralCodes.OK)
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Normal,"Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }
        /// <summary>
        /// This method will prints the current screen.
        /// </summary>
        /// <param name="sender">Source from where the function is called</param>
        /// <param name="e">Event Args</param>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // A fresh print view is created on each click and shown only if the manager accepted
            // its registration.
            IView objPrintView = new DTMPrintView();
            var objGeneralCode = _objAppManager.fncRegisterView(objPrintView);
            if (objGeneralCode == GeneralCodes.OK)
                objPrintView.Show();
        }
        /// <summary>
        /// This method will cancel any changes in the screen and return to the previouse screen.
        /// </summary>
        /// <param name="sender">Source from where the function is called</param>
        /// <param name="e">Event Args</param>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // Edits are discarded before the close request, and _blnDontSave marks that nothing is
            // to be saved.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _blnDontSave = true;
            DTMHelper.ParameterizeCloseGUI(_objSvItems, _strInvokeID);
        }

        /// <summary>
        /// This method commits the changes and closes the screen.
        /// </summary>
        private void MessagesForSimulationGUI()
        {
            try
            {
                CloseSimulationGUI();

            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        private void CloseSimulationGUI()
        {
            dtgCtrlItemHandler1.CommitDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }
        /// <summary>
        /// OK closes through the same helper as Cancel and Close. This handler itself neither
        /// commits nor discards.
        /// </summary>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_objSvItems, _strInvokeID);
        }

        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The flag is cleared before saving so a previous Cancel does not carry over.
                _blnDontSave = false;
                SaveChanges();
            }
            catch (NullReferenceException ex)
            {
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
        /// <summary>
        /// This method will manage  the navigation pane state(hide or show).
        /// </summary>
        /// <param name="sender">Source from where the function is called</param>
        /// <param name="e">Event Args</param>
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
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
        /// This method will manage  the Identifying info state(hide or show).
        /// </summary>
        /// <param name="sender">Source from where the function is called</param>
        /// <param name="e">Event Args</param>
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            // The header button drives the menu item, the reverse of
            // DTmIdentficationToolStripMenuItemClick.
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
        /// This method will call the help file
        /// </summary>
        /// <param name="sender">Source from where the function is called</param>
        /// <param name="e">Event Args</param>
        private void DtgHeaderBar1HelpButtonClick(object sender, EventArgs e)
        {
            // F1 also reaches this handler through HelpRequested. The help language comes from the
            // same country code used for the culture.
            string strFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, _objAlwaysView.GetCountryCode, strFileName);
        }
        /// <summary>
        /// This method manages  the navigation pane state(hide or show) based on the menu strip navigation item state.
        /// </summary>
        /// <param name="sender">Source from where the function is called</param>
        /// <param name="e">Event Args</param>
        private void DTmNavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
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
        #endregion
        private void InvokeRequiredCheckNeededMethods()
        {
            UpdateGuiForUserLevel();
            RefreshUI();
        }

        private void ReSize()
        {
         }


        private void simulationTree_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // Nodes without a Tag are ignored. A node's Tag holds the resource key of the page
                // to show.
                if (e.Node.Tag != null)
                {
                    ShowControl(e.Node.Tag.ToString());
                }
            }
            catch (NullReferenceException ex)
            {
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException ex)
            {
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        private void HideAllUserControls()
        {
            foreach (Control ctr in pnlControls.Controls)
            {
                ctr.Visible = false;
            }
        }

        internal void ShowControl(string controlName)
        {
            try
            {
                // The incoming name is a resource key that is translated here. Control tags are
                // compared against the translated text.
                controlName = _objAlwaysView.LoadResString(controlName);
                HideAllUserControls();

                foreach (Control ctr in pnlControls.Controls)
                {
                    if (ctr.Tag != null)
                    {
                        // The match ignores case through ToUpper, and every control whose tag
                        // matches is shown, not just the first.
                        if (ctr.Tag.ToString().ToUpper() == controlName.ToUpper())
                            ctr.Visible = true;
                    }
                }
// ReSharper disable LoopCanBeConvertedToQuery
                foreach (RadTreeNode node in simulationTree.Nodes[0].Nodes)
// ReSharper restore LoopCanBeConvertedToQuery
                {
                    if (node.Text.Equals(_objAlwaysView.LoadResString(controlName)))
                    {
                        //If there is already a node which is bold then we know it is a previous node that we have to reset to regular font.
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        // The previous node has already been reset to regular. The new node is
                        // bolded later through BeginInvoke, after the current mouse handling
                        // returns.
                        _lastSelectedNode = node;
                        BeginInvoke(new MethodInvoker(BoldNode));
                        
                        if (simulationTree.Nodes.Count > 0)
                        {
                            // The root node is always bold, whichever child is selected.
                            simulationTree.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                        }
                        simulationTree.InvalidateLayout();
                        // Only the first matching node is highlighted.
                        break;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException ex)
            {
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException ex)
            {
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException ex)
            {
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        private void BoldNode()
        {
            // The bold font is derived from this control's font, not from the node's own font.
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }

        private void ctrFactorysetup1_Load(object sender, EventArgs e)
        {

        }

        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_objSvItems, _strInvokeID);
        }
    }
}
#endregion
