/*
 * Implements a WinForms user control, exposed to COM as an ActiveX control, that frames the
 * AnalogInput1 child view with a header bar, an OK/Cancel/Apply/Close button bar, a caption and a
 * status bar. The host starts it through IDtmActiveXControl.Init, which gets the IAlwaysView
 * object, registers the control as a view and starts the form; IView.SetAppletItemManagRef builds
 * _svItems and registers the private applet items whose changes later arrive in NotifyChanged.
 * NotifyChanged and the IAlwaysView events update connection, data source and lock state, and
 * marshal caption and button changes to the UI thread with BeginInvoke. Edits held by
 * dtgCtrlItemHandler1 are committed or discarded by SaveChanges and the button handlers.
 * PrepareToRelease and IView.Destroy both end in Cleanup, which unhooks events and disposes
 * _svItems once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using Jigfdt.Fdt100;
using FSx400SAV;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Security;
using System.Diagnostics.CodeAnalysis;

namespace FSx400DTM.Src.FunctionalBlocks
{
	/// <summary>
	///  Class which contains the code for the Main GUI for the Functional Blocks
	/// </summary>
    [ComVisible(true), Guid("D506A2D0-E87E-46dd-8C09-6B14DB10DADC"), ClassInterface(ClassInterfaceType.None)]
    public partial class FunctionalBlock : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// Serves as the log source name and as the resource key that UpdateDisplay looks up for
        /// the caption, so changing it also changes which caption string is loaded.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Functional Blocks";
        /// <summary>
        /// Shared debugger instance obtained through the static GetInstance property; used for
        /// every debug message in this class.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// These three handles start at -1 and are passed by reference to
        /// DTMHelper.AboutToolStripMenuItemParameterize, so whatever the helper stores in them is
        /// kept for the next About click.
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;
        /// <summary>
        /// Null until SetAppletItemManagRef or a culture change sets it; NotifyChanged uses its
        /// NumberFormat to convert item values, so notifications that arrive earlier end in the
        /// catch block.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;
        /// <summary>
        /// Set from the "&amp;&amp;private&amp;&amp;Connect" item; controls header button enabling
        /// and whether LoadControlValues adds any rows to the print table.
        /// </summary>
        private bool _blnConnected;
        /// <summary>
        /// True when the current data source equals DataSource.Device; selects the ONLINE or
        /// OFFLINE suffix of the caption.
        /// </summary>
        private bool _blnDevice;
        private bool _blnDisposed;
        private uint _elettronicServicesAutozeroStatus;
        /// <summary>
        /// When true, PrepareToRelease skips its save prompt. Cancel, the closing path of OK,
        /// ConditionalClose and the release items set it; OK and Apply reset it to false before
        /// saving.
        /// </summary>
        private bool _blnDontSave;
        /// <summary>
        /// Holds the current data source as a number. It is compared with (int)DataSource.Device or
        /// (int)DataSource.Database within double.Epsilon, which in practice means an exact match,
        /// and it is written by NotifyChanged and, through ref, by DTMHelper.
        /// </summary>
        private double _dblDataSet;
        private int _intHelpIndex;
        /// <summary>
        /// Obtained from the FDT manager in Init and set to null by Cleanup; most handlers
        /// dereference it without a null check.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private IDlg _objDlg;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private string _paraOverview = string.Empty;
        /// <summary>
        /// Assigned in Init only after the view is registered and the form started; passed to every
        /// close call so the host can identify this instance.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Created in SetAppletItemManagRef for the given view handle and disposed in the finally
        /// block of Cleanup.
        /// </summary>
        private DTGSVItems _svItems;
        private ConnectState _connectState;
        /// <summary>
        /// Last control identifier handed to ShowControl.
        /// </summary>
        private string nodeId = string.Empty;
        /// <summary>
        /// Mirrors the "&amp;&amp;private_Fdt&amp;&amp;Locked" item; when true, CheckAccess puts
        /// the view into read-only mode.
        /// </summary>
        private bool _blnFdtLocked;
        private uint _coordinatorOperatingMode;

        /// <summary>
        /// Table built by LoadControlValues and read by PrintHTMLPage; a new table replaces it on
        /// each print request.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionalBlock"/> class.
        /// </summary>
        public FunctionalBlock()
        {
            // Must run first: every handler wired below attaches to controls that
            // InitializeComponent creates.
            InitializeComponent();

            dtgCtrlItemHandler1.Parent = this;
            // The database and device buttons go to OnDBClicked and OnDvcClicked, which hand the
            // data source change to DTMHelper.
            dtgHeaderBar1.DataBaseButtonClick += OnDBClicked;
            dtgHeaderBar1.DeviceButtonClick += OnDvcClicked;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            // The menu items start checked because ShowHeaderBar decides the header layout from
            // their CheckState.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;
            // The help button, the help menu item and the control's HelpRequested event (F1) all
            // share one handler.
            dtgHeaderBar1.HelpButtonClick +=HelpDTMToolStripMenuItemClick;
            // _objHelp is readonly, so it can only be assigned here in the constructor.
            _objHelp = new DlgHelp();
            HelpRequested += HelpDTMToolStripMenuItemClick;

            // The navigation panel starts collapsed, so only Panel2 with the caption, the analog
            // input view and the button bar is visible.
            splitContainer1.Panel1Collapsed = true;
            dtgHeaderBar1.PrintButtonClick += new EventHandler(DtgHeaderBar1PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(DtgHeaderBar1PrintButtonClick);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItemClick);
            DTMHelper.ParameterizeInitialize(dtgHeaderBar1);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItemClick);
            // Constants.SelectedIndex is a static value shared with the FSx400SAV library; only a
            // non-zero index is forwarded, so index 0 leaves the child at its own initial
            // selection.
            if (FSx400SAV.Constants.SelectedIndex != 0)
                analogInput1.AnalogInputSelectionChanged(FSx400SAV.Constants.SelectedIndex);
        }

        /// <summary>
        /// Called by the COM registration tool because of ComRegisterFunction. It adds the ActiveX
        /// subkeys to HKEY_CLASSES_ROOT\CLSID\{guid}; the key is opened, not created, so nothing is
        /// written when the standard registration has not made it yet.
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            { 
                RegistryKey regkey;
                // Format "B" gives the GUID in braces, so the key name becomes
                // CLSID\{d506a2d0-e87e-46dd-8c09-6b14db10dadc} for this class.
                string keyname = "CLSID\\" + type.GUID.ToString("B");
                regkey = Registry.ClassesRoot.OpenSubKey(keyname, true);

                //*** Standard Registration
                if (regkey != null)
                {
                    regkey.CreateSubKey("Control");
                    regkey.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    var misckey = regkey.CreateSubKey("MiscStatus");
                    if (misckey != null) misckey.SetValue("", "131457");
                    var typelibkey = regkey.CreateSubKey("TypeLib");
                    // The TypeLib default value is the assembly's type library GUID, also in brace
                    // form.
                    if (typelibkey != null) typelibkey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                //*** DEFINE VERSION
                var ci = CultureInfo.InvariantCulture;
                var version = type.Assembly.GetName().Version;
                if (regkey != null)
                {
                    var versionkey = regkey.CreateSubKey("Version");
                    if (versionkey != null) versionkey.SetValue("", version.Major.ToString(ci) + "." + version.Minor.ToString(ci));

                    regkey.Close();
                }
            }
            catch (SecurityException)
            {
                // Only SecurityException is caught and logged; any other exception propagates to
                // the registration tool.
                DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
        }

        /// <summary>
        /// Called on COM unregistration. DeleteSubKeyTree removes the whole CLSID key, including
        /// the Control, category, MiscStatus, TypeLib and Version subkeys added by
        /// RegisterFunction.
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));    // Unregistering ActiveX
            }
            catch (SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key does not exist, so
                // unregistering twice is only logged.
                DebugTrace.LogError(STR_COMPONENT_NAME, "no such registry key");
            }
        }

        #region IActiveX Members


        /// <summary>
        /// Fixed context help identifier reported to the host through IContextHelp.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1049;
            }
        }

        /// <summary>
        /// Event handler where the cultural changes are handled.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="ca">Custom event arguments passed.</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt from the always view's country code; the caption is then
            // refreshed on the UI thread, with BeginInvoke used when the event arrives on another
            // thread.
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            if(InvokeRequired)
            BeginInvoke(new MethodInvoker(UpdateDisplay));
            else
                UpdateDisplay();

        }

        #region ToolStrip and ShowControl methods

        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.NavigationToolStripMenuItem(dtgHeaderBar1, splitContainer1);
        }

        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.IdentficationToolStripMenuItem(dtgHeaderBar1);
        }

        /// <summary>
        /// Loading parameters from the database is handled in this function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDBClicked(object sender, EventArgs e)
        {
            // _dblDataSet is passed by reference so the helper can change the recorded data
            // source; the invoke ID lets it address this instance.
            DTMHelper.OnDBClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        /// <summary>
        /// Loading parameters from the Instrument is handled in this function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDvcClicked(object sender, EventArgs e)
        {
            // Same as OnDBClicked, but for the device button; the helper may also update
            // _dblDataSet through the ref argument.
            DTMHelper.OnDvcClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // Printing is delegated to the helper with the applet item manager; the HTML print
            // path below is only used from the overview callback.
            DTMHelper.ParamPrintButtonClick(_objAppManager);
        }

        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Closes the view without touching pending edits; PrepareToRelease will still prompt
            // if edits are modified and _blnDontSave is false.
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        /// <summary>
        /// Discard data changes on cancel click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // Edits are discarded before the flag is set, so when closing reaches PrepareToRelease
            // nothing is pending and no save prompt appears.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _blnDontSave = true;
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        /// <summary>
        /// Saving on 'OK' click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so that, if the view closes through another path after a failed
                // save, PrepareToRelease can still ask about modified data.
                _blnDontSave = false;
                SaveChanges();
                // Invalid edits that the user chose to keep leave the view open. Anything else
                // SaveChanges left pending is dropped before closing. The flag then suppresses
                // the release prompt.
                if (dtgCtrlItemHandler1.ControlDataModifiedStatus() == DataState.ValueInvalid)
                    return;
                dtgCtrlItemHandler1.DiscardDataChanges();
                _blnDontSave = true;
                DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught, for example when Cleanup has already
                // cleared _objDlg or _objAlwaysView; other exceptions propagate to the button
                // control.
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return;
            }
        }

        /// <summary>
        /// Saves like OK but never closes; after an invalid-data prompt the view stays open
        /// whichever answer is given.
        /// </summary>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                _blnDontSave = false;
                // SaveChanges commits modified data and, when connected with the device as source,
                // starts the download sequence.
                SaveChanges();
            }
            catch (NullReferenceException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return;
            }
        }

        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // The help file name comes from _svItems and the help language from the country
                // code converted to an integer.
                var strHelpFile = _svItems.FetchHelpFileName();
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFile);
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is handled; the user sees a localized error and the
                // message goes to the debug log.
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error, _objAlwaysView.LoadResString("ERROR_HELP"));
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message);
            }
        }

        #endregion ToolStrip and ShowControl methods

        #region IActiveX Members

        /// <summary>
        /// Entry point called by the FDT host. It returns false when dtm is null, when the view
        /// cannot be registered, when the form fails to start, or on any exception; true means the
        /// control is registered, set up and listening to IAlwaysView events.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;

                // The as-cast yields null when dtm does not implement IFDTManagerCallback;
                // blnStart then stays false and the method returns before _objFDTManagerRef is
                // dereferenced below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                var blnStart = false;
                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                // The static helper gets the always view here even when it is null, so helper
                // calls made during registration see the same object.
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                _objIView = this;
                // Registration receives _objIView by reference; the host may replace the reference
                // it gets back.
                if (_objFDTManagerRef != null)
                    blnStart = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                // If not registered return false
                if (!blnStart)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                // Reached only after registration succeeded, so _objFDTManagerRef is not null
                // here.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // The fully qualified class name is passed as a string; it must be updated if the
                // namespace or class is renamed.
                var enReturnVal = _objAppManager.fncStartFormbyRef(ref _objIView, "FSx400DTM.Src.FunctionalBlocks.FunctionalBlock");
                if (enReturnVal != GeneralCodes.Success)
                    return false;

                // The invoke ID is stored only after a successful start; close calls made earlier
                // receive null.
                _strInvokeID = invokeId;
                // These fields are set in SetAppletItemManagRef, so the helper gets non-null
                // values only if the host has called it by this point.
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.objSvItems = _svItems;
                DTMHelper.AppletItemManager = _objAppManager;
                // _paraOverview is filled through ref with localized strings.
                DTMHelper.LoadResourceStrings(ref _paraOverview, _objAlwaysView);

                // UI setup touches controls, so it runs on the control's thread, queued with
                // BeginInvoke when Init is called from another thread.
                if(InvokeRequired)
                    BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                else
                InvokeRequiredCheckNeededMethods();
                
                // Subscribes to IAlwaysView events; a null _objAlwaysView raises
                // NullReferenceException here and Init returns false.
                RegisterEvent();
                
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Both catch blocks return false without logging, so a failed Init leaves no trace
                // in the debug log.
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Called by the host before release. A prompt appears only when edits are modified and
        /// _blnDontSave is false; Yes commits and No discards. Invalid edits are not prompted for.
        /// Cleanup runs in every case and the method always returns true.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            var status = dtgCtrlItemHandler1.ControlDataModifiedStatus();

            if (status == DataState.ValueModified && !_blnDontSave)
            {
                var blnSave = _objDlg.DTGMessageBox(
                                        _objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1, 0,
                                        _objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0) == DialogResult.Yes;
                if (blnSave)
                {
                    dtgCtrlItemHandler1.CommitDataChanges();
                }
                else
                {
                    dtgCtrlItemHandler1.DiscardDataChanges();
                }
            }

            Cleanup();
            return true;
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            // Without an always view (before Init or after Cleanup) the resource ID itself is
            // returned as the text; the image and icon lookups below return null instead.
            if (_objAlwaysView == null)
                return resourceId;
            return((IResource) _objAlwaysView).GetTextFromResource(resourceId);
            
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true is acted on; setting false does nothing.
                if (value)
                {
                    DTMHelper.IsLaunchedFromMdi(dtgHeaderBar1, dtgStatusBar1);
                }
            }
        }

        /// <summary>
        /// Forwards audit trail entries to the FDT manager; after Cleanup the reference is null and
        /// the call throws.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Call the AuditTrial method of FDT
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            // intentionally blank
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return((IResource) _objAlwaysView).GetIconFromResource(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        /// <summary>
        /// Cleanup is guarded by _blnDisposed and nulls _svItems in its finally block, so calling
        /// Destroy after PrepareToRelease changes nothing.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Enables or disables the header buttons from the current connection flag; any exception
        /// from the helper is caught and dropped without logging.
        /// </summary>
        private void RulesOnConnect()
        {
            try
            {
                DTMHelper.EnableDisableHeaderButton(_blnConnected, dtgHeaderBar1);
            }

            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Called by the applet item manager when a registered item changes. Unknown handles return
        /// AccessError; Connect, CurrentSource, the two release items and the FDT lock item are
        /// acted on, and any exception closes the view through CloseOnError and returns
        /// AccessError.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {


                // The handle is resolved to the registered item; its current value is read once
                // and reused by the switch cases.
                var reqItem = _svItems.GetItemByHandle(lAppletItemHandle);
                if (reqItem == null)
                    return ViewResult.AccessError;
                var varValue = _svItems.GetItemCurrentValue(reqItem);

                // Connect is handled before the switch because it is not one of the switch cases.
                if (reqItem.ItemName == "&&private&&Connect")
                {
                    // The value is converted to Int16 with the current culture and cast to
                    // ConnectState; the connected flag is true only for ConnectState.Connect.
                    _connectState = (ConnectState)Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo.NumberFormat);
                    _blnConnected = _connectState == ConnectState.Connect;

                    if (InvokeRequired)
                        BeginInvoke(new MethodInvoker(RulesOnConnect));
                    else
                        RulesOnConnect();
                }

              
                switch (reqItem.ItemName)
                {
                    case "&&private&&CurrentSource":
                        if (_objAlwaysView != null)
                        {
                            // The source is parsed with the frame culture; a value equal to
                            // (int)DataSource.Device makes _blnDevice true, any other value makes
                            // it false.
                            _dblDataSet = Convert.ToDouble(varValue, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                            _blnDevice = Math.Abs(_dblDataSet - (int)DataSource.Device) < double.Epsilon;

                            if (InvokeRequired)
                            {
                                MethodInvoker method;
                                // The header bar field is passed both as an out argument and by
                                // value, so the helper assigns the field from its out result.
                                method = () => DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                                BeginInvoke(method);
                            }
                            else
                                DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);

                            // The caption is refreshed after the data source changes so it shows
                            // ONLINE or OFFLINE.
                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(UpdateDisplay));
                            else
                                UpdateDisplay();
                        }
                        

                        break;
                    // Both release items are handled alike: a true value suppresses the save
                    // prompt and asks the host to close this ActiveX instance.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            var bPrepareToRelease = Convert.ToBoolean(varValue, ObjCurrentCultureInfo.NumberFormat);
                            if (bPrepareToRelease)
                            {
                                _blnDontSave = true;
                                _svItems.CloseActivex(_strInvokeID);
                            }
                        }
                        break;
                    // A lock change re-runs CheckAccess on the UI thread, switching the buttons
                    // between editable and read-only.
                    case "&&private_Fdt&&Locked":
                        _blnFdtLocked = Convert.ToBoolean(varValue, ObjCurrentCultureInfo.NumberFormat);
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(CheckAccess));
                        else
                            CheckAccess();
                        break;
                }

                
            }
            catch (Exception ex)
            {
                // Any failure while handling a notification closes the view through CloseOnError.
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.AccessError;
            }

            return ViewResult.Success;
        }

        private void SetControls()
        { 
        }

        /// <summary>
        /// Called by the applet item manager to bind this view. It builds _svItems, registers
        /// dtgCtrlItemHandler1 and the private items, and returns AccessError only when
        /// RegisterFDTItems fails or an exception occurs; a failed private item registration is
        /// only logged.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The view handle ties _svItems to this view; Cleanup later unregisters the view
                // through the same manager.
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                _objAppManager = clsAppletItemManager;
                // The dialog helper is a shared instance obtained through GetInstance.
                _objDlg = Dlg.GetInstance;

                if (!_svItems.RegisterFDTItems())
                    return ViewResult.AccessError;
                // Reads _objAlwaysView, so Init must have set it before the host calls this
                // method; otherwise the catch blocks close the view.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                // Registering the Private applet item
                if (_svItems.Register(DataTypeId.String, "&&private&&CurrentSource", false, DTGSVItemType.Private) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_CURRENTSOURCE");
                // Registering these items is what makes their changes reach NotifyChanged.
                if (_svItems.Register(DataTypeId.String, "&&private&&Connect", false, DTGSVItemType.Private) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item connect");
                if (_svItems.Register(DataTypeId.UInt, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Private) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");
                if (_svItems.Register(DataTypeId.UInt, "&&private&&PreparetoRelease", false, DTGSVItemType.Private) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE");
                if (_svItems.Register(DataTypeId.String, "COND_STATUS_DIAG", true, DTGSVItemType.Private) == null)
                    DebugTrace.LogError("COND_STATUS_DIAG", "Failed to Register SVD Object ElettronicServices_autozeroStatus");
                if (_svItems.Register(DataTypeId.UInt, "&&private_Fdt&&Locked", false, DTGSVItemType.Private) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register the Private Applet Item FDT LOCKED");
                if (_svItems.Register(DataTypeId.String, "Coordinator_operatingMode", false, DTGSVItemType.Private) == null)
                    DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object Coordinator_operatingMode");


                return ViewResult.Success;
            }
            catch (NullReferenceException nrEx)
            {
                DTMHelper.CloseOnError(_svItems, nrEx, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.AccessError;
            }

            catch (ArgumentException argEx)
            {
                DTMHelper.CloseOnError(_svItems, argEx, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.AccessError;
            }
            catch (Exception e)
            {
                DTMHelper.CloseOnError(_svItems, e, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.AccessError;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// The child gets the always view before it is registered as a view, so it has that
        /// reference when the manager starts notifying it.
        /// </summary>
        private void RegisterChildGUIs()
        {
            analogInput1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(analogInput1);
        }

        #endregion

        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            // Wired to HideIdentificationClick: the menu item is made to match the toolbar button,
            // then ShowHeaderBar recomputes the header layout.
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

        private void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            try
            {
                // The upload sequence starts only while connected; otherwise the click does
                // nothing.
                if (_objAlwaysView.IsConnected)
                {
                    var enResult = _objAlwaysView.StartSequence("FunctionalBlocks_Upload", true);

                    if (enResult != GeneralCodes.Success)
                    {
                        _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                     " Error in Starting Sequence");
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message);
            }
        }

        private void DtgHeaderBar1ToDeviceButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Unlike the upload, the download is forced through _svItems without checking the
                // connection first; a non-success code is only logged.
                var genCode = _svItems.ForceSequence("FunctionalBlocks_Download");
                if (genCode != GeneralCodes.Success)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, " Error in Starting Sequence");
                }
                else
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Information,
                                                 "Started Sequence FunctionalBlocks_Download succesfully");
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, ex.StackTrace);
            }
        }

        internal void ShowControl(string controlNameID)
        {
            try
            {
                // The identifier is stored and the caption refreshed; failures of the listed
                // exception types close the view through CloseOnError.
                nodeId = controlNameID;
                string strHelpText = _objAlwaysView.LoadResString(controlNameID);
               
                UpdateDisplay();
            }

            catch (NullReferenceException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }

        }

        /// <summary>
        /// Order matters: child registration uses _objAppManager set earlier in Init, CheckAccess
        /// needs _objAlwaysView, and the control is made visible only after its size and buttons
        /// are set.
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            RegisterChildGUIs();
            CheckAccess();
            ReSize();
            Visible = true;
        }

        private void ReSize()
        {
            // Fixed to 758 x 644, the size set in the designer.
            Size = new Size(758, 644);
        }

        /// <summary>
        /// To update the display area
        /// </summary>
        private void UpdateDisplay()
        {
            // Builds the caption from the localized component name plus " - " and the ONLINE or
            // OFFLINE text; with _blnDevice false it reads as the component name followed by " - "
            // and the OFFLINE string.
            string strConnected;

            if (_blnDevice)
                strConnected = " - " + _objAlwaysView.LoadResString("ONLINE");
            else
                strConnected = " - " + _objAlwaysView.LoadResString("OFFLINE");

            lblCaption.Text = _objAlwaysView.LoadResString(STR_COMPONENT_NAME) + strConnected;
        }

        /// <summary>
        /// The save operation is started from here on pressing the 'OK' or the 'Apply' button.
        /// Invalid data may be discarded after a user prompt; modified data is committed and,
        /// if connected with the device as data source, sent to the device.
        /// </summary>
        private void SaveChanges()
        {
            // Defaults to Unchanged, so when Cleanup has nulled the handler nothing is saved.
            var dataState = DataState.Unchanged;
            if (dtgCtrlItemHandler1 != null)
                dataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();

            switch (dataState)
            {
                case DataState.ValueInvalid:
                    // Yes discards the invalid edits; No keeps them pending and nothing is
                    // committed.
                    var blnContinue =
                        _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                              _objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) == DialogResult.Yes;
                    if (blnContinue)
                    {
                        if (dtgCtrlItemHandler1 != null)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();

                        }
                    }
                    break;

                // Modified data is committed first; the download only follows when connected and
                // the data source is exactly Device, and it is started with false as second
                // argument.
                case DataState.ValueModified:
                    if (dtgCtrlItemHandler1 != null)
                        dtgCtrlItemHandler1.CommitDataChanges();
                    // if device selected then send update to device
                    if (_objAlwaysView.IsConnected && Math.Abs(_dblDataSet - (int)DataSource.Device) < double.Epsilon)
                    {
                        _objAlwaysView.StartSequence("FunctionalBlocks_Download", false);
                    }

                    break;

                case DataState.Unchanged:
                    break;
            }
        }


        /// <summary>
        /// Conditional close: commits the changes and asks the user if he wants to sync the dataset
        /// of the device with the instance dataset; if yes the given sequence is started.
        /// When called from 'OK' the DTM is closed unless the user cancelled.
        /// </summary>
        private void ConditionalClose(EnumCaller caller, string sequanceName)
        {
            // Commits the edits, optionally asks whether to sync the device and instance datasets,
            // and starts sequanceName depending on connection and data source. OK gets a
            // Yes/No/Cancel prompt, Close_gui a Yes/No prompt, any other caller no prompt. For OK,
            // the ActiveX is closed unless the answer was Cancel.
            var syncDatasets = DialogResult.None;
            // Committing before the comparison means the compared instance dataset includes the
            // user's edits.
            dtgCtrlItemHandler1.CommitDataChanges();
            // Only if dataset is database call the function
            if (Math.Abs(_dblDataSet - (int)DataSource.Database) < double.Epsilon)
                _svItems.CompareDeviceAndInstanceDataset();

            // If connected then only show a window and open it
            if (_objAlwaysView.IsConnected)
            {
                #region Connected

                // Ask the user to sync or not
                if (caller == EnumCaller.OK)
                    syncDatasets = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                                        MessageBoxDefaultButton.Button1, 0,
                                                        _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                else if (caller == EnumCaller.Close_gui)
                    syncDatasets = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                        MessageBoxDefaultButton.Button1, 0,
                                                        _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);

                // With Database as source, Yes sends a normal sequence request identified by a new
                // GUID; with Device as source, the data is saved to the database before the
                // sequence starts.
                if (syncDatasets == DialogResult.Yes)
                {
                    if (Math.Abs(_dblDataSet - (int)DataSource.Database) < double.Epsilon)
                    {
                        var blnResult = _objFDTManagerRef.NormalSequenceRequest(
                                                    Guid.NewGuid().ToString(), sequanceName);

                        if (!blnResult)
                        {
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         " Error starting Sequence " + sequanceName);

                        }
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         "Started Sequence " + sequanceName + " succesfully");

                    }
                    else if (Math.Abs(_dblDataSet - (int)DataSource.Device) < double.Epsilon)
                    {
                        // Save all changes done
                        _svItems.SaveToDatabase("");
                        var genCode = _svItems.StartSequence(sequanceName);
                        if (genCode != GeneralCodes.Success)
                        {
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, 
                                                         " Error starting Sequence " + sequanceName +
                                                         "\nReason: " + genCode);

                        }
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, 
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }

                }
                else if(Math.Abs(_dblDataSet - (int)DataSource.Device) < double.Epsilon)
                {
                    var genCode = _svItems.StartSequence(sequanceName);
                    if (genCode != GeneralCodes.Success)
                    {
                        _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, 
                                                     " Error starting Sequence " + sequanceName);

                    }
                    else
                        _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, 
                                                     "Started Sequence " + sequanceName + " succesfully");
                }

                #endregion
            }
            else
            {
                #region Not connected

                // When not connected, the prompt appears only if communication is configured;
                // otherwise syncDatasets stays None.
                syncDatasets = DialogResult.None;
                if (_objAlwaysView.IsCommunicationSet())
                {
                    // Ask the user to sync or not
                    if (caller == EnumCaller.OK)
                        syncDatasets = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                                            MessageBoxDefaultButton.Button1, 0,
                                                            _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    else if (caller == EnumCaller.Close_gui)
                        syncDatasets = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                            MessageBoxDefaultButton.Button1, 0,
                                                            _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);

                    if (syncDatasets == DialogResult.Yes)
                    {
                        var genCode = _objAlwaysView.StartSequence(sequanceName, false);
                        if (genCode != GeneralCodes.Success)
                        {
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, 
                                                         " Error starting Sequence " + sequanceName);

                        }
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, 
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }

                }

                #endregion
            }

            // None, Yes and No all close for OK; for example, offline with no communication set
            // leaves None and the view closes.
            if (caller == EnumCaller.OK)
            {
                if (syncDatasets != DialogResult.Cancel)
                {
                    _blnDontSave = true;
                    _svItems.CloseActivex(_strInvokeID);

                }
            }

        }

        #region Registering events

        /// <summary>
        /// FDTLockStatus and UserLevelUpdate share one handler; Cleanup removes the same four
        /// subscriptions. Removing a newly created delegate works because delegates compare equal
        /// by target and method.
        /// </summary>
        private void RegisterEvent()
        {
            _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            _objAlwaysView.UserLevelUpdate += new EventHandler<CustomEventArgs>(ObjAlwaysViewUserLevelUpdate);
            _objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(ObjAlwaysViewUserLevelUpdate); 
            _objAlwaysView.OnOperatingModeChanged += _objAlwaysView_OnOperatingModeChanged;
        }

        #endregion

        private void Overview1_OverViewUIClicked(object sender, OverviewEventArgs e)
        {
            // The literal "Print" selects the HTML print path; any other value is treated as a
            // control identifier.
            if (e.GUI == "Print")
            {
               
                LoadControlValues();
                PrintHTMLPage();
            }
            else
                ShowControl(e.GUI);

        }

        private void _objAlwaysView_OnOperatingModeChanged(object sender, CustomEventArgs e)
        {
            // Sleep blocks whichever thread raises the event for 3000 ms before the sequence is
            // started.
            System.Threading.Thread.Sleep(3000);
            _objAlwaysView.StartSequence("AfterOperatingModeWrite", false);
        }

        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            // Both user level and lock status changes re-run the access rules.
            CheckAccess();
        }

        #endregion ToolStrip and ShowControl methods

        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.ShowHeaderBarParameterize(dtgHeaderBar1);
        }

        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.AboutToolStripMenuItemParameterize(
                _objAppManager, _objDlg
                , ref _intFDTInvokeIdHdl, ref _strInvokeID,
                Name, ref _intFDTActiveXViewNameHdl, ref _intFDTOperationHdl);

        }

        /// <summary>
        /// Unhooks events, unregisters the item handler and releases references. A second call
        /// returns at the guard, but its finally block still runs; it does nothing then because
        /// _svItems is already null.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The early return still runs the finally block below.
                if (_blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null) 
                    dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                {
                    // The same four subscriptions made in RegisterEvent are removed so the always
                    // view no longer calls into this control.
                    _objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(ObjAlwaysViewUserLevelUpdate);
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView.UserLevelUpdate -= new EventHandler<CustomEventArgs>(ObjAlwaysViewUserLevelUpdate);
                    _objAlwaysView.OnOperatingModeChanged -= _objAlwaysView_OnOperatingModeChanged;

                }

                dtgCtrlItemHandler1 = null;

                // The flag is set only after the unhooking succeeded; if a NullReferenceException
                // occurs earlier, the flag stays false and a later call tries again.
                _blnDisposed = true; 
                _objDlg = null;
                _objAlwaysView = null;

            }
            catch (NullReferenceException nex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + nex.Message + nex.StackTrace);
            }
            finally
            {
                // Runs even when the try block threw, so the view is always unregistered from its
                // manager before _svItems is disposed.
                if (_svItems != null)
                {
                    _svItems.AppletItemManager.fncUnRegisterView(this);
                    _svItems.Dispose();
                    _svItems = null;
                    _objAppManager = null;
                }
            }
        }

        private void BoldNode()
        {
        }

        private void OnDVCClicked(object sender, EventArgs e)
        {
            // Returns at once when Device is already the source.
            if (_dblDataSet == (int)DataSource.Device)
                return;
            var enuReturnVal = _svItems.LoadFromDevice("");
            if (enuReturnVal != GeneralCodes.Success)
                return;
            // The source item is set only after a successful load from the device; the header
            // check boxes then follow the new source.
            var enRetVal = _svItems.PutItemValue("&&private&&CurrentSource", (double)DataSource.Device);

            if (enRetVal == GeneralCodes.Success)
            {

                this._objDlg.DTGErrorMsg(Name, SeverityLevel.Information,
                                         "Sucess in changing data-source to Device");
                dtgHeaderBar1.CheckDevice = true;
                dtgHeaderBar1.CheckDataBase = false;
            }
            else
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Error,
                                    "Failure in changing data-source to Device");

            }

        }

        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
        {
                        _objAlwaysView.StartSequence("FunctionalBlocks_Download", true);
        }

        private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {

            _objAlwaysView.StartSequence("FunctionalBlocks_Upload", true);
        }

        private void ShowHelp()
        {
            // get the short help file name from the SVItem
            var tempFile = _svItems.FetchHelpFileName();
            // An empty help file name is only logged and no help is shown.
            if (tempFile.Length == 0)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "No Help file specified");
            }
            else
            {
                var strHelpFile = _objDlg.GetInstallationRoot + tempFile;
                // The short file name from _svItems is passed on unchanged.
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), tempFile);
            }
        }

        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // The navigation panel follows the toolbar button, and the menu item's check state is
            // kept in step.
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

        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = dtgHeaderBar1.CheckIdentificationButton ? CheckState.Checked : CheckState.Unchecked;
            ShowHeaderBar();
        }

        private void ShowNavigation(bool show)
        {
            // Collapsing Panel1 hides the navigation side; showing it restores the splitter at its
            // previous distance.
            splitContainer1.Panel1Collapsed = !show;
        }

        /// <summary>
        /// The method checks if the user has access to modify the settings.
        /// </summary>
        private void CheckAccess()
        {
            // Read-only when FDT locked or the user is neither Maintenance nor Service: only Close
            // is offered, and print, save and device buttons are disabled. Otherwise
            // OK/Cancel/Apply are offered and RulesOnConnect sets the header buttons.
            if ((_blnFdtLocked || (_objAlwaysView.UserLevel != SV4USER.Maintenance &&
                _objAlwaysView.UserLevel != SV4USER.Service))
                      )
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                dtgButtonControl1.Button4Enabled = true;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.EnableFromDeviceButton = false;
                dtgHeaderBar1.EnableToDeviceButton = false;
                dtgHeaderBar1.EnableButtonDevice = false;
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button4Enabled = false;
                RulesOnConnect();
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = true;
            }


            // While connected, the device buttons are set again by user level, overriding the
            // first block. Example: an unlocked Operator first gets read-only buttons, then
            // FromDevice and Device are re-enabled while ToDevice stays off; a locked Maintenance
            // user keeps FromDevice but loses ToDevice.
            if (_connectState == ConnectState.Connect)
            {
                if (_objAlwaysView.UserLevel == SV4USER.Maintenance ||
                    _objAlwaysView.UserLevel == SV4USER.Service)
                {
                    dtgHeaderBar1.EnableToDeviceButton = true;
                    dtgHeaderBar1.EnableFromDeviceButton = true;
                    dtgHeaderBar1.EnableButtonDevice = true;
                }
                else if (_objAlwaysView.UserLevel == SV4USER.Operator)
                {
                    dtgHeaderBar1.EnableFromDeviceButton = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                }
                else
                {
                    dtgHeaderBar1.EnableFromDeviceButton = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                }

                if (_blnFdtLocked)
                {
                    dtgHeaderBar1.EnableToDeviceButton = false;
                }
            }

        }

        private void ShowHeaderBar()
        {
            // Each of the four toolbar and identification check combinations sets a single layout
            // flag; both checked sets ShowMenuAndIdent to false, toolbar unchecked with
            // identification checked sets it to true.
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

        #region HTML PRINT

        /// <summary>
        /// Appends one row with the control's Tag, one row per GroupBox with its text indented by
        /// three spaces, and then a row for each visible label-text or combo control inside the
        /// group or one level down in a TableLayoutPanel; hidden controls are skipped.
        /// </summary>
        private void LoadvaluesforAppId(Control appid, ref DataTable dt)
        {
            dt.Rows.Add(appid.Tag, "", "");
            foreach (var appobj in appid.Controls)
            {
                var appgroupbox = appobj as GroupBox;
                if (appgroupbox != null)
                {
                    dt.Rows.Add("   " + appgroupbox.Text, "", "");
                    foreach (var obj in appgroupbox.Controls)
                    {
                        //check for control type
                        var textbox = obj as DTGLabelTextUnit;
                        if (textbox != null && textbox.Visible)
                        {
                            // Text boxes show value and unit joined by a space; combo boxes show
                            // their text only.
                            dt.Rows.Add("", _objAlwaysView.LoadResString(textbox.CaptionLabel), textbox.Text + " " + textbox.CaptionUnit);
                        }
                        var combobox = obj as DTGLblCmbUnit;
                        if (combobox != null && combobox.Visible)
                        {
                            dt.Rows.Add("", _objAlwaysView.LoadResString(combobox.CaptionLabel), combobox.Text);
                        }
                        var tableLayout = obj as TableLayoutPanel;
                        if (tableLayout != null)
                        {
                            //check if there are any texboxes in this control
                            foreach (var tableobj in tableLayout.Controls)
                            {
                                textbox = tableobj as DTGLabelTextUnit;
                                if (textbox != null && textbox.Visible)
                                {
                                    dt.Rows.Add("", _objAlwaysView.LoadResString(textbox.CaptionLabel), textbox.Text + " " + textbox.CaptionUnit);
                                }
                                combobox = tableobj as DTGLblCmbUnit;
                                if (combobox != null && combobox.Visible)
                                {
                                    dt.Rows.Add("", _objAlwaysView.LoadResString(combobox.CaptionLabel), combobox.Text);
                                }

                            }
                        }
                    }
                }
            }
        }


        private void LoadOtherValues(ref DataTable dt)
        {
            // The System Zero row is added only when connected.
            if (_blnConnected)
                dt.Rows.Add("System Zero", "Manual Adjust Value", DTMHelper.GetIntObjectValue("Coordinator_lowFlowThresh"));

            dt.Rows.Add("Factory Settings", "Internal RTD Type Password", DTMHelper.GetStringObjectValue("Coordinator_internalRTDPassword"));

            // The enum description string is fetched, and the numeric RTD type is mapped to its
            // entry and then to a localized string.
            var strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("_TEMP_SENSOR_TYPE");
            dt.Rows.Add("", "Internal RTD Type", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Coordinator_intRTDType"))));
            dt.Rows.Add("", "Energy Flow Enable Password", DTMHelper.GetStringObjectValue("Coordinator_energyFlowPassword"));
            
            

        }

        private void LoadControlValues()
        {
            // A new three-column string table replaces the previous one on each call.
            dt = new DataTable();

            dt.Columns.AddRange(new[]
                                    {

                                            new DataColumn("Interface",           typeof(string)),
                                            new DataColumn("Parameter",           typeof(string)),
                                            new DataColumn("Value",               typeof(string))
                                        
                                            
                                    }
                               );
            // Rows are added only when connected; offline the printed table has just the header
            // row.
            if (_blnConnected)
                LoadOtherValues(ref dt);



        }

        
        #endregion

        #region Htmlprint

        /// <summary>
        /// This method prints the HTML page
        /// </summary>
        private void PrintHTMLPage()
        {
            //Build the HTML Page from string data
            var wb = new WebBrowser();
            // The handler is attached before DocumentText is set, so printing starts only after
            // the browser has finished loading the page.
            wb.DocumentCompleted += PrintDocument;
            wb.DocumentText = ExportDatatableToHtml(dt);
        }

        /// <summary>
        /// Function to export a table to a HTML format
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        protected string ExportDatatableToHtml(DataTable dt)
        {
            // Writes a header row of column names followed by one table row per DataRow, taking
            // cells in column order. A row ("Factory Settings", "", "") becomes <tr ><td >Factory
            // Settings</td><td ></td><td ></td></tr>.
            var strHTMLBuilder = new StringBuilder();
            strHTMLBuilder.Append("<html >");
            strHTMLBuilder.Append("<head>");
            strHTMLBuilder.Append("</head>");
            strHTMLBuilder.Append("<body>");
            strHTMLBuilder.Append("<table border='1px' cellpadding='1' cellspacing='1' bgcolor='lightyellow' style='font-family:Garamond; font-size:smaller'>");
            strHTMLBuilder.Append("<tr >");
            foreach (DataColumn myColumn in dt.Columns)
            {
                strHTMLBuilder.Append("<td >");
                strHTMLBuilder.Append(myColumn.ColumnName);
                strHTMLBuilder.Append("</td>");
            }
            strHTMLBuilder.Append("</tr>");
            //Adding DataRow.
            foreach (DataRow myRow in dt.Rows)
            {
                strHTMLBuilder.Append("<tr >");
                foreach (DataColumn myColumn in dt.Columns)
                {
                    strHTMLBuilder.Append("<td >");
                    strHTMLBuilder.Append(myRow[myColumn.ColumnName].ToString());
                    strHTMLBuilder.Append("</td>");
                }
                strHTMLBuilder.Append("</tr>");
            }
            //Table end.
            strHTMLBuilder.Append("</table>");
            strHTMLBuilder.Append("</body>");
            strHTMLBuilder.Append("</html>");

            return strHTMLBuilder.ToString();
        }


        /// <summary>
        /// Print the page after it is completely loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintDocument(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Showing the Print Preview Dialog box
            ((WebBrowser)sender).ShowPrintPreviewDialog();
        }
        #endregion Htmlprint

    }

}
