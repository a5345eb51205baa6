/*
 * Shows a device's diagnostics as a hosted ActiveX view, with seven stacked pages (overview,
 * history, output readings, values, control, group masking and individual masking) chosen from a
 * navigation tree. Init takes the always-view and the applet item manager from the DTM and hides
 * the control. SetAppletItemManagRef, called through IView, builds the item list, sequence
 * manager, culture and dialog and registers the private items. PerformGUIOperations then loads
 * strings, registers the pages, applies user access, builds the tree and makes the control
 * visible, while a diagnosis upload sequence runs on another thread. NotifyChanged reacts to the
 * connect, lock and close items and forwards invoke items to their sequences. The OK, Cancel and
 * Apply buttons branch on the page recorded in _strControl, commit or discard through the item
 * handler, and close via CloseActivex; PrepareToRelease and Destroy end in Cleanup.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using Telerik.WinControls.UI;
using DRAVEVIO.DTM500.Library;


namespace FSx400DTM
{
    public sealed partial class Diagnostics : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// Source tag written into every debug log entry and into some error dialogs from this
        /// control.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM Diagnostics";
        /// <summary>
        /// Created once in the constructor and used only by the help handler, which also serves F1
        /// through HelpRequested.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Mirrors the "&amp;&amp;private&amp;&amp;Connect" item; EnableDisableGUI copies it
        /// straight into Enabled, so false greys out the whole control including the buttons.
        /// </summary>
        private bool _blnConnected;
        private bool _blnDisposed;
        /// <summary>
        /// Lock state read from "&amp;&amp;private_Fdt&amp;&amp;Locked". When true, ApplyUserAccess
        /// leaves only a Close button and SaveChanges will not commit modified data.
        /// </summary>
        private bool _blnFdtLocked;
        /// <summary>
        /// Supplies resource strings, user level, culture and sequence starts. Most handlers
        /// dereference it without a check, and Cleanup sets it to null.
        /// </summary>
        private FSx400SAV.IAlwaysView _objAlwaysView;
        /// <summary>
        /// Set in Init and again in SetAppletItemManagRef; Cleanup unregisters the pages through it
        /// and then clears it.
        /// </summary>
        private IAppletItemManager _objAppletItemManager;
        /// <summary>
        /// Built from the always-view country code and used as the number format when converting
        /// the connect and close-request item values.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IDlg _objDlg;
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Handle of the private ActiveX view-name item; -1 until registration fills it through the
        /// ref argument. The About handler writes the view name here.
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;
        /// <summary>
        /// Handle of the private invoke-id item, filled the same way; About writes _strInvokeID
        /// into it.
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;
        /// <summary>
        /// Handle of the private operation item; About writes the open-request string into it last.
        /// </summary>
        private int _intFDTOperationHdl = -1;
        /// <summary>
        /// Holds this control typed as IView, because both the FDT register call and
        /// fncStartFormbyRef take the view by ref.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Finds the sequence whose identifier equals an Invoke item's name, so NotifyChanged can
        /// pass the item's change on to that sequence.
        /// </summary>
        private DTGSequenceManager _objSequenceManager;
        /// <summary>
        /// Item list bound to this view's handle. It reads and writes applet item values and is
        /// shared with DTMHelper and the control page; Dispose releases it.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Title text computed by ApplyResources. It is only recomputed when the current page is
        /// the overview or group masking.
        /// </summary>
        private string _strCaption;
        private string _strConfiguration;
        /// <summary>
        /// Localized title of the page now shown. The OK, Cancel and Apply handlers compare it with
        /// the page strings to decide what to commit, and SetNodeFont uses it to find the node to
        /// un-bold.
        /// </summary>
        private string _strControl;
        /// <summary>
        /// Localized page titles, all loaded in ApplyResources. The Show methods build the header
        /// label as "&lt;diagnostics&gt; / &lt;page&gt;" from them.
        /// </summary>
        private string _strDiagnosis;
        private string _strGroupMasking;
        private string _strMasking;
        private string _strDiagnosisHistory;
        private string _strOutputReadings;
        private string _strDiagControl;
        private string _strDiagValues;
        /// <summary>
        /// Invoke id given to Init. CloseActivex uses it to close this view, and About writes it to
        /// the private invoke-id item.
        /// </summary>
        private string _strInvokeID;
        private string _strOverview;
        /// <summary>
        /// Tree node most recently bolded through a click or ShowControl; the next click turns it
        /// back to regular, unless the click is on the root.
        /// </summary>
        private RadTreeNode _lastSelectedNode;

        /// <summary>
        /// Hooks the header bar menu items and buttons to this control's handlers and hides the
        /// file, database and user-setting entries this view does not offer.
        /// </summary>
        public Diagnostics()
        {
            // Must run first: every menu item and control used below is created here.
            InitializeComponent();

            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;

            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            // Both menu checks start ticked to match the designer, which sets
            // CheckNavigationButton and CheckIdentificationButton to true.
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;
            dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;

            // Options is both disabled and hidden, overriding the designer value that enabled it.
            dtgHeaderBar1.EnableButtonOptions = false;
            dtgHeaderBar1.VisibleButtonOptions = false;
            dtgHeaderBar1.PrintButtonClick += new EventHandler(DtgHeaderBar1PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(DtgHeaderBar1PrintButtonClick);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItemClick);
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;

            // The navigation pane stays collapsed until MakeTree finds at least one page node
            // under the root.
            splitContainer1.Panel1Collapsed = true;
            _objHelp = new DlgHelp();

            dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;

            // F1 on the control opens the same help as the menu item and the header help button.
            HelpRequested += HelpDTMToolStripMenuItemClick;
        }

        /// <summary>
        /// DllRegister functions.
        /// Calling Register Functions
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Runs at COM registration. It adds Control, Implemented Categories, MiscStatus,
            // TypeLib and Version subkeys under this type's CLSID key. A SecurityException, such
            // as registering without rights to the classes root, is swallowed and the keys are
            // left as they are.
            try
            {
                // The "B" format gives the GUID in braces, the form used for CLSID key names. A
                // missing key yields null, and then nothing below is written.
                RegistryKey regKeyRoot = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                if (regKeyRoot != null)
                {
                    regKeyRoot.CreateSubKey("Control");
                    regKeyRoot.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    RegistryKey regKey = regKeyRoot.CreateSubKey("MiscStatus");
                    // The empty name sets the key's default value.
                    if (regKey != null) regKey.SetValue("", "131457");

                    RegistryKey regKey2 = regKeyRoot.CreateSubKey("TypeLib");
                    // The type library id comes from the assembly, again in braces format.
                    if (regKey2 != null)
                        regKey2.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // Invariant culture keeps the version digits free of locale formatting.
                CultureInfo cultureInfo = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;

                if (regKeyRoot != null)
                {
                    RegistryKey regKey3 = regKeyRoot.CreateSubKey("Version");
                    if (regKey3 != null)
                        regKey3.SetValue("", version.Major.ToString(cultureInfo) + "." + version.Minor.ToString(cultureInfo));

                    regKeyRoot.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
            }
        }
        /// <summary>
        /// Un-Register COM interface in Registry 
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Removes the whole CLSID key tree for this type. DeleteSubKeyTree throws
            // ArgumentException when the key does not exist, and that is swallowed, so
            // unregistering twice does no harm.
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
        }

        /// <summary>
        /// Turns the Tool Bar and Identification menu checks into one of the header bar's display
        /// modes. Each branch sets only one property. Both ticked sets ShowMenuAndIdent false;
        /// toolbar only sets ShowMenuAndTool; identification only sets ShowMenuAndIdent true;
        /// neither sets ShowOnlyMenuBar.
        /// </summary>
        private void ShowHeaderBar()
        {
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                else
                    dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                else
                    dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }
        /// <summary>
        /// Event Handler for About button on instrument
        /// </summary>
       private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The three writes go in a fixed order: invoke id, then view name, then operation. The
            // operation item changes only after the other two already hold this request's values.
            // A failed write shows an unrecoverable error but does not stop the next write.
            GeneralCodes retVal = _objAppletItemManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);
            if (retVal != GeneralCodes.Ok)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Unrecoverable, _objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            // The view name passed is the fully qualified type name of the library's About
            // control.
            retVal = _objAppletItemManager.fncPutStringValue(_intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (retVal != GeneralCodes.Ok)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Unrecoverable, _objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            retVal = _objAppletItemManager.fncPutStringValue(_intFDTOperationHdl,"IFdtActiveX::OpenActiveXControlRequest");
            if( retVal != GeneralCodes.Ok )
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Unrecoverable, _objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
        }
       /// <summary>
       /// For each of the three private FDT items, it registers the view to get the item handle
       /// back into its field and then unregisters the view again, keeping the handle value. A
       /// failed registration shows an Abort-level error and the handle stays at its previous
       /// value.
       /// </summary>
       private void RegisterUnregisterObjects(int viewHandle)
       {
           GeneralCodes retVal = _objAppletItemManager.fncRegisterViewAtAppletItem(
                                   "&&private_FDT&&FDT_InvokeId", false, viewHandle,
                                   ref _intFDTInvokeIdHdl, 0, 0);

           if (retVal != GeneralCodes.Ok)
           {
               _objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Abort,
                   "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
           }
           else
           {
               // Unregistering runs only on success, so a failed item is never unregistered.
               _objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, _intFDTInvokeIdHdl, false);
           }

           retVal = _objAppletItemManager.fncRegisterViewAtAppletItem(
                                   "&&private_FDT&&ActiveX_Viewname", false, viewHandle,
                                   ref _intFDTActiveXViewNameHdl, 0, 0);

           if (retVal != GeneralCodes.Ok)
           {
               _objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Abort,
                   "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
           }
           else
           {
               _objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, _intFDTActiveXViewNameHdl, false);
           }

           retVal = _objAppletItemManager.fncRegisterViewAtAppletItem(
                                   "&&private_FDT&&FDT_Operation", false, viewHandle,
                                   ref _intFDTOperationHdl, 0, 0);

           if (retVal != GeneralCodes.Ok)
           {
               _objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Abort,
                   "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
           }
           else
           {
               _objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, _intFDTOperationHdl, false);
           }
       }
        /// <summary>
        /// Sets buttons from the lock state first, then lets the user level override it. Print,
        /// save and the device buttons are re-enabled on every call so that only the user level
        /// turns them off.
        /// </summary>
        private void ApplyUserAccess()
        {
            // The lock item is read again here, not taken from _blnFdtLocked, so this method is
            // correct whichever caller runs it. The print, save and device buttons are set back to
            // enabled before the user-level switch can turn them off.
            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.EnableButtonDevice = true;
            dtgHeaderBar1.EnableToDeviceButton = true;

            // When locked, button 2 is the only one shown and is relabelled Close, so the user can
            // only leave. When unlocked, OK, Cancel and Apply are shown with Cancel wording.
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

            // User levels other than operation and observer keep the buttons as the lock branch
            // set them.
            switch (_objAlwaysView.UserLevel)
            {
                /// FSx400 SV4 User will get in operation level
                case SV4USER.SV4_USER_OPERATION:
                    {
                        // At operation level the buttons match the locked layout, and saving and
                        // writing to the device are also disabled; reading from the device stays
                        // enabled.
                        dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                        dtgHeaderBar1.EnableButtonDevice = true;
                        dtgHeaderBar1.EnableToDeviceButton = false;
                        dtgButtonControl1.ShowButton1 = false;
                        dtgButtonControl1.ShowButton2 = true;
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.ShowButton4 = false;
                        dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    }
                    break;

                /// FSx400 SV4 User will get in observer level
                case SV4USER.SV4_USER_OBSERVER:
                    {
                        // The observer level does not touch the OK/Cancel/Apply layout. An
                        // unlocked observer still sees all three, but print, save and both device
                        // buttons are disabled.
                        dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                        dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                        dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                        dtgHeaderBar1.EnableButtonDevice = false;
                        dtgHeaderBar1.EnableToDeviceButton = false;
                    }
                    break;
            }
            // The masking and history pages get the same lock flag so they can restrict their own
            // editing.
            diagnosisMasking1.ApplyUserAccess(_blnFdtLocked);
            diagnosisHistory1.ApplyUserAccess(_blnFdtLocked);
        }
        /// <summary>
        /// Commits or discards the pending changes based on the data state
        /// </summary>
        private void SaveChanges()
        {
            // The handler reports the combined state of all registered controls. INVALID asks the
            // user; Yes discards the edits and No leaves them pending, so the caller still sees
            // INVALID afterwards.
            switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
            {
                case DataState.INVALID:
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALIDDATA"),
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_INVALID_DATA")) == DialogResult.Yes)
                    {
                        dtgCtrlItemHandler1.DiscardDataChanges();
                    }
                    break;
                case DataState.MODIFIED:
                    // Modified data is committed only when unlocked and not at operation level.
                    // Otherwise it stays pending and the status remains MODIFIED.
                    if( !_blnFdtLocked && !(_objAlwaysView.UserLevel == SV4USER.SV4_USER_OPERATION ))
                    {
                        dtgCtrlItemHandler1.CommitDataChanges();
                    }
                    break;
                case DataState.UNMODIFIED:
                    break;
            }
        }
        /// <summary>
        /// Cleanup the variable used.
        /// </summary>
        private void Cleanup()
        {
            // A second call returns at the flag, and its finally block then finds the manager
            // already null, so nothing runs twice.
            try
            {
                if (_blnDisposed) return;

                // The child pages release their own resources before the item handler and the
                // references go.
                diagnosisMasking1.CleanupforMasking();
                diagnosisHistory1.CleanUP();

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                if (_objAlwaysView != null)
                {
                    // Unsubscribing stops a later culture change from calling ApplyResources on a
                    // released control.
                    _objAlwaysView.OnCultureChanged -= ObjAlwaysViewCultureChanged;
                    _objAlwaysView = null;
                }

                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _objDlg = null;
                _blnDisposed = true;


            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException here is only logged; the finally block still
                // unregisters the views.
                DebugTrace.LogError(COMPONENT_NAME, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // Unregisters the same six pages that RegisterViews registered (history is in
                // neither list), then this view, and drops the manager.
                if (_objAppletItemManager != null)
                {
                    _objAppletItemManager.fncUnRegisterView(diagnosisOverview1);
                    _objAppletItemManager.fncUnRegisterView(ctrGroupMasking1); 
                    _objAppletItemManager.fncUnRegisterView(diagnosisControl1);
                    _objAppletItemManager.fncUnRegisterView(diagnosisValues1);
                    _objAppletItemManager.fncUnRegisterView(output_Readings1);
                    _objAppletItemManager.fncUnRegisterView(diagnosisMasking1);

                    _objAppletItemManager.fncUnRegisterView(this);
                    _objAppletItemManager = null;
                }

            }
        }
        /// <summary>
        /// Reports a fatal error, then takes the Cancel button path, which may discard data and
        /// close the view, and finally logs the exception message and stack.
        /// </summary>
        private void CloseOnError(Exception ex)
        {
            _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("Diagnostics"), SeverityLevel.Critical, _objAlwaysView.LoadResString("FATAL_ERROR"));
            // The dummy sender and args are never read by the Cancel handler.
            DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
            DebugTrace.LogError(COMPONENT_NAME, "Exception:" + ex.Message);
            DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
        }
        /// <summary>
        /// Each Show method makes exactly one of the seven pages visible, sets the header label to
        /// "&lt;diagnostics&gt; / &lt;page&gt;", bolds the matching tree node and records the page
        /// in _strControl.
        /// </summary>
        private void ShowOverview()
        {
            diagnosisHistory1.Visible = false;
            output_Readings1.Visible = false;
            diagnosisOverview1.Visible = true;
            diagnosisValues1.Visible = false;
            diagnosisControl1.Visible = false;
            diagnosisMasking1.Visible = false;
            ctrGroupMasking1.Visible = false;
            lblWindowName.Text = _strDiagnosis + " / " + _strOverview;
            SetNodeFont(_strOverview);
            _strControl = _strOverview;
        }

        /// <summary>
        /// Besides showing history, it hands the page the always-view and the overview page's
        /// diagnostic data and current diagnostics, so history is filled from what the overview
        /// last held.
        /// </summary>
        private void SHOWDIAGHISTORY()
        {
            diagnosisHistory1.Visible = true;
            output_Readings1.Visible = false;
            diagnosisOverview1.Visible = false;
            diagnosisValues1.Visible = false;
            diagnosisControl1.Visible = false;
            diagnosisMasking1.Visible = false;
            ctrGroupMasking1.Visible = false;
            lblWindowName.Text = _strDiagnosis + " / " + _strDiagnosisHistory;
            SetNodeFont(_strDiagnosisHistory);
            _strControl = _strDiagnosisHistory;
            diagnosisHistory1._objAlwaysView = _objAlwaysView;
            // This hand-over runs on every visit, so history is refreshed from the overview each
            // time it is opened.
            diagnosisHistory1.SetDiagnosis(diagnosisOverview1.GetDiagData, diagnosisOverview1.GetCurrentDiagnostics);
        }

        private void ShowDIAGNOSISVALUES()
        {
            diagnosisHistory1.Visible = false;
            output_Readings1.Visible = false;
            diagnosisOverview1.Visible = false;
            diagnosisValues1.Visible = true;
            diagnosisMasking1.Visible = false;
            diagnosisControl1.Visible = false;
            ctrGroupMasking1.Visible = false;
            lblWindowName.Text = _strDiagnosis + " / " + _strDiagValues;
            SetNodeFont(_strDiagValues);
            _strControl = _strDiagValues;
            // The values page gets the always-view reference each time it is shown, not once at
            // start-up.
            diagnosisValues1._objalwaysView = _objAlwaysView;
        }

        private void ShowDIAGNOSISCONTROL()
        {
            diagnosisHistory1.Visible = false;
            output_Readings1.Visible = false;
            diagnosisOverview1.Visible = false;
            diagnosisValues1.Visible = false;
            diagnosisMasking1.Visible = false;
            diagnosisControl1.Visible = true;
            ctrGroupMasking1.Visible = false;
            lblWindowName.Text = _strDiagnosis + " / " + _strDiagControl;
            SetNodeFont(_strDiagControl);
            _strControl = _strDiagControl;
            // The control page also gets the shared item list, which it uses when Apply calls
            // ApplyChanges.
            diagnosisControl1._objalwaysView = _objAlwaysView;
            diagnosisControl1._objDtgItems = _objSvItems;
        }

        private void ShowOUTPUTREADINGS()
        {
            diagnosisHistory1.Visible = false;
            output_Readings1.Visible = true;
            diagnosisOverview1.Visible = false;
            diagnosisValues1.Visible = false;
            diagnosisMasking1.Visible = false;
            diagnosisControl1.Visible = false;
            ctrGroupMasking1.Visible = false;
            lblWindowName.Text = _strDiagnosis + " / " + _strOutputReadings;
            SetNodeFont(_strOutputReadings);
            _strControl = _strOutputReadings;
            // Output readings gets only the always-view; it is not registered for data in any
            // other way shown here.
            output_Readings1._objalwaysView = _objAlwaysView;
        }
        /// <summary>
        /// Looks only at the root's direct children and bolds the first one whose text equals the
        /// localized resource for the given key; deeper nodes are not searched.
        /// </summary>
        private void SelectNode(string strCtrlName)
        {
            foreach (RadTreeNode node in diagnosisTree.Nodes[0].Nodes)
            {
                if (node.Text == _objAlwaysView.LoadResString(strCtrlName))
                {
                    node.Font = new Font(Font, FontStyle.Bold);
                    diagnosisTree.Invalidate(true);
                    break;
                }
            }
        }
        private void MakeTree()
        {
            // The helper fills the tree for the "Diagnostics" key. The navigation button starts
            // disabled and is enabled only if the root has children.
            DTMHelper.MakeTree(ref diagnosisTree, "Diagnostics");
            dtgHeaderBar1.EnableNavigationButton = false;
            // With no root node nothing else runs, and the navigation pane stays collapsed from
            // the constructor.
            if (diagnosisTree.Nodes.Count == 0)
                return;
            // With page nodes present, the root is bolded, the first page is selected, the pane is
            // opened and the tree expanded. With a root but no children, only the root text and
            // the overview bolding below happen.
            if (diagnosisTree.Nodes[0].Nodes.Count > 0)
            {
                diagnosisTree.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                diagnosisTree.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                diagnosisTree.ExpandAll();
            }
            diagnosisTree.Nodes[0].Text = _objAlwaysView.LoadResString("DTM_DIAGNOSIS");
            SelectNode("DIAG_OVERVIEW");
        }

        /// <summary>
        /// Reloads all page titles in the current culture. It runs at start-up and on every culture
        /// change.
        /// </summary>
        private void ApplyResources()
        {
            _strOverview = _objAlwaysView.LoadResString("DIAG_OVERVIEW");
            _strConfiguration = _objAlwaysView.LoadResString("Configuration");
            _strDiagnosis = _objAlwaysView.LoadResString("Diagnostics");
            _strGroupMasking = _objAlwaysView.LoadResString("Group Masking");
            _strMasking = _objAlwaysView.LoadResString("IndividualMasking");
            _strDiagnosisHistory = _objAlwaysView.LoadResString(DiagConstants.RES_DIAGHISTORY);
            _strOutputReadings = _objAlwaysView.LoadResString(DiagConstants.RES_OUTPUTREADINGS);
            _strDiagControl = _objAlwaysView.LoadResString(DiagConstants.RES_DIAGCONTROL);
            _strDiagValues = _objAlwaysView.LoadResString(DiagConstants.RES_DIAGVALUES);

            // Only the overview and group masking get a new caption. On the first call _strControl
            // is normally still null, so neither branch runs; RegisterViews then calls
            // ShowOverview, which sets the label.
            if (_strControl == _strOverview)
            {
                _strCaption = _strDiagnosis + " / " + _strOverview;
                diagnosisOverview1.RefreshStrings();
            }
            else if (_strControl == _strGroupMasking)
            {
                // Group masking is captioned with the Configuration string, not the group masking
                // title that ShowGroupMasking writes.
                _strCaption = _strDiagnosis + " / " + _strConfiguration;
            }
            lblWindowName.Text = _strCaption;
        }
        /// <summary>
        /// Subscribes to culture changes. A null always-view is caught and logged so start-up
        /// carries on without language updates.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {

                _objAlwaysView.OnCultureChanged += ObjAlwaysViewCultureChanged;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "NullReferenceException in RegisterEvent");
                DebugTrace.LogError(COMPONENT_NAME, "NullReferenceException:" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// After the titles are reloaded, history and individual masking refresh their own text;
        /// the other pages are not refreshed here.
        /// </summary>
        private void ObjAlwaysViewCultureChanged(object sender, EventArgs e)
        {
            ApplyResources();
            diagnosisHistory1.RefreshStrings();
            diagnosisMasking1.RefreshStrings();
        }
        /// <summary>
        /// Starts the "DiagUpload" sequence. Init runs this through SequenceHandler.BeginInvoke, so
        /// the sequence starts off the calling thread.
        /// </summary>
        private void DiagnosisUpload()
        {
            _objAlwaysView.StartSequence("DiagUpload", false);
        }
        /// <summary>
        /// The order matters. Strings must be loaded before RegisterViews calls ShowOverview, which
        /// builds the title from them. Access rights need the item list, the tree comes after the
        /// overview page is chosen, and the control is shown last because Init hid it.
        /// </summary>
        private void PerformGUIOperations()
        {
            ApplyResources();
            RegisterViews();
            ApplyUserAccess();
            MakeTree();
            RegisterEvent();
            Visible = true;
        }

        /// <summary>
        /// Gives the overview, history and individual masking pages the always-view and loads their
        /// text, then registers six pages with the manager so they receive item changes. The
        /// history page is not registered. It ends on the overview page.
        /// </summary>
        private void RegisterViews()
        {
            diagnosisOverview1.SetAlwaysViewObject(_objAlwaysView);
            diagnosisHistory1.SetAlwaysViewObject(_objAlwaysView);
            diagnosisMasking1.SetAlwaysViewObject(_objAlwaysView);
            diagnosisHistory1.RefreshStrings();
            diagnosisMasking1.RefreshStrings();
            // The overview display is updated before the page is registered and shown.
            diagnosisOverview1.UpdateDisplay();
            _objAppletItemManager.fncRegisterView(diagnosisOverview1);
            _objAppletItemManager.fncRegisterView(ctrGroupMasking1);
            _objAppletItemManager.fncRegisterView(diagnosisControl1);
            _objAppletItemManager.fncRegisterView(diagnosisValues1);
            _objAppletItemManager.fncRegisterView(output_Readings1);
            _objAppletItemManager.fncRegisterView(diagnosisMasking1);
            ShowOverview();
        }
        #region IContextHelp Members

        /// <summary>
        /// Fixed help context id reported to the host for this view.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return 1010; }
        }
        #endregion
        #region MENUTOOLSTRIP
        /// <summary>
        /// Re-applies the header layout after the Tool Bar menu item toggles.
        /// </summary>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }
        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Copies the menu check to the header bar's identification button so both show the
            // same state.
            dtgHeaderBar1.CheckIdentificationButton = dtgHeaderBar1.IdentficationToolStripMenuItem.Checked;
            ShowHeaderBar();
        }
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            // The reverse direction: a click on the header's identification button sets the menu
            // check from the button state.
            dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = dtgHeaderBar1.CheckIdentificationButton ? CheckState.Checked : CheckState.Unchecked;
            ShowHeaderBar();
        }
        /// <summary>
        /// The menu check controls both the header navigation button and whether the tree pane is
        /// collapsed.
        /// </summary>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                splitContainer1.Panel1Collapsed = true;
            }
        }
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The help file name comes from the item list. An empty name is logged and ignored;
            // otherwise help opens for the always-view country code.
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            if (strHelpFileName.Length == 0)
            {
                DebugTrace.LogError(COMPONENT_NAME, "No Help file specified");
                return;
            }
            else
                _objHelp.ShowHelp(this, _objAlwaysView.GetCountryCode, strHelpFileName);
        }

        /// <summary>
        /// Used for Cancel, for the hidden button 4, for the locked Close button and by
        /// CloseOnError. On the overview with simulation active, the user must confirm: OK ends
        /// simulation, discards and closes, and Cancel leaves everything open with simulation still
        /// on.
        /// </summary>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            if (_strControl == _strOverview)
            {
                if (diagnosisOverview1.BlnSimlnMode)
                {
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("FEX_DgnWaringMessage"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("Diagnostics")) == DialogResult.OK)
                    {
                        diagnosisOverview1.SwitchOffSimulation();
                        dtgCtrlItemHandler1.DiscardDataChanges();
                        _objSvItems.CloseActivex(_strInvokeID);
                    }
                }
                else
                {
                    // The overview without simulation closes without discarding pending changes.
                    _objSvItems.CloseActivex(_strInvokeID);
                }
            }
            else
            {
                // Every other page discards pending edits before closing.
                dtgCtrlItemHandler1.DiscardDataChanges();
                _objSvItems.CloseActivex(_strInvokeID);
            }
        }

        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            // On the overview, OK saves only when simulation is active: after confirmation it ends
            // simulation, saves and closes. Without simulation it closes straight away without
            // saving.
            if (_strControl == _strOverview)
            {
                if (diagnosisOverview1.BlnSimlnMode)
                {
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("FEX_DgnWaringMessage"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("Diagnostics")) == DialogResult.OK)
                    {
                        diagnosisOverview1.SwitchOffSimulation();
                        SaveChanges();
                        if (dtgCtrlItemHandler1.ControlDataModifiedStatus() != DataState.INVALID)
                            _objSvItems.CloseActivex(_strInvokeID);
                    }
                }
                else
                {
                    _objSvItems.CloseActivex(_strInvokeID);
                }
            }
            else
            {
                // Trace for invalid data: the user answers Yes, the edits are discarded, the
                // status is no longer INVALID and the view closes. When locked or at operation
                // level, MODIFIED data is not committed, and the status is MODIFIED, not INVALID,
                // so the view closes with it still uncommitted.
                SaveChanges();
                // Invalid edits that the user chose to keep leave the view open.
                if (dtgCtrlItemHandler1.ControlDataModifiedStatus() != DataState.INVALID)
                    _objSvItems.CloseActivex(_strInvokeID);
            }
        }
        /// <summary>
        /// The overview only applies in simulation mode, committing before the simulation value is
        /// written. Group masking commits and then starts its write; individual masking runs its
        /// own write and then commits so the applet items are set; the control page applies
        /// without a commit.
        /// </summary>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            // The overview outside simulation mode does nothing on Apply.
            if (_strControl == _strOverview)
            {
                if (diagnosisOverview1.BlnSimlnMode)
                {
                    dtgCtrlItemHandler1.CommitDataChanges();
                    diagnosisOverview1.WriteSimulationValue();
                }
            }
            else if (_strControl == _objAlwaysView.LoadResString("Group Masking"))
            {
                /// Taken extra line code to set the Applet Item value 
                dtgCtrlItemHandler1.CommitDataChanges(); 
                // Starts the "SetDiagMasking" sequence without waiting, right after the commit.
                _objAlwaysView.StartSequence("SetDiagMasking", false);
            }
            else if (_strControl == _objAlwaysView.LoadResString("IndividualMasking"))
            {
                diagnosisMasking1.WriteConfiguration();
                /// Taken extra line code to set the Applet Item value 
                dtgCtrlItemHandler1.CommitDataChanges(); 
            }
            else if (_strControl == _objAlwaysView.LoadResString(DiagConstants.RES_DIAGCONTROL))
            {
                diagnosisControl1.ApplyChanges();
            }
            else
            {
                // Values, output readings and history fall through to SaveChanges, with its prompt
                // for invalid data and its lock and user-level check.
                SaveChanges();
            }
        }
        /// <summary>
        /// A click on the header navigation button sets the menu check and collapses or opens the
        /// tree pane to match the button state.
        /// </summary>
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                splitContainer1.Panel1Collapsed = true;
            }
        }
        /// <summary>
        /// Close from the menu discards and closes without any prompt, even while the overview is
        /// in simulation mode.
        /// </summary>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // Each click creates a new print view; it is shown only if the manager accepts its
            // registration.
            IView objIView = new DTMPrintView();
            GeneralCodes retVal = _objAppletItemManager.fncRegisterView(objIView);
            if (retVal == GeneralCodes.Ok)
                objIView.Show();
        }

        #endregion
        ///<summary>
        ///This method is used to Bold the node
        ///</summary>
        private void SetNodeFont(string nodeName)
        {
            // Find matches node text in the whole tree; only the first match is changed. Example:
            // moving from Overview to history un-bolds the node titled with the overview string,
            // bolds the history node and records the history title.
            RadTreeNode[] nodes = diagnosisTree.Nodes.Find(_strControl, true);
            if (nodes.Length > 0)
            {
                nodes[0].Font = new Font(Font, FontStyle.Regular);
            }
            nodes = diagnosisTree.Nodes.Find(nodeName, true);
            if (nodes.Length > 0)
            {
                nodes[0].Font = new Font(Font, FontStyle.Bold);
            }
            _strControl = nodeName;
            // Invalidating the layout makes the tree redraw with the changed fonts.
            diagnosisTree.InvalidateLayout();
        }
        #region IDtmActiveXControl Members

        /// <summary>
        /// Returns false without further setup if the DTM is null, does not offer the callback
        /// interface, refuses the view registration, or fails to start the form.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;

                // Hidden until PerformGUIOperations finishes, so a half-built view is not shown.
                Visible = false;

                _objFDTManagerRef = dtm as IFDTManagerCallback;

                if (_objFDTManagerRef != null)
                {

                    // The always-view is only set when the DTM offers the callback interface;
                    // otherwise the check below fails first.
                    _objAlwaysView = (FSx400SAV.IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                _objIView = this;
                // The short-circuit avoids calling through a null reference when the cast failed.
                bool blnInvokeviewres = _objFDTManagerRef != null && _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (!blnInvokeviewres)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Retruning Since not Registered");
                    return false;
                }
                _objAppletItemManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Starts this view in the applet item manager under its type name; any code other
                // than Ok aborts Init.
                GeneralCodes res = _objAppletItemManager.fncStartFormbyRef(ref _objIView, "FSx400DTM.Diagnostics");
                if (res != GeneralCodes.Ok)
                    return false;
                _strInvokeID = invokeId;
                // The static helper gets the always-view and the current item list for its own
                // tree and error routines.
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                DTMHelper.objSvItems = _objSvItems;
                // GUI setup must run on the control's thread; from another thread it is queued,
                // and Init may return before it has run.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(PerformGUIOperations));
                else
                PerformGUIOperations();
                // The size is only set directly when already on the control's thread.
                if (!InvokeRequired)
                    Size = new Size(758, 644);
                var sequenceHandler = new SequenceHandler(DiagnosisUpload);
                // The upload sequence runs on a pool thread without a callback, so Init returns
                // true without waiting for it.
                sequenceHandler.BeginInvoke(null, null);
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught; it is reported, the view closes through
                // the Cancel path, and Init returns false.
                CloseOnError(ex);
                return false;
            }
        }

        /// <summary>
        /// Always returns true. When disconnected it cleans up at once, with no prompt and without
        /// the overview cleanup.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (_objAlwaysView.IsConnected == false)
            {
                Cleanup();
                return true;
            }

            // With simulation active, an information box with only OK is shown. On OK the pending
            // data is committed before simulation is switched off, and release then goes ahead.
            if (diagnosisOverview1.BlnSimlnMode)
            {
                if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DIAG_INFRMN_SIMLN"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("Diagnostics")) == DialogResult.OK)
                {
                    dtgCtrlItemHandler1.CommitDataChanges();
                    diagnosisOverview1.SwitchOffSimulation();
                }
            }
            diagnosisOverview1.CleanUp();
            Cleanup();
            return true;
        }

        #endregion

        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null before Init or after Cleanup, when there is no always-view; otherwise
            // the lookup is passed on to it.
            if (_objAlwaysView == null)
                return null;

            return ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // Only true changes anything: the menu is removed, the status bar hidden, and only the
            // toolbar is shown without help and print. Setting false leaves the layout as it is.
            set
            {
                if (value)
                {
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.CheckNavigationButton = true;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Passes audit-trail changes straight to the FDT manager, with no null check.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Null before Init or after Cleanup; otherwise the icon comes from the always-view.
            if (_objAlwaysView == null)
                return null;

            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        #region IView Members

        /// <summary>
        /// The host's Destroy runs the same Cleanup as PrepareToRelease, and the Cleanup flag stops
        /// it from running twice.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.Ok;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Receives item-change notifications from the applet item manager. Errors are logged as
        /// warnings and still answered with Ok, so only a missing item list or an unknown handle
        /// returns Error.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // After Dispose has nulled the item list, every notification returns Error here.
                if (_objSvItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objItem == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItem ");
                    return ViewResult.Error;
                }

                // The value is read once and reused for the connect, close-request and invoke
                // cases below.
                object value = _objSvItems.GetItemCurrentValue(objItem);

                // The item's value enables or disables the whole control.
                if (objItem.ItemName == "&&private&&Connect")
                {
                    // If the item value comes back as a number, it converts to true when non-zero,
                    // using the culture built in SetAppletItemManagRef.
                    _blnConnected = Convert.ToBoolean(value, _objCurrentCulture.NumberFormat);
                    EnableDisableGUI();
                }

                switch (objItem.ItemName)
                {

                    case "&&private_Fdt&&Locked":

                        // The lock value is read again by name, not taken from value.
                        // ApplyUserAccess changes controls, so from a worker thread it is queued
                        // to the control's thread.
                        _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(ApplyUserAccess));
                        else ApplyUserAccess();

                        break;

                    case "&&private&&PreparetoReleaseComm":

                        // Only a true value closes the view; false is ignored.
                        bool blnCloseRequested = Convert.ToBoolean(value, _objCurrentCulture.NumberFormat);
                        if (blnCloseRequested)
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;
                }

                switch (objItem.ItemType)
                {
                    case DTGSVItemType.Invoke:
                        {
                            // Only Invoke items are forwarded, and only when a sequence with the
                            // same identifier exists; parameter, scratch-pad and configuration
                            // items go no further here.
                            DTGSequence seq = _objSequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                            if (seq != null)
                            {
                                if (InvokeRequired)
                                {
                                    // The lambda captures this notification's name, value, state
                                    // and shadow flag, so the sequence gets those values even
                                    // though it runs later on the control's thread.
                                    var method = new MethodInvoker(() => seq.RaiseEvent(objItem.ItemName, value, lStateInfo, bShadowValue));
                                    BeginInvoke(method);
                                }
                                else
                                    seq.RaiseEvent(objItem.ItemName, value, lStateInfo, bShadowValue);
                            }
                            break;
                        }
                    case DTGSVItemType.Parameter:
                    case DTGSVItemType.ScratchPad:
                    case DTGSVItemType.Configuration:
                    default:
                        break;
                }
                return ViewResult.Ok;
            }
            catch (Exception ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, ex.Message);
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// The order matters. The item list needs the view handle, the sequence manager needs the
        /// list, and the culture needs the always-view from Init; a null always-view ends in the
        /// NullReferenceException handler with Error.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppletItemManager = clsAppletItemManager;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objSequenceManager = new DTGSequenceManager(_objSvItems);
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // The item handler is attached to the same manager and this view, so commit,
                // discard and status checks act on this view's registered items.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                _objDlg = Dlg.GetInstance;
                RegisterUnregisterObjects(lViewHandle);

                // The standard FDT items are required; without them the view reports Error.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Error;

                // Connect and Locked are optional: a failed registration is only logged.
                // CurrentSource and PreparetoReleaseComm are required and return Error.
                if (_objSvItems.Register(DataTypeId.BooleanT, "&&private&&Connect", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register the Private Applet Item Connect");
                }
                if (_objSvItems.Register(DataTypeId.Float32, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register the Private Applet Item FDT LOCKED");
                }

                if (_objSvItems.Register(DataTypeId.BooleanT, "&&private&&CurrentSource", false, DTGSVItemType.Parameter) == null)
                    return ViewResult.Error;
                if (_objSvItems.Register(DataTypeId.Float32, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Parameter) == null)
                    return ViewResult.Error;

                // These registrations fill the three handles that the About handler writes to. A
                // failure shows an Abort-level error but setup continues.
                GeneralCodes retVal = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, lViewHandle,
                    ref _intFDTInvokeIdHdl, 0, 0);
                if (retVal != GeneralCodes.Ok)
                    _objDlg.DTGErrorMsg("Diagnosis", SeverityLevel.Abort, "Registering AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");

                retVal = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, lViewHandle,
                    ref _intFDTActiveXViewNameHdl, 0, 0);
                if (retVal != GeneralCodes.Ok)
                    _objDlg.DTGErrorMsg("Diagnosis", SeverityLevel.Abort, "Registering AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");


                retVal = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, lViewHandle,
                    ref _intFDTOperationHdl, 0, 0);
                if (retVal != GeneralCodes.Ok)
                    _objDlg.DTGErrorMsg("Diagnosis", SeverityLevel.Abort, "Registering AppletItems inside ActiveX &&private_FDT&&FDT_Operation FAILED");

                // The simulation-type item is optional; failure is only logged.
                if (_objSvItems.Register(DataTypeId.Int32, "Mapper_diagSimulationType", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register SVD OBJECTMapper_diagSimulationType");
                }

                // The masking and history pages read and write these through the shared list.
                _objSvItems.Register(DataTypeId.OCTETSTRING, "alarmMasking", false, DTGSVItemType.Parameter);
                // The results of these three registrations are not checked.
                _objSvItems.Register(DataTypeId.OCTETSTRING, FSx400SAV.Constants.SVD_ALARMHISTORY, false, DTGSVItemType.Parameter);
                _objSvItems.Register(DataTypeId.INTEGER, DiagConstants.SVD_ALARM_BELL_ENABLE, false, DTGSVItemType.Parameter);

                return ViewResult.Ok;
            }
            catch (NullReferenceException)
            {
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }

        #endregion
        ///<summary>
        ///This method used to enable and disable the GUI based on the connection
        ///</summary>
        private void EnableDisableGUI()
        {
            // Disabling the user control disables every child control, so a lost connection blocks
            // the tree and all buttons.
            Enabled = _blnConnected;
        }
        /// <summary>
        /// Works out the page from the clicked node's text, which is compared with localized
        /// resource strings, so node texts must match those resources exactly.
        /// </summary>
        private void DiagnosisTreeNodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {

            try
            {
                // The previous node goes back to regular unless the root was clicked.
                if (_lastSelectedNode != null && e.Node != diagnosisTree.Nodes[0])
                {
                    _lastSelectedNode.Font = new Font(Font, FontStyle.Regular);
                }
                if (e.Node.Text == _objAlwaysView.LoadResString("DIAG_OVERVIEW"))
                {
                    ShowOverview();
                }
                else if (e.Node.Text == _objAlwaysView.LoadResString("Group Masking") || e.Node.Text == _objAlwaysView.LoadResString("Masking"))
                {
                    ShowGroupMasking();
                    e.Node.Font = new Font(Font, FontStyle.Bold);
                    // For masking nodes, the node returned by GetParentByDepth(Level - 1) is
                    // bolded too.
                    e.Node.GetParentByDepth(e.Node.Level - 1).Font = new Font(Font, FontStyle.Bold);
                    _lastSelectedNode = e.Node;
                }
                else if (e.Node.Text == _objAlwaysView.LoadResString("IndividualMasking"))
                {
                    ShowIndMasking();
                    e.Node.Font = new Font(Font, FontStyle.Bold);
                    e.Node.GetParentByDepth(e.Node.Level - 1).Font = new Font(Font, FontStyle.Bold);
                    _lastSelectedNode = e.Node;
                }
                else if (e.Node.Text == _objAlwaysView.LoadResString(DiagConstants.RES_DIAGCONTROL))
                {
                    ShowDIAGNOSISCONTROL();
                    e.Node.Font = new Font(Font, FontStyle.Bold);
                    _lastSelectedNode = e.Node;
                }
                else if (e.Node.Text == _objAlwaysView.LoadResString(DiagConstants.RES_DIAGVALUES))
                {
                    ShowDIAGNOSISVALUES();
                    e.Node.Font = new Font(Font, FontStyle.Bold);
                    _lastSelectedNode = e.Node;
                }
                else if (e.Node.Text == _objAlwaysView.LoadResString(DiagConstants.RES_OUTPUTREADINGS))
                {
                    ShowOUTPUTREADINGS();
                    e.Node.Font = new Font(Font, FontStyle.Bold);
                    _lastSelectedNode = e.Node;
                }
                else if (e.Node.Text == _objAlwaysView.LoadResString(DiagConstants.RES_DIAGHISTORY))
                {
                    SHOWDIAGHISTORY();
                    e.Node.Font = new Font(Font, FontStyle.Bold);
                    _lastSelectedNode = e.Node;
                }

                // A node whose parent at that depth is titled with the overview string opens the
                // overview, and that parent becomes the last selected node.
                if (e.Node.GetParentByDepth(e.Node.Level - 1) != null)
                {
                    if (e.Node.GetParentByDepth(e.Node.Level - 1).Text == _objAlwaysView.LoadResString("DIAG_OVERVIEW"))
                    {
                        ShowOverview();
                        e.Node.GetParentByDepth(e.Node.Level - 1).Font = new Font(Font, FontStyle.Bold);
                        _lastSelectedNode = e.Node.GetParentByDepth(e.Node.Level - 1);
                    }
                }

                // Any non-root node that has children is bolded and becomes the last selected
                // node, even if no page was matched.
                if (e.Node != diagnosisTree.Nodes[0])
                {
                    if (e.Node.Nodes.Count > 0)
                    {
                        e.Node.Font = new Font(Font, FontStyle.Bold);
                        _lastSelectedNode = e.Node;
                    }
                }
                diagnosisTree.InvalidateLayout();
            }
            catch (NullReferenceException ex)
            {
                // A null reference, for example a missing always-view or a node without a parent
                // at that depth, reports a fatal error and closes the view.
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// The same pattern as the other Show methods, for the individual masking page.
        /// </summary>
        private void ShowIndMasking()
        {
            output_Readings1.Visible = false;
            diagnosisOverview1.Visible = false;
            diagnosisValues1.Visible = false;
            diagnosisControl1.Visible = false;
            ctrGroupMasking1.Visible = false;
            diagnosisHistory1.Visible = false;
            diagnosisMasking1.Visible = true;
            lblWindowName.Text = _strDiagnosis + " / " + _strMasking;
            SetNodeFont(_strMasking);
            _strControl = _strMasking;
        }

        private void ShowGroupMasking()
        {
            output_Readings1.Visible = false;
            diagnosisOverview1.Visible = false;
            diagnosisValues1.Visible = false;
            diagnosisControl1.Visible = false;
            diagnosisMasking1.Visible = false;
            ctrGroupMasking1.Visible = true;
            diagnosisHistory1.Visible = false;
            lblWindowName.Text = _strDiagnosis + " / " + _strGroupMasking;
            SetNodeFont(_strGroupMasking);
            _strControl = _strGroupMasking;
        }
        /// <summary>
        /// Hides every control in the page panel, not just the seven known pages.
        /// </summary>
        private void HideAllUserControls()
        {
            foreach (Control control in pnlControls.Controls)
            {
                control.Visible = false;
            }
        }


        /// <summary>
        /// Shows the page whose Tag equals the localized name, ignoring case. In the designer only
        /// the group masking page has a Tag ("MASKING"), so other names hide every page.
        /// </summary>
        internal void ShowControl(string controlName)
        {
            try
            {
                controlName = _objAlwaysView.LoadResString(controlName);

                HideAllUserControls();
                foreach (Control control in pnlControls.Controls)
                {
                    if (control.Tag != null)
                    {
                        if (control.Tag.ToString().ToUpper() == controlName.ToUpper())
                            control.Visible = true;
                    }
                }
                // Searches only the root's direct children for the node to bold.
                foreach (RadTreeNode node in diagnosisTree.Nodes[0].Nodes)
                {
                    if (node.Text.Equals(_objAlwaysView.LoadResString(controlName)))
                    {
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        _lastSelectedNode = node;
                        // The bolding is queued to run after the current message, so it applies to
                        // whichever node is last selected at that moment.
                        BeginInvoke(new MethodInvoker(BoldNode));
                        if (diagnosisTree.Nodes.Count > 0)
                        {
                            diagnosisTree.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                        }
                        diagnosisTree.InvalidateLayout();
                        break;
                    }
                }
            }
            catch (NullReferenceException nullEx)
            {
                // Each expected exception type goes to the shared helper, which reports the error
                // and closes the view for this invoke id.
                DTMHelper.CloseOnError(_objSvItems, nullEx, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException argEx)
            {
                DTMHelper.CloseOnError(_objSvItems, argEx, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException overflowEx)
            {
                DTMHelper.CloseOnError(_objSvItems, overflowEx, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException formatEx)
            {
                DTMHelper.CloseOnError(_objSvItems, formatEx, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
        /// <summary>
        /// Runs from the message queue; it uses _lastSelectedNode as it is when it runs, not when
        /// it was queued.
        /// </summary>
        private void BoldNode()
        {
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }
        /// <summary>
        /// On a managed dispose, the designer components and the item list are released. The list
        /// is nulled, so later notifications return Error; Cleanup is not called from here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (_objSvItems != null)
                {
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Parameterless delegate, so DiagnosisUpload can be started with BeginInvoke from Init.
        /// </summary>
        private delegate void SequenceHandler();
    }
}
