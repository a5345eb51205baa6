/*
 * Hosts a COM-visible ActiveX view in which a frame application edits a device's parameters
 * through a navigation tree and a panel of child pages. Init takes the always-view and the applet
 * item manager from the host, registers the view, and then builds the pages, tree and access rules
 * on the UI thread. SetAppletItemManagRef creates the item collection and registers the private
 * applet items. It reads _objAlwaysView, so Init must have set that field first. NotifyChanged
 * turns host notifications into shared state (_blnConnected, _dblDataSet, _blnFdtLocked,
 * _coordinatorOperatingMode) and marshals the UI refreshes through BeginInvoke. OK, Apply and
 * Cancel commit or discard edits through dtgCtrlItemHandler1 and can start device sequences, while
 * PrepareToRelease, CloseGui and IView.Destroy all end in Cleanup. Print flattens the visible page
 * values into a DataTable, renders it as HTML and opens a print preview.
 */
namespace FSx400DTM
{
		#region NameSpaces

		using System;
		using System.Collections.Generic;
		using System.Collections;
		using System.ComponentModel;
		using System.Data;
		using System.Diagnostics;
		using System.Drawing;
		using System.Globalization;
		using System.IO;
		using System.Security;
        using System.Text;

		using System.Windows.Forms;
		using DRAVEVIO.DTM500.Library;
    using Jigfdt.Fdt100;
    using FSx400SAV;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    using Telerik.WinControls.UI;
		#endregion NameSpaces



		/// <summary>
		/// Parameterize view of the DTM.
		/// </summary>
		[ComVisible(true)]
		public class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
		{
            #region Data Members
            /// <summary>
			/// the Component name;
			/// </summary>
			private const string STR_COMPONENT_NAME = "Parameterize";
			#region Private Data Members
            /// <summary>
            /// All three handles start at -1 and are passed by ref only to the About handler, so
            /// any value that helper assigns persists across later About clicks.
            /// </summary>
            private int _intFDTActiveXViewNameHdl =-1, _intFDTInvokeIdHdl= -1, _intFDTOperationHdl = -1;
			/// <summary>
			/// help class object
			/// </summary>
			private readonly IDlgHelp _objHelp;
			/// <summary>
			/// An instance of DtgDebugger Class
			/// </summary>
			private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

			/// <summary>
			/// Passed as an out argument to DTMHelper.SetDatasourceButton in NotifyChanged, so that
			/// helper can replace this field's reference.
			/// </summary>
			private DTGHeaderBar dtgHeaderBar1;
			/// <summary>
			/// Current culture info
			/// </summary>
            internal CultureInfo ObjCurrentCultureInfo;
			/// <summary>
			/// Connection flag.
			/// </summary>
			private bool _blnConnected;
			/// <summary>
			/// Device data source flag.
			/// </summary>
			private bool _blnDevice;
			/// <summary>
			/// Dispose.
			/// </summary>
			private bool _blnDisposed;
			/// <summary>
			/// On apply close dont save.
			/// </summary>
			private bool _blnDontSave;
			/// <summary>
			/// Caller data set up - online/offline
			/// </summary>
			private double _dblDataSet;
			/// <summary>
			/// Help index.
			/// </summary>
			private int _intHelpIndex;
			/// <summary>
			/// Last selected tree node;
			/// </summary>
			private RadTreeNode _lastSelectedNode;
			/// <summary>
			/// object for Always view.
			/// </summary>
			private IAlwaysView _objAlwaysView;
			/// <summary>
			/// Application Item Manager Reference for DTM
			/// </summary>
			private IAppletItemManager _objAppManager;
			/// <summary>
			/// Dlg object
			/// </summary>
			private IDlg _objDlg;
			/// <summary>
			/// FDTManager refrences
			/// </summary>
			private IFDTManagerCallback _objFDTManagerRef;
			/// <summary>
			/// View reference of this control
			/// </summary>
			private IView _objIView;
			/// <summary>
			/// Invoke ID
			/// </summary>
			private string _strInvokeID;
			/// <summary>
			/// Public Variables
			/// </summary>
			private DTGSVItems _svItems;

			/// <summary>
			/// Set only by NotifyChanged from the "&amp;&amp;private&amp;&amp;Connect" item and
			/// holds the enum's default value until then. CheckAccess reads it to decide whether
			/// the device buttons may be granted.
			/// </summary>
			private ConnectState _connectState;
			/// <summary>
			/// Set from the "&amp;&amp;private_Fdt&amp;&amp;Locked" item. While true, CheckAccess
			/// shows only the Close button and keeps the to-device button disabled even when
			/// online.
			/// </summary>
			private bool _blnFdtLocked;
            /// <summary>
            /// Set from the "Coordinator_operatingMode" item. LoadControlValues prints the AGA/GERG
            /// pages only when this holds 5, 6 or 9.
            /// </summary>
            private uint _coordinatorOperatingMode = 0;
            /// <summary>
            /// Filled by ref through DTMHelper.LoadResourceStrings during Init.
            /// </summary>
            string _paraOverview = string.Empty;
            /// <summary>
            /// Records the last page ID passed to ShowControl.
            /// </summary>
            private string nodeId = string.Empty;
            /// <summary>
            /// Rebuilt by LoadControlValues on each print and read by PrintHTMLPage, so the table
            /// must be loaded before the HTML is produced.
            /// </summary>
            private System.Data.DataTable dt;
            #endregion Private Data Members
            #endregion Data Members


            #region Constructor

            /// <summary>
			/// Initializes a new instance of the <see cref="Parameterize"/> class
			/// </summary>
			public Parameterize()
			{
				// Required designer variable.
				InitializeComponent();
				// The designer adds the hidden item handler to radTreeView1.Controls, and
				// assigning Parent moves it into this control's collection instead.
				dtgCtrlItemHandler1.Parent = this;
				// Both data-source buttons go to DTMHelper handlers that receive _dblDataSet by
				// ref, so those helpers can change the data set value that NotifyChanged,
				// SaveChanges and ConditionalClose test.
				dtgHeaderBar1.DataBaseButtonClick += OnDBClicked;
				dtgHeaderBar1.DeviceButtonClick += OnDvcClicked;
				dtgHeaderBar1.IdentficationToolStripMenuItem.Click +=
					IdentficationToolStripMenuItemClick;
				// Starts checked, matching the designer value CheckIdentificationButton = true.
				dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
				dtgHeaderBar1.NavigationToolStripMenuItem.Click +=
					NavigationToolStripMenuItemClick;
				dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
				dtgHeaderBar1.ToolBarToolStripMenuItem.Click +=
					ToolBarToolStripMenuItemClick;
				dtgHeaderBar1.HelpDTMToolStripMenuItem.Click +=
					HelpDTMToolStripMenuItemClick;
				// The help button, the Help menu item and the control's HelpRequested event (F1)
				// all share one handler.
				dtgHeaderBar1.HelpButtonClick +=
					HelpDTMToolStripMenuItemClick;
				// _objHelp is readonly, so this constructor is the only place it can be assigned.
				_objHelp = new DlgHelp();
				HelpRequested += HelpDTMToolStripMenuItemClick;

				// The navigation pane stays collapsed until MakeTree finds child nodes under the
				// root and opens it.
				splitContainer1.Panel1Collapsed = true;
				dtgHeaderBar1.PrintButtonClick +=
					DtgHeaderBar1PrintButtonClick;
				dtgHeaderBar1.PrintToolStripMenuItem.Click +=
					DtgHeaderBar1PrintButtonClick;
				dtgHeaderBar1.CloseToolStripMenuItem.Click +=
					CloseToolStripMenuItemClick;
				// NodeMouseUp is the only tree event wired here, so page switching from the tree
				// happens on mouse release.
				radTreeView1.NodeMouseUp +=
					RadTreeView1MouseUp;

                DTMHelper.ParameterizeInitialize(dtgHeaderBar1);
                dtgHeaderBar1.AboutToolStripMenuItem.Click +=
                    AboutToolStripMenuItemClick;
			}
			#endregion Constructor

			#region Register/Unregister

			/// <summary>
			/// Registration Function to register this control as a COM control
			/// </summary>
			/// <param name="type">Type of the class being registered</param>
			[ComRegisterFunction]
			[ComVisible(false)]
			private static void RegisterFunction(Type type)
			{
				// Registration hook run by COM registration: under the class's CLSID key it adds
				// the Control marker, an implemented category, MiscStatus, the TypeLib GUID and a
				// Major.Minor Version value. A SecurityException is logged, and any other
				// exception leaves the method.
				try
				{
					// "B" formats the GUID with braces. OpenSubKey returns null when the CLSID key
					// does not exist, and every write below is skipped in that case.
					RegistryKey regkey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

					if (regkey != null)
					{
						// CreateSubKey opens the key if it already exists, so running registration
						// again does not fail on existing keys.
						regkey.CreateSubKey("Control");

						RegistryKey regImplCat = regkey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

						//// In which state do we want to show the control
						RegistryKey regMiscStatus = regkey.CreateSubKey("MiscStatus");
						if (regMiscStatus != null)
							regMiscStatus.SetValue("", "131457");

						//// from which typelib do we want to load
						RegistryKey regTypeLib = regkey.CreateSubKey("TypeLib");
						// Uses the type library GUID of the assembly that holds the type, also in
						// brace format.
						if (regTypeLib != null)
							regTypeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
					}

					// custom part:
					// Add version information
					CultureInfo objInvariantCulture = CultureInfo.InvariantCulture;
					Version objVersion = type.Assembly.GetName().Version;
					if (regkey != null)
					{
						RegistryKey regVersion = regkey.CreateSubKey("Version");
						if (regVersion != null)
							regVersion.SetValue("",
							                    objVersion.Major.ToString(objInvariantCulture) + "." + objVersion.Minor.ToString(objInvariantCulture));
						regkey.Close();
					}
				}
				catch (SecurityException)
				{
					// A SecurityException means the process could not write under
					// HKEY_CLASSES_ROOT; it is logged, and registration does not throw.
					DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
				}
			}


			/// <summary>
			/// Unregisters the DTM instance
			/// </summary>
			/// <param name="type">Type of the class being unregistered</param>
			[ComUnregisterFunction]
			[ComVisible(false)]
			private static void Unregisterfunction(Type type)
			{
				try
				{
					// Removes the CLSID key together with every subkey written by
					// RegisterFunction.
					Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
				}
				catch (SecurityException)
				{
					DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
				}
				catch (ArgumentException)
				{
					// DeleteSubKeyTree throws ArgumentException when the key is absent, so
					// unregistering a second time only logs this message.
					DebugTrace.LogError(STR_COMPONENT_NAME, "no such registry key");
				}
			}
			#endregion Register/Unregister

			#region Methods

			#region Implementation of IContextHelp

			/// <summary>
			/// Set the Context ID
			/// </summary>
			int IContextHelp.ContextHelpID
			{
				// Fixed help context ID that the host reads through IContextHelp.
				get { return 1049; }
			}

			/// <summary>
			/// Handle the Cultural Changes in the application
			/// </summary>
			private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
			{
				// The culture is rebuilt before the caption refresh, so later number parsing in
				// NotifyChanged uses the new country code. UpdateDisplay is queued with
				// BeginInvoke when the event is raised off the UI thread.
				ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
				if (InvokeRequired)
					BeginInvoke(new MethodInvoker(UpdateDisplay));
				else UpdateDisplay();
			}
			#endregion Implementation of IContextHelp

			#region Event Handler Implementation

		    private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
		    {
		        // Toggles the navigation pane through the helper, which gets both the header bar
		        // and the split container.
		        DTMHelper.NavigationToolStripMenuItem(dtgHeaderBar1, splitContainer1);
		    }

		    private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
		    {
		        DTMHelper.IdentficationToolStripMenuItem(dtgHeaderBar1);
		    }

		    private void OnDBClicked(object sender, EventArgs e)
		    {
		        // _dblDataSet goes by ref so the helper can update the current data set in place,
		        // together with the invoke ID of this view.
		        DTMHelper.OnDBClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
		    }

		    private void OnDvcClicked(object sender, EventArgs e)
            {
                DTMHelper.OnDvcClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
            }
    
			/// <summary>
			/// Event handling methods
			/// </summary>
			private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
			{
			    // Printing through the header bar is delegated with the applet item manager. The
			    // Overview page's "Print" action uses the HTML path below instead.
			    DTMHelper.ParamPrintButtonClick(_objAppManager);
			}

			/// <summary>
			/// Close Button Menu Strip
			/// </summary>
			private void CloseToolStripMenuItemClick(object
			                                         sender, EventArgs e)
			{
			    // Closing here leaves _blnDontSave unchanged, so modified data still raises the
			    // save prompt in PrepareToRelease or CloseGui.
			    DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
			}

			/// <summary>
			/// Close Button Event
			/// </summary> 
			private void DtgButtonControl1CloseButtonClick(object sender,
			                                               EventArgs e)
			{
			    DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
			}

			/// <summary>
			/// Close Button Event
			/// </summary> 
			private void DtgButtonControl1CancelButtonClick(object sender,
			                                                EventArgs e)
			{
				// Edits are discarded first, and the flag is then set so the release path does not
				// ask to save again.
				dtgCtrlItemHandler1.DiscardDataChanges();
				_blnDontSave = true;
			    DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
			}

			/// <summary>
			/// Event : when ok button clicked
			/// </summary>
			private void DtgButtonControl1OkButtonClick(object
			                                            sender, EventArgs e)
			{
			    try
			    {
			        // Cleared before saving so that, if the view stays open with invalid data, a
			        // later release can still prompt.
			        _blnDontSave = false;
			        SaveChanges(EnumCaller.OK);
			        // Invalid edits that the user chose to keep leave the view open.
			        if (dtgCtrlItemHandler1.ControlDataModifiedStatus() == DataState.DATAINVALID)
			            return;
			        // After a successful save, any leftover change state is discarded and the flag
			        // is set so closing does not ask to save a second time.
			        dtgCtrlItemHandler1.DiscardDataChanges();
			        _blnDontSave = true;
			        DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
			    }
			    catch (NullReferenceException nullRefEx)
			    {
			        // Only NullReferenceException is routed to CloseOnError; other exceptions
			        // propagate to the WinForms event dispatcher.
			        DTMHelper.CloseOnError(_svItems, nullRefEx, _objDlg, _objAlwaysView, _strInvokeID);
			    }
			}

			/// <summary>
			/// Event: When Apply Button Clicked
			/// </summary>
			private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
			{
                try
                {
                    _blnDontSave = false;
                    // Apply saves but does not close, so the view stays open afterwards.
                    SaveChanges(EnumCaller.Apply);
                }
                catch (NullReferenceException nullRefEx)
                {
                    DTMHelper.CloseOnError(_svItems, nullRefEx, _objDlg, _objAlwaysView, _strInvokeID);
                }
			}

			/// <summary>
			/// Event: For Showing help
			/// </summary>
			private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
			{
				try
				{
					// The help file name comes from the item collection, and the always-view's
					// country code, converted to an integer, selects the language passed to the
					// help object.
					string help = _svItems.FetchHelpFileName();
					_objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), help);
				}
				catch (NullReferenceException ex)
				{
					// A NullReferenceException from either lookup is reported both as a localized
					// dialog error and as a debug trace message.
					_objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.ERROR3, _objAlwaysView.LoadResString("ERROR_HELP"));
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, "Exception:" + ex.Message);
				}
			}

#endregion Event Handler Implementation
			#region IDTMActiveXControl interface

			
			#region Implementation of IDtmActiveXControl

			/// <summary>
			/// This methods is used to send the invoke ID and FDT Interface to the child GUI
			/// </summary>
			/// <param name="invokeId">The Invoke ID</param>
			/// <param name="functionCall">The Function Call</param>
			/// <param name="dtm">IFDTInterface object</param>
			/// <returns>Returns True Incase of Sucess and false Incase of Failure</returns>
			bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
			{
				// Init sequence: get the always-view, register the view with the FDT manager,
				// fetch the applet item manager, start the form, publish references to DTMHelper,
				// build the UI, then subscribe to always-view events.
				try
				{
					// A null dtm fails at once, before any field is touched.
					if (dtm == null) return false;
					
					// If dtm is not an IFDTManagerCallback, _objAlwaysView stays null and
					// registration is skipped. registered stays false, so Init returns false.
					_objFDTManagerRef = dtm as IFDTManagerCallback;
					var registered = false;
					if (_objFDTManagerRef != null)
					{
                        // A direct cast, so an always-view of another type throws
                        // InvalidCastException, which the general catch turns into false.
                        _objAlwaysView = (FSx400SAV.IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
					}

                    // DTMHelper keeps this in a static property; LoadOtherValues reads it back
                    // through DTMHelper.ObjAlwaysView.
                    DTMHelper.ObjAlwaysView = _objAlwaysView;
					// The registration call takes the view by ref, so it needs a variable rather
					// than this.
					_objIView = this;
					if (_objFDTManagerRef != null)
						registered = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
					
					if (!registered)
					{
						_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3,
						                            "Returning since not registered.");

					    return false;
					}

					// Only reached after successful registration, so _objFDTManagerRef is not null
					// here.
					_objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
					GeneralCodes result =
						_objAppManager.fncStartFormbyRef(ref _objIView,
						                                 "FSx400DTM.Parameterize");
					// Any code other than SUCCESS returns false before _strInvokeID is stored and
					// before any events are attached.
					if (result != GeneralCodes.SUCCESS) return false;
					_strInvokeID = invokeId;
                    // These assignments copy the references held right now. DTMHelper.objSvItems
                    // is read later by LoadOtherValues, so it refers to whatever _svItems held at
                    // this point.
                    DTMHelper.ObjDlg = _objDlg;
                    DTMHelper.objSvItems = _svItems;
                    DTMHelper.AppletItemManager = _objAppManager;
                    DTMHelper.LoadResourceStrings(ref _paraOverview, _objAlwaysView);
                    // The page setup touches controls, so it runs on the control's thread. When
                    // Init is called from another thread, the work is queued, and Init returns
                    // true before it has run.
                    if (InvokeRequired)
						BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
					else InvokeRequiredCheckNeededMethods();
					// Needs a non-null _objAlwaysView. A NullReferenceException here is caught
					// below, and Init returns false.
					RegisterEvent();
					return true;
				}
				catch (NullReferenceException)
				{
				    return false;
				}
                catch
                {
                    return false;
                }
			}

			/// <summary>
			/// This method is invoked by FDTManger
			/// </summary>
			/// <returns>returns True Incase of Success</returns>
			bool IDtmActiveXControl.PrepareToRelease()
			{
				// Prompts only for MODIFIED data while _blnDontSave is false. DATAINVALID and
				// NOTMODIFIED go straight to Cleanup. Yes commits, No discards, and the method
				// always returns true.
				DataState result = dtgCtrlItemHandler1.ControlDataModifiedStatus();
				if ((result == DataState.MODIFIED) && (!_blnDontSave))
				{
					DialogResult rst = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
					                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question,
					                                         MessageBoxDefaultButton.Button1, 0,
					                                         _objAlwaysView.LoadResString("DTM_CHANGED_DATA"),
					                                         "", 0);
					if (rst == DialogResult.Yes) dtgCtrlItemHandler1.CommitDataChanges();
					else dtgCtrlItemHandler1.DiscardDataChanges();
				}
				Cleanup();
				return true;
			}

			/// <summary>
			/// Method for closing the GUI 
			/// while DTM was still connected
			/// </summary>
			public void CloseGui()
			{
				// Same save prompt as PrepareToRelease, without a return value. Cleanup then makes
				// any later release or Destroy call skip its main work.
				DataState result = dtgCtrlItemHandler1.ControlDataModifiedStatus();
				if ((result == DataState.MODIFIED) && (!_blnDontSave))
				{
					DialogResult rst = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
					                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question,
					                                         MessageBoxDefaultButton.Button1, 0,
					                                         _objAlwaysView.LoadResString("DTM_CHANGED_DATA"),
					                                         "", 0);
					if (rst == DialogResult.Yes) dtgCtrlItemHandler1.CommitDataChanges();
					else dtgCtrlItemHandler1.DiscardDataChanges();
				}
				Cleanup();
			}

			#endregion


			#endregion IDAAFdtActiveXInterface

			#region IResource interface

			/// <summary>
			/// Get text from resource
			/// </summary>
			/// <param name="resourceId">resource Identifier</param>
			/// <returns>resource Text</returns>
			string IResource.GetTextFromResource(string resourceId)
			{
			    // Without an always-view, for example before Init or after Cleanup, the resource
			    // ID itself is returned as the text.
			    return _objAlwaysView == null
			               ? resourceId
			               : ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
			}

			/// <summary>
			/// Sets IsLaunchedfromMDI
			/// </summary>
			bool IResource.IsLaunchedfromMDI
			{
				set
				{
					// Only true changes the layout; false leaves the header and status bars as
					// they are.
					if (value)
					{
					    DTMHelper.IsLaunchedFromMdi(dtgHeaderBar1, dtgStatusBar1);
					}
				}
			}

			/// <summary>
			/// Necessary for audit trail changes
			/// </summary>
			/// <param name="parameterName"></param>
			/// <param name="changedFrom"></param>
			/// <param name="changedTo"></param>
			void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom,
			                                              string changedTo)
			{
				// Audit entries go to the FDT manager reference obtained in Init.
				_objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
			}

			/// <summary>
			/// Update the parameter data state
			/// </summary>
			/// <param name="objectName"></param>
			/// <param name="parameterState"></param>
			void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
			{
				// Per-parameter state updates are not used by this view.
				return;
			}

			/// <summary>
			/// Get the image from resource Identifier
			/// </summary>
			/// <param name="resourceId">resource Identifier</param>
			/// <returns>resource image</returns>
			Image IResource.GetImageFromResource(string resourceId)
			{
			    return _objAlwaysView == null
			               ? null
			               : ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
			}

			/// <summary>
			/// Get icon from resource identifier
			/// </summary>
			/// <param name="resourceId">resource Identifier</param>
			/// <returns>Icon</returns>
			Icon IResource.GetIconFromResource(string resourceId)
			{
			    return _objAlwaysView == null
			               ? null
			               : ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
			}

			/// <summary>
			/// IsLaunchedFromEasySetUp - Method not implemented
			/// </summary>
			void IResource.IsLaunchedFromEasySetUp()
			{
				// Easy-setup launch needs no action in this view.
				return;
			}

			/// <summary>
			/// Will Be called when next button is clicked in easy setup support mode
			/// not implemented, parameters included for interface compliance
			/// </summary>
			/// <param name="nextControlIndex">current control index, out parameter.
			/// 						always set to 0 inorder to select only one gui</param>
			/// <param name="isLastControl">out parameter for last control value</param>
			/// <param name="isError">error flag</param>
			void IResource.NextClickedinEasySetup(ref int nextControlIndex,
			                                      ref bool isLastControl, ref bool isError)
			{
				// The ref arguments are left untouched, so the caller's own values come back
				// unchanged.
				return;
			}			
			#endregion IResource interface

			#region IView interface

			/// <summary>
			/// Destroy
			/// </summary>
			/// <returns>View Result</returns>
			ViewResult IView.Destroy()
			{
				// Destroy shares Cleanup with the release paths and reports SUCCESS regardless of
				// what Cleanup hit.
				Cleanup();
				return ViewResult.SUCCESS;
			}

			/// <summary>
			/// Hide
			/// </summary>
			/// <returns>View Result</returns>
			ViewResult IView.Hide()
			{
				// Hide has nothing to release and always succeeds.
				return ViewResult.SUCCESS;
			}

            private void RulesOnConnect()
            {
                // Runs the connection-dependent UI rules. Exceptions are swallowed so that a
                // failure inside a BeginInvoke callback does not escape to the message loop.
                try
                {
                    SetTotalizerNode(_blnConnected);
                    DTMHelper.EnableDisableHeaderButton(_blnConnected, dtgHeaderBar1);
                }
                catch(Exception)
                {}
            }
			/// <summary>
			/// Notify that the value has been changed
			/// </summary>
			/// <param name="lAppletItemHandle">applet item handle</param>
			/// <param name="bShadowValue">Is it a shadow value</param>
			/// <param name="lStateInfo">state information</param>
			/// <param name="lUserlong">user value</param>
			/// <returns>Returns the result of View</returns>
			/// 
			ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
			{
				try
				{
					// An unknown handle yields FAIL without touching any state.
					DTGSVItem item = _svItems.GetItemByHandle(lAppletItemHandle);
					if (item == null) return ViewResult.FAIL;
					object itemValue = _svItems.GetItemCurrentValue(item);
					
					// The Connect item is handled before the switch and has no case in it, so its
					// notification passes through the switch without further effect.
					if (item.ItemName == "&&private&&Connect")
					{

						// Parsed with ObjCurrentCultureInfo, which SetAppletItemManagRef creates,
						// rather than with the frame culture used by the other cases.
						_connectState = (ConnectState)
						                Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"),
						                                ObjCurrentCultureInfo.NumberFormat);
						// Only DTM_CONNECTION_ONLINE counts as connected; every other state
						// disables what RulesOnConnect gates.
						_blnConnected = (_connectState == ConnectState.DTM_CONNECTION_ONLINE) ? true : false;
						if (InvokeRequired)
							BeginInvoke(new MethodInvoker(RulesOnConnect));
						else RulesOnConnect();
					}
					switch (item.ItemName)
					{
						case "&&private&&CurrentSource":
							{
								if (_objAlwaysView != null)
								{
									#region Set Dataset

									// The current data source is kept as a double, parsed with the
									// frame culture's number format.
									_dblDataSet = Convert.ToDouble(itemValue, _objAlwaysView.CurrentFrameCulture.NumberFormat);

									#region ManageDataset

									// A data set value of 2 means the device, as OnDVCClicked
									// shows by writing 2.0. The epsilon compare handles doubles:
									// 2.0 gives |0| < ε, so the value is true; 1.0 gives 1, so it
									// is false.
									_blnDevice = (Math.Abs(_dblDataSet - 2) < double.Epsilon);
									if (InvokeRequired)
									{
										MethodInvoker method =
											delegate
											{
												// The delegate captures this, and the helper may
												// reassign dtgHeaderBar1 through its out parameter.
												DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
											};
										BeginInvoke(method);
									}
									else
									    DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
								    // The caption is refreshed after the button state so it shows
								    // the new online/offline text.
								    if (InvokeRequired)
										BeginInvoke(new MethodInvoker(UpdateDisplay));
									else UpdateDisplay();

								    #endregion ManageDataset

								    #endregion Set Dataset
								}
								break;
							}
							// Both private release items share one handling path.
							case "&&private&&PreparetoReleaseComm":
						case "&&private&&PreparetoRelease":
							{
								bool bPrepareToRelease = Convert.ToBoolean(itemValue, ObjCurrentCultureInfo.NumberFormat);
								// When true, the flag is set before CloseActivex so the release
								// path that follows skips the save prompt.
								if (bPrepareToRelease)
								{
									_blnDontSave = true;
									_svItems.CloseActivex(_strInvokeID);
								}
								break;
							}
						case "&&private_Fdt&&Locked":
							{
								// The lock state is stored first because CheckAccess reads
								// _blnFdtLocked.
								_blnFdtLocked = Convert.ToBoolean(itemValue, ObjCurrentCultureInfo.NumberFormat);
								if (InvokeRequired)
									BeginInvoke(new MethodInvoker(CheckAccess));
								else CheckAccess();
								break;
							}
						#region Handle Case to know the operatingMode changed

                        case "Coordinator_operatingMode":
                            // Re-reads the value by item name and parses it as UInt32 with the
                            // frame culture, then enables the extra tree pages through SetRules.
                            _coordinatorOperatingMode = Convert.ToUInt32(_svItems.GetItemCurrentValue("Coordinator_operatingMode"),_objAlwaysView.CurrentFrameCulture.NumberFormat);
                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(SetRules));
                            else SetRules();
                            break;

						#endregion
					}
				}
				catch (Exception ex)
				{
					// Any failure while handling a notification closes the view through
					// CloseOnError and reports FAIL.
					DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
					return ViewResult.FAIL;
				}
				return ViewResult.SUCCESS;
			}

			/// <summary>
			/// Function Initiated when the parameterize form loads
			/// Registers IDs of all DDs and creates handles for them
			/// </summary>
			ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
			{
				try
				{
					// The item collection is bound to the view handle given by the manager, and
					// the control item handler registers against the same manager.
					_svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
					dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
					_objAppManager = clsAppletItemManager;
					_objDlg = Dlg.GetInstance;
					// If the FDT items fail to register, the method returns FAIL before any
					// private item is registered.
					if (!_svItems.RegisterFDTItems()) return ViewResult.FAIL;
					// Depends on Init having already set _objAlwaysView. Otherwise the
					// NullReferenceException goes to CloseOnError and the result is FAIL.
					ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

					// Each private registration failure is only logged; the method goes on and
					// still returns SUCCESS, and NotifyChanged then never sees that item.
					if (
						_svItems.Register(DataTypeId.TYPEID_DS, "&&private&&CurrentSource", false, DTGSVItemType.SVAT_ITEM) ==
						null)
					   DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_CURRENTSOURCE");

					if (_svItems.Register(DataTypeId.TYPEID_DS, "&&private&&Connect", false, DTGSVItemType.SVAT_ITEM) ==
					    null)
                        DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item connect");

					if (
						_svItems.Register(DataTypeId.TYPEID_BOOLEAN, "&&private&&PreparetoReleaseComm", false,
						                  DTGSVItemType.SVAT_ITEM) == null)
						DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");

					if (_svItems.Register(DataTypeId.TYPEID_BOOLEAN, "&&private&&PreparetoRelease", false,
					                      DTGSVItemType.SVAT_ITEM) == null)
						DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE");

					if (_svItems.Register(DataTypeId.TYPEID_BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.SVAT_ITEM) == null)
					{
						DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register the Private Applet Item FDT LOCKED");
					}
					//Handling of operatingModeChanged callback event
					if (_svItems.Register(DataTypeId.TYPEID_DS, "Coordinator_operatingMode", false, DTGSVItemType.SVAT_ITEM) == null)
                        DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object Coordinator_operatingMode");
					return ViewResult.SUCCESS;
				}
				catch (NullReferenceException nullRefEx)
				{
                    DTMHelper.CloseOnError(_svItems, nullRefEx, _objDlg, _objAlwaysView, _strInvokeID);
				}
				catch (ArgumentException argEx)
				{
                    DTMHelper.CloseOnError(_svItems, argEx, _objDlg, _objAlwaysView, _strInvokeID);
				}
				catch (Exception ex)
				{
                    DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
				}
				// Reached only after one of the catches has already closed the view.
				return ViewResult.FAIL;
			}

			/// <summary>
			/// Show the selected DTM.
			/// </summary>
			/// <returns>Success or fail</returns>
			ViewResult IView.Show()
			{
				return ViewResult.SUCCESS;
			}

			#endregion IView interface

			/// <summary>
			/// Enables the fifth and sixth page nodes of the navigation tree
			/// </summary>
			private void SetRules()
			{
                // The empty-tree guard comes first. Indexes 4 and 5 address the fifth and sixth
                // children of the root, so the root must hold at least six pages.
                if (radTreeView1.Nodes.Count == 0) return;
			    radTreeView1.Nodes[0].Nodes[4].Enabled = true;
                radTreeView1.Nodes[0].Nodes[5].Enabled = true;
			}

			/// <summary>
			/// Helps to activate the DTMGUI child controls
			/// </summary>
			private void RegisterChildGUIs()
			{

                // Pages that need the always-view receive it before they register with the applet
                // item manager, so it is set when the manager first calls them.
                ctrDeviceSetup1.AlwaysView = _objAlwaysView;
                _objAppManager.fncRegisterView(ctrDeviceSetup1);
                ctrDeviceSetup1.Dock = DockStyle.Fill;

                // displaySetting1 gets no always-view here; LoadControlValues passes it one as an
                // argument.
                _objAppManager.fncRegisterView(displaySetting1);
                displaySetting1.Dock = DockStyle.Fill;

                ctrIOSettings1.AlwaysView = _objAlwaysView;
                _objAppManager.fncRegisterView(ctrIOSettings1);
                ctrIOSettings1.Dock = DockStyle.Fill;

                aggergCalculation1.SetAlwaysView = _objAlwaysView;
                _objAppManager.fncRegisterView(aggergCalculation1);

                gasCompressFactor1.AlwaysView = _objAlwaysView;
                _objAppManager.fncRegisterView(gasCompressFactor1);

                // communication1 gets its always-view in ShowControl rather than here.
                _objAppManager.fncRegisterView(ctrSensor1);
            }

			/// <summary>
			/// Creates the Treeviewfor this Parameterize DTM
			/// </summary>
			private void MakeTree()
			{
                try
                {
                    // The helper fills the tree through the ref argument.
                    DTMHelper.MakeTree(ref radTreeView1, STR_COMPONENT_NAME);

                    // Navigation is off until the tree is confirmed to have children.
                    dtgHeaderBar1.EnableNavigationButton = false;
                    if (radTreeView1.Nodes.Count == 0) return;
                    // The root label is localized, while RadTreeView1MouseUp compares node text
                    // with the unlocalized STR_COMPONENT_NAME.
                    radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString("PARAMETERIZE");
                    radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                    if (radTreeView1.Nodes[0].Nodes.Count > 0)
                    {
                        // The first child is bolded and selected, and the navigation pane opens
                        // fully expanded.
                        radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                        radTreeView1.Nodes[0].Nodes[0].Selected = true;
                        dtgHeaderBar1.EnableNavigationButton = true;
                        splitContainer1.Panel1Collapsed = false;
                        radTreeView1.ExpandAll();
                    }
                    else
                    {
                        // A root without children keeps navigation disabled and the pane
                        // collapsed.
                        dtgHeaderBar1.EnableNavigationButton = false;
                        splitContainer1.Panel1Collapsed = true;
                    }
                    // The Overview page is the first one shown, whether or not the tree has
                    // children.
                    ShowControl("Overview");
                    UpdateDisplay();
                }
                catch (IndexOutOfRangeException ex)
                {
                    // Index and null failures are only logged; other exception types propagate to
                    // the caller of MakeTree.
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, "Exception Occured in Input Output configuration : " + ex.Message);
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, "Stack Trace :" + ex.StackTrace);

                }
                catch (NullReferenceException ex)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, "Exception Occured in Input Output configuration : " + ex.Message);
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, "Stack Trace :" + ex.StackTrace);
                }
			}

			private void HideAllUserControls()
			{
				// Every page in the panel is hidden before ShowControl reveals the matching ones.
				foreach (Control ctrl in pnlControls.Controls)
				{
					ctrl.Visible = false;
				}
			}
			private void UnHideAllUserControls()
			{
				// Used before printing: in WinForms a child's Visible getter is false while its
				// parent page is hidden, so the pages must be shown for the Visible checks in
				// LoadvaluesforAppId to reflect each field's own state.
				foreach (Control ctrl in pnlControls.Controls)
				{
					ctrl.Visible = true;
				}
			}

			/// <summary>
			/// Nodes under Totalizer Menu to be shown only in online mode
			/// </summary>
			/// <param name="value"></param>
			private void SetTotalizerNode(bool value)
			{
			    // Needs at least the root node. The totalizer node is found by its localized
			    // "TOTALIZER" text, so it depends on the same resource string used to build the
			    // tree.
			    if (radTreeView1.Nodes.Count == 0) return;
			    if (radTreeView1.Nodes[0].Nodes != null)
			    {
			        foreach (RadTreeNode nd in radTreeView1.Nodes[0].Nodes)
			        {
			            if (nd.Text.Equals(_objAlwaysView.LoadResString("TOTALIZER")))
			            {
			                // The node and its direct children are all enabled or disabled
			                // together. Only the first matching node is changed, because of the
			                // break.
			                nd.Enabled = value;
			                foreach (RadTreeNode subnd in nd.Nodes)
			                {
			                    subnd.Enabled = value;
			                }
			                radTreeView1.InvalidateLayout();
			                break;
			            }
			        }
			    }
			}

            

			internal void ShowControl(string controlNameID)
			{
                try 
                {
				// Records the requested ID before any lookup, even if the lookup later fails.
				nodeId = controlNameID;
			    // The page is chosen by localized text: a page is shown when its Tag, upper-cased,
			    // equals the upper-cased resource text for controlNameID. Every page that matches
			    // becomes visible.
			    string str = _objAlwaysView.LoadResString(controlNameID);			                                            
                    HideAllUserControls();
                    foreach (Control ctrl in pnlControls.Controls)
                    {
                        if (ctrl.Tag != null)
                        {

                            if (ctrl.Tag.ToString().ToUpper() == str.ToUpper())
                            {
								// Gives communication1 the current always-view whenever any page
								// matches.
								communication1._objAlwaysView = _objAlwaysView;
								ctrl.Visible = true;
                                ctrl.Dock = DockStyle.Fill;
							}
						}
					}
					// Tree nodes are matched against the raw controlNameID, not the localized
					// text, so every child of the root must have a non-null Tag.
					foreach (RadTreeNode nd in radTreeView1.Nodes[0].Nodes)
					{
						if (nd.Tag.ToString().ToUpper().Equals(controlNameID.ToUpper()))
						{
						    // The old selection is drawn regular and the new one bold, and the
						    // root keeps its bold font.
						    if (_lastSelectedNode != null) _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
						    _lastSelectedNode = nd;
                            BoldNode();
                            if (radTreeView1.Nodes.Count > 0)
                            {
                                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                            }
                            radTreeView1.InvalidateLayout();
                            break;
						}
					}
					// Refreshes the caption after every page switch.
					UpdateDisplay();
                }

                catch (NullReferenceException nullRefEx)
                {
                    // Any of these four exception types closes the view through CloseOnError.
                    DTMHelper.CloseOnError(_svItems, nullRefEx, _objDlg, _objAlwaysView, _strInvokeID);
                }
                catch (ArgumentException argEx)
                {
                    DTMHelper.CloseOnError(_svItems, argEx, _objDlg, _objAlwaysView, _strInvokeID);
                }
                catch (OverflowException overFlowEx)
                {
                    DTMHelper.CloseOnError(_svItems, overFlowEx, _objDlg, _objAlwaysView, _strInvokeID);
                }
                catch (FormatException formatEx)
                {
                    DTMHelper.CloseOnError(_svItems, formatEx, _objDlg, _objAlwaysView, _strInvokeID);
                }
            }

			/// <summary>
			/// Invoke and update the screen based on the invokerequired status
			/// </summary>
			private void InvokeRequiredCheckNeededMethods()
			{
				// Order matters: pages register before MakeTree shows the Overview, access and
				// page rules are applied after the tree exists, and Visible is set last so the
				// user sees the finished state.
				RegisterChildGUIs();
				MakeTree();
				
				CheckAccess();
				ReSize();
				SetRules();
                
                SetTotalizerNode(_blnConnected);
                Visible = true;
			}

			/// <summary>
			/// Resize gui
			/// </summary>
			private void ReSize()
			{
				// Forces the control back to the size the designer sets.
				Size = new Size(758, 644);
			}

			/// <summary>
			/// Update the display based on online/offline
			/// </summary>
			private void UpdateDisplay()
			{
			    string tmp;
				// Builds the caption suffix from the data source: with _blnDevice true, the
				// caption is the localized PARAMETERIZE text followed by " - " and the ONLINE
				// text.
				if (_blnDevice) tmp = " - " + _objAlwaysView.LoadResString("ONLINE");
				else tmp = " - " + _objAlwaysView.LoadResString("OFFLINE");
				lblCaption.Text = _objAlwaysView.LoadResString("PARAMETERIZE") + tmp;
			}

			/// <summary>
			/// Save the changes made in the transmittor interface
			/// to the local instance
			/// </summary>
			/// <param name="enumCaller"></param>
			private void SaveChanges(EnumCaller enumCaller)
			{
				// A null item handler, as after Cleanup, counts as NOTMODIFIED, so nothing is
				// saved.
				DataState result = DataState.NOTMODIFIED;
				if (dtgCtrlItemHandler1 != null) result = dtgCtrlItemHandler1.ControlDataModifiedStatus();
				switch (result)
				{
					case DataState.DATAINVALID:
						// For invalid data, Yes discards the edits. No keeps them, and the OK
						// handler then leaves the view open.
						if ((_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"),
						                           MessageBoxButtons.YesNo,
						                           MessageBoxIcon.Question,
						                           MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0)) ==
						    DialogResult.Yes)
						{
							if (dtgCtrlItemHandler1 != null)
							{
								dtgCtrlItemHandler1.DiscardDataChanges();
							}
						}
						break;
					case DataState.MODIFIED:
						if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.CommitDataChanges();
                        // After committing, a download sequence starts only while connected with
                        // the device data set (value 2); its result code is not checked.
                        if (_objAlwaysView.IsConnected && (Math.Abs(_dblDataSet - 2) < double.Epsilon))
                                _objAlwaysView.StartSequence("Parameterize_Download", false);
                        	break;
					case DataState.NOTMODIFIED:
						break;
				}
			}

		
			/// <summary>
			/// Save changes
			/// </summary>
			/// <param name="caller"></param>
			/// <param name="sequenceName"></param>
			private void SaveChanges1(EnumCaller caller, string sequenceName)
			{
                // Alternative save path keyed on the caller: invalid data goes to DTMHelper, which
                // can set _blnDontSave through ref, and modified data is handled by caller type.
                try
                {
                    switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
				    {
					    case DataState.DATAINVALID:
						    	DTMHelper.SaveInValidDataModified(_objDlg, _objAlwaysView,dtgCtrlItemHandler1,
					    		                                  _svItems, _strInvokeID, caller, ref _blnDontSave);
					    		break;
					    case DataState.MODIFIED:
						    switch (caller)
						    {
							    case EnumCaller.Close_gui:
								    // For Close_gui, Yes goes through ConditionalClose, and No
								    // discards the edits.
								    DialogResult rst = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
								                                             MessageBoxButtons.YesNo,
								                                             MessageBoxIcon.Question,
								                                             MessageBoxDefaultButton.Button1, 0,
								                                             _objAlwaysView.LoadResString("DTM_CHANGED_DATA"),
								                                             "", 0);
								    if (rst == DialogResult.Yes)
									    ConditionalClose(caller, sequenceName);
								    else
								    {
									    dtgCtrlItemHandler1.DiscardDataChanges();
								    }
								    break;
							    case EnumCaller.Apply:
								    dtgCtrlItemHandler1.CommitDataChanges();
								    // With data set value 1, the device and instance data sets are
								    // compared right after the commit.
								    if (Math.Abs(_dblDataSet - 1) < double.Epsilon)
									    _svItems.CompareDeviceAndInstanceDataset();
								    // Apply starts the named sequence only while connected with
								    // data set 2, and it logs the result code in either case.
								    if (_objAlwaysView.IsConnected && (Math.Abs(_dblDataSet - 2) < double.Epsilon))
                                        {
                                            GeneralCodes sucess1 = _objAlwaysView.StartSequence(sequenceName, false);
                                            if (sucess1 != GeneralCodes.SUCCESS)
                                             _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR3, " Error starting Sequence " + sequenceName
                               + "\nReason: " + sucess1);
                             else _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR3, "Started Sequence " + sequenceName + " succesfully");

                                        }
                                        break;
							    case EnumCaller.OK:
								    ConditionalClose(caller, sequenceName);
								    break;
						    }
							
						    break;
					    case DataState.NOTMODIFIED:
							// Unmodified data needs no prompt: the flag is set, and the view
							// closes for every caller except Apply.
							_blnDontSave = true;
							if(caller != EnumCaller.Apply)
						    _svItems.CloseActivex(_strInvokeID);
						    break;
                        default:
                            _blnDontSave = true;
                            {
						    if (caller != EnumCaller.Apply) _svItems.CloseActivex(_strInvokeID);
						    break;
                            }
				    }
                }
                catch (NullReferenceException nullRefEx)
                {
                    // Failures are reported with the extra DTM_UPDATE_FAILED resource ID.
                    DTMHelper.CloseOnError(_svItems, nullRefEx, _objDlg, _objAlwaysView, _strInvokeID, "DTM_UPDATE_FAILED");
                }
				
			}

			/// <summary>
			/// Commits the changes and, on request, synchronises them with the device before closing
			/// </summary>
			/// <param name="sequenceName"></param>
			/// <param name="caller"></param>
			private void ConditionalClose(EnumCaller caller, string sequenceName)
			{
				// Starts as None, so callers other than OK and Close_gui never see a prompt and
				// leave rst unchanged.
				DialogResult rst = DialogResult.None;
				// Changes are committed before any sync decision, so they are kept whatever the
				// user answers.
				dtgCtrlItemHandler1.CommitDataChanges();
				if (Math.Abs(_dblDataSet - 1) < double.Epsilon)
					_svItems.CompareDeviceAndInstanceDataset();

				if (_objAlwaysView.IsConnected)
				{
					// OK offers Yes/No/Cancel, and Close_gui offers only Yes/No.
					if (caller == EnumCaller.OK)
					rst = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
					                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
					                            MessageBoxDefaultButton.Button1, 0,
					                            _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
					else if (caller == EnumCaller.Close_gui)
					{
						rst = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
					                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
					                            MessageBoxDefaultButton.Button1, 0,
					                            _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
					}
					if (rst == DialogResult.Yes)
					{
						if (Math.Abs(_dblDataSet - 1) < double.Epsilon)
						{
							// With data set 1 and a Yes answer, a normal sequence request goes to
							// the FDT manager, using a fresh GUID string as its ID.
							bool started = _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequenceName);
							if (!started) _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, " Error starting Sequence " + sequenceName);
							else _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, "Started Sequence " + sequenceName + " succesfully");		
						}
						else if (Math.Abs(_dblDataSet - 2) < double.Epsilon)
						{
                            // With data set 2 and a Yes answer, the data is saved to the database
                            // first and the sequence starts from the item collection.
                            _svItems.SaveToDatabase("");
                            GeneralCodes sucess = _svItems.StartSequence(sequenceName);
						if (sucess != GeneralCodes.SUCCESS)
							_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, " Error starting Sequence " + sequenceName
								+ "\nReason: " + sucess);
						else _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, "Started Sequence " + sequenceName + " succesfully");
						}	
						
					}
					else if (Math.Abs(_dblDataSet - 2) < double.Epsilon)
					{
						 GeneralCodes sucess = _svItems.StartSequence(sequenceName);
						if (sucess != GeneralCodes.SUCCESS)
							_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, " Error starting Sequence " + sequenceName);
						else _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, "Started Sequence " + sequenceName + " succesfully");
					}
				}
				else
				{
					rst = DialogResult.None;
					// While disconnected, the user is asked only when a communication path is set,
					// and Yes starts the sequence through the always-view.
					if (_objAlwaysView.IsCommunicationSet())
					{
						if (caller == EnumCaller.OK)
						rst = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
					                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
					                            MessageBoxDefaultButton.Button1, 0,
					                            _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
						else if (caller == EnumCaller.Close_gui)
						{
							rst = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
					                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
					                            MessageBoxDefaultButton.Button1, 0,
					                            _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
						}
						if (rst == DialogResult.Yes)
						{
							GeneralCodes sucess = _objAlwaysView.StartSequence(sequenceName, false);
							if (sucess != GeneralCodes.SUCCESS)
								_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, " Error starting Sequence " + sequenceName);
							else _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, "Started Sequence " + sequenceName + " succesfully");		
						}
					}
				}

				// Only OK closes here, and Cancel keeps the view open. Close_gui never closes in
				// this method.
				if (caller == EnumCaller.OK)
				{
					if (rst != DialogResult.Cancel)
					{
						_blnDontSave = true;
						_svItems.CloseActivex(_strInvokeID);
					}
				}
			}

			/// <summary>
			/// Register Events of the DTM
			/// </summary>
			private void RegisterEvent()
			{
				// FDTLockStatus shares the user-level handler, so both events rerun CheckAccess.
				// Cleanup removes the same five subscriptions.
				_objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
			    _objAlwaysView.UserLevelUpdate += objAlwaysView_UserLevelUpdate;
                _objAlwaysView.FDTLockStatus += objAlwaysView_UserLevelUpdate;
                _objAlwaysView.OnOperatingModeChanged +=
                    _objAlwaysView_OnOperatingModeChanged;

                overview1.OverViewUIClicked += Overview1_OverViewUIClicked;
			}

            void Overview1_OverViewUIClicked(object sender, OverviewEventArgs e)
            {
                // "Print" is the one special action; any other GUI string is passed to ShowControl
                // as a page ID.
                if (e.GUI == "Print")
                {
                    LoadControlValues();
                    PrintHTMLPage();
                }
                else
                    ShowControl(e.GUI);
            }

		    void _objAlwaysView_OnOperatingModeChanged(object sender, CustomEventArgs e)
		    {
                // Blocks the raising thread for 3000 ms before starting the follow-up sequence.
                System.Threading.Thread.Sleep(3000);
                _objAlwaysView.StartSequence("AfterOperatingModeWrite", false);
		    }

            void objAlwaysView_UserLevelUpdate(object sender, CustomEventArgs e)
            {
                // Reapplies the button rules for the new user level or lock state.
                CheckAccess();
            }

            private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
            {
                DTMHelper.ShowHeaderBarParameterize(dtgHeaderBar1);
            }

            /// <summary>
            /// Event Handling method for About Option in Helpmenu
            /// </summary>
            private void AboutToolStripMenuItemClick(object sender, EventArgs e)
            {
                // Handles and the invoke ID go by ref, so the helper's changes stay in these
                // fields.
                DTMHelper.AboutToolStripMenuItemParameterize(_objAppManager, _objDlg,
                                             ref _intFDTInvokeIdHdl, ref _strInvokeID, Name, ref _intFDTActiveXViewNameHdl, ref _intFDTOperationHdl);
            }

			/// <summary>
			/// Clean Up the handles
			/// </summary>
			private void Cleanup()
			{
				try
				{
					// Only the first call does its main work. Later calls return here, and the
					// finally block then finds _svItems already null.
					if (_blnDisposed) return;

					if (dtgCtrlItemHandler1 != null)
						dtgCtrlItemHandler1.UnRegister();
					// Dropping this reference ends audit forwarding and sequence requests through
					// the FDT manager.
					_objFDTManagerRef = null;

					if (_objAlwaysView != null)
					{
						_objAlwaysView.FDTLockStatus -= objAlwaysView_UserLevelUpdate;
						_objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
						_objAlwaysView.UserLevelUpdate -= objAlwaysView_UserLevelUpdate;
                        _objAlwaysView.OnOperatingModeChanged -= _objAlwaysView_OnOperatingModeChanged;
                        overview1.OverViewUIClicked -= Overview1_OverViewUIClicked;
					}
					// Nulling the item handler makes SaveChanges treat any later save as
					// NOTMODIFIED.
					dtgCtrlItemHandler1 = null;

					_blnDisposed = true;
                    _objDlg = null;
					_objAlwaysView = null;

				}
				catch (NullReferenceException ex)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR3, "Exception:" + ex.Message + ex.StackTrace);
				}
				finally
				{
					// Runs even after the early return or a caught exception. It unregisters the
					// view from the manager and disposes the item collection.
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
                // Requires _lastSelectedNode to be set, which ShowControl does just before calling
                // this.
                _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
            }

			/// <summary>
			/// MouseUp Event Handling method for radtreeview
			/// </summary>
            private void RadTreeView1MouseUp(object sender, RadTreeViewMouseEventArgs e)
            {
                try
                {
                    // Looks up the ancestor one level above the clicked node's depth and stops
                    // when there is none.
                    RadTreeNode nd = e.Node.GetParentByDepth(e.Node.Level - 1);
                    if (nd == null)return;

                    // When that ancestor's text equals the component name, the clicked node's own
                    // Tag picks the page; otherwise the ancestor's Tag is used.
                    if (nd.Text == STR_COMPONENT_NAME)
                    {
                        if (e.Node.Tag != null)
                        {
                            ShowControl(e.Node.Tag.ToString());
                        }
                    }
                        
                    else
                    {
                            if (nd.Tag != null)
                            {
                                ShowControl(nd.Tag.ToString());
                            }

                        
                    }
                }
                catch (NullReferenceException nullRefEx)
                {
                    DTMHelper.CloseOnError(_svItems, nullRefEx, _objDlg, _objAlwaysView, _strInvokeID);
                }
                catch (IndexOutOfRangeException e1)
                {
                    DTMHelper.CloseOnError(_svItems, e1, _objDlg, _objAlwaysView, _strInvokeID);
                }
            }

			/// <summary>
			/// Loads the data from the device and switches the data source to the device
			/// </summary>
			private void OnDVCClicked(object sender, EventArgs e)
			{
				// Already on the device data set, so there is nothing to switch.
				if (_dblDataSet == 2) return;
				// Data must load from the device before the data source is changed; on failure the
				// source stays as it was.
				if (_svItems.LoadFromDevice("") != GeneralCodes.SUCCESS) return;
				// Writing 2.0 to the current-source item triggers the NotifyChanged case that
				// updates _dblDataSet and the caption.
				GeneralCodes sucess = _svItems.PutItemValue("&&private&&CurrentSource", 2.0);
				if (sucess == GeneralCodes.SUCCESS)
				{
					_objDlg.DTGErrorMsg(Name, SeverityLevel.INFO, "Sucess in changing data-source to Device");
					dtgHeaderBar1.CheckDevice = true;
					dtgHeaderBar1.CheckDataBase = false;
				}
				else
				{
					_objDlg.DTGErrorMsg(Name, SeverityLevel.ERROR3, "Failure in changing data-source to Device");
				}
			}

			private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
			{
				ShowHelp();
			}

			private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
			{
				// Starts the download sequence through the always-view with the flag set to true.
				_objAlwaysView.StartSequence("Parameterize_Download",true);
			}

			private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
			{
				// Starts the upload sequence through the always-view with the flag set to true.
				_objAlwaysView.StartSequence("Parameterize_Upload",true);
			}

			private void ShowHelp()
			{
				string helpFileName = _svItems.FetchHelpFileName();
				// An empty help file name is only logged.
				if (helpFileName.Length == 0)
				{
					DebugTrace.LogError(STR_COMPONENT_NAME, "No Help file specified");
					return;
				}
				// The path is the installation root with the file name appended directly. The file
				// must exist there, but only the bare name is passed to ShowHelp.
				string data = _objDlg.GetInstallationRoot + helpFileName;
				if (!File.Exists(data))
				{
					DebugTrace.LogError(STR_COMPONENT_NAME, "Help File " + helpFileName + " Doesn't Exist");
					return;
				}	
				_objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFileName);
			}

			private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
			{
				// Keeps the menu check in step with the navigation button, then collapses or opens
				// the pane.
				if (dtgHeaderBar1.CheckNavigationButton == true)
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
				// The identification menu check copies the button state before the header layout
				// is worked out.
				dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState =
					dtgHeaderBar1.CheckIdentificationButton ? CheckState.Checked : CheckState.Unchecked;
				ShowHeaderBar();
			}

			private void ShowNavigation(bool show)
			{
				splitContainer1.Panel1Collapsed = !show;
			}

			private void CheckAccess()
			{
				// && binds tighter than ||, so the test reads "locked, or neither MAINTENANCE nor
				// EXPERT". For example, an unlocked EXPERT gets the full buttons, while a locked
				// EXPERT or an unlocked OPERATOR gets the restricted set.
				if (_blnFdtLocked || (_objAlwaysView.UserLevel != SV4USER.MAINTENANCE) && 
                    (_objAlwaysView.UserLevel != SV4USER.EXPERT))
				{
					dtgButtonControl1.ShowButton1 = false;
					dtgButtonControl1.ShowButton2 = false;
					dtgButtonControl1.ShowButton3 = false;
					// In restricted mode only Button4, Close, remains, in place of OK, Cancel and
					// Apply.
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
					// Header buttons for full access follow the connection state through the
					// helper.
					DTMHelper.EnableDisableHeaderButton(_blnConnected, dtgHeaderBar1);
					dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
					dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
					dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = true;
				}
				// Device buttons are only granted in this block while the connection is online.
				// When offline, they keep the state the block above set.
				if (_connectState == ConnectState.DTM_CONNECTION_ONLINE)
				{
					// Online, EXPERT and MAINTENANCE get upload, download and device. OPERATOR
					// gets upload and device, even though the block above just disabled them.
					if (_objAlwaysView.UserLevel == SV4USER.MAINTENANCE ||
					    _objAlwaysView.UserLevel == SV4USER.EXPERT)
					{
						dtgHeaderBar1.EnableToDeviceButton = true;
						dtgHeaderBar1.EnableFromDeviceButton = true;
						dtgHeaderBar1.EnableButtonDevice = true;
					}
					else if (_objAlwaysView.UserLevel == SV4USER.OPERATOR)
					{
						dtgHeaderBar1.EnableFromDeviceButton = true;
						dtgHeaderBar1.EnableToDeviceButton = false;
						dtgHeaderBar1.EnableButtonDevice = true;
					}
					else
					{
						// Other online levels lose upload and download; EnableButtonDevice keeps
						// its earlier value.
						dtgHeaderBar1.EnableFromDeviceButton = false;
						dtgHeaderBar1.EnableToDeviceButton = false;
					}

					//handle read only parameters - disable download button integration with S&V
					if (_blnFdtLocked) {dtgHeaderBar1.EnableToDeviceButton = false;}
				}
			}

			/// <summary>
			/// To show only one of the Header bar
			/// </summary>
			private void ShowHeaderBar()
			{
				// Maps the toolbar and identification checks to header layouts. Each branch sets
				// one property and leaves the others as they were; when both are checked,
				// ShowMenuAndIdent is set to false.
				if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
				    dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
					dtgHeaderBar1.ShowMenuAndIdent = false;
				else
				    if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
				        dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
					    dtgHeaderBar1.ShowMenuAndTool = true;
				    else
				        if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked
				            && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
					        dtgHeaderBar1.ShowOnlyMenuBar = true;
				        else
				            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
				                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
					            dtgHeaderBar1.ShowMenuAndIdent = true;
			}

            private void LoadvaluesforAppId(Control page, ref DataTable dt)
            {
                // First writes a page row holding the page's Tag. Then, for each GroupBox, it
                // writes an indented title row and one row per visible label-text or label-combo
                // field.
                dt.Rows.Add(page.Tag, "", "");
                foreach (var c in page.Controls)
                {
                    GroupBox grp = c as GroupBox;
                    if (grp != null)
                    {
                        dt.Rows.Add("   " + grp.Text, "", "");
                        foreach (var ctrl in grp.Controls)
                        {
                            DTGLabelTextUnit labelText = ctrl as DTGLabelTextUnit;
                            if (labelText!=null && labelText.Visible)
                            {
                                // Value and unit are joined with a space; for example, text "12.5"
                                // with unit "bar" gives "12.5 bar".
                                dt.Rows.Add("", _objAlwaysView.LoadResString(labelText.CaptionLabel), labelText.Text + " " + labelText.CaptionUnit);
                            }
                            DTGLblCmbUnit labelCombo = ctrl as DTGLblCmbUnit;
                            if (labelCombo!=null && labelCombo.Visible)
                            {
                                dt.Rows.Add("",_objAlwaysView.LoadResString(labelCombo.CaptionLabel) , labelCombo.Text);
                            }
                            // Only one TableLayoutPanel level inside a group box is searched.
                            // Fields placed directly on the page, outside any group box, are not
                            // printed.
                            TableLayoutPanel table = ctrl as TableLayoutPanel;
                            if (table != null)
                            {
                                foreach (var control in table.Controls)
                                {
                                    labelText = control as DTGLabelTextUnit;
                                    if (labelText!=null && labelText.Visible)
                                    {
                                        dt.Rows.Add("", _objAlwaysView.LoadResString(labelText.CaptionLabel), labelText.Text + " " + labelText.CaptionUnit);
                                    }
                                    labelCombo = control as DTGLblCmbUnit;
                                    if (labelCombo != null && labelCombo.Visible)
                                    {
                                        dt.Rows.Add("",  _objAlwaysView.LoadResString(labelCombo.CaptionLabel), labelCombo.Text);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            private void LoadOtherValues(ref DataTable dt)
            {

                // The System Zero row appears only while connected; the rows below are always
                // added.
                if (_blnConnected) dt.Rows.Add("System Zero", "Manual Adjust Value", DTMHelper.GetIntObjectValue("Coordinator_lowFlowThresh", false));
                dt.Rows.Add("Factory Settings", "Internal RTD Type Password",
                    DTMHelper.GetStringObjectValue("Coordinator_internalRTDPassword", false));

                // The numeric RTD type is mapped to its enum string through the DDM enum list, and
                // that string is then localized.
                String ddmobject = DTMHelper.objSvItems.FncEnumFromDdm2String("_TEMP_SENSOR_TYPE");
                dt.Rows.Add("", "Internal RTD Type",
                                  DTMHelper.ObjAlwaysView.LoadResString(
                                  DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref ddmobject, DTMHelper.GetUIntObjectValue("Coordinator_intRTDType", false))));
           
                dt.Rows.Add("", "Energy Flow Enable Password",
                    DTMHelper.GetStringObjectValue("Coordinator_energyFlowPassword", false));
                
                

            }
            private void LoadControlValues()
            {
                // A fresh table for each print, with three string columns. Every row is added in
                // the order Interface, Parameter, Value.
                dt = new DataTable();
                dt.Columns.AddRange( new DataColumn[] 
                            { 
                                 new DataColumn("Interface", typeof(string)),
                                 new DataColumn("Parameter", typeof(string)), 
                                 new DataColumn("Value", typeof(string))
                            });
                // All pages are made visible so the Visible checks on their fields are correct.
                UnHideAllUserControls();
                ctrDeviceSetup1.LoadvaluesforAppId(ref dt);
                ctrIOSettings1.LoadvaluesforAppId(ref dt);
                // The AGA/GERG pages are printed only for operating modes 5, 6 or 9.
                if (_coordinatorOperatingMode == 5 || _coordinatorOperatingMode == 6 || _coordinatorOperatingMode == 9)
                {
                    aggergCalculation1.LoadvaluesforAppId(ref dt);
                    gasCompressFactor1.LoadvaluesforAppId(ref dt);
                }
                // Calls in this order give the section order of the printout.
                LoadvaluesforAppId(ctrSensor1, ref dt);
                LoadvaluesforAppId(ctrTransmittor1,ref dt);
                displaySetting1.LoadvaluesforAppId(ref dt,_objAlwaysView);
                LoadvaluesforAppId(communication1, ref dt);
                LoadOtherValues(ref dt);
            }

            private void PrintHTMLPage()
            {
                // Assigning DocumentText loads the page asynchronously, so the preview opens from
                // DocumentCompleted once rendering has finished.
                WebBrowser wbPrint = new WebBrowser();
                wbPrint.DocumentCompleted += PrintDocument; 
                wbPrint.DocumentText = ExportDatatableToHtml(dt);
            }
            void PrintDocument(object sender, WebBrowserDocumentCompletedEventArgs e)
            {
                ((WebBrowser)sender).ShowPrintPreviewDialog();
            }

            protected string ExportDatatableToHtml(DataTable dt)
            {
                StringBuilder strHTMLBuilder = new StringBuilder();
                strHTMLBuilder.Append("<html >");
                strHTMLBuilder.Append("<head>");
                strHTMLBuilder.Append("</head>");
                strHTMLBuilder.Append("<body>");
                strHTMLBuilder.Append("<table border='1px' cellpadding='1' cellspacing='1' bgcolor='lightyellow' style='font-family:Garamond; font-size:smaller'>");
                strHTMLBuilder.Append("<tr >");
                // One header row of column names comes first, then one table row per DataRow; cell
                // values are appended as given.
                foreach (DataColumn myColumn in dt.Columns)
                {
                    strHTMLBuilder.Append("<td >");
                    strHTMLBuilder.Append(myColumn.ColumnName);
                    strHTMLBuilder.Append("</td>");
                }

                strHTMLBuilder.Append("</tr>");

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

                //attach table end tag
                strHTMLBuilder.Append("</table>");
                strHTMLBuilder.Append("</body>");
                strHTMLBuilder.Append("</html>");

                return strHTMLBuilder.ToString();
            }
			#endregion Methods

			#region Component Designer generated code

			private SplitContainer splitContainer1;
			private Panel panel1;
			private Panel panel2;
			private DTGButtonControl dtgButtonControl1;
			private Panel pnlControls;
			private DTGCtrlItemHandler dtgCtrlItemHandler1;
			private DTGStatusBar dtgStatusBar1;
			private Label lblCaption;
			private Sensor ctrSensor1;
			private Transmittor ctrTransmittor1;
			private DeviceSetup ctrDeviceSetup1;
			private IOSettingsEasySetup ctrIOSettings1;
			private DisplaySetting displaySetting1;
			private Communication communication1;
			private GasCompressFactor gasCompressFactor1;
			private AGGERGCalculation aggergCalculation1;
			private Overview overview1;
			private RadTreeView radTreeView1;

			/// <summary>
			/// Required designer variable.
			/// </summary>
			private IContainer components = null;

			/// <summary>
			/// Clean up any resources being used.
			/// </summary>
			/// <param name="disposing">true if managed resources should be disposed</param>
			protected override void Dispose(bool disposing)
			{
				// Releases only the designer container. Host-side cleanup goes through Cleanup,
				// reached from PrepareToRelease, CloseGui or Destroy.
				if (disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}

			/// <summary>
			/// Required method for Designer support
			/// </summary>
			private void InitializeComponent()
			{
				components = new Container();
				ComponentResourceManager resources = new ComponentResourceManager(typeof(Parameterize));
				dtgHeaderBar1 = new DTGHeaderBar();
				splitContainer1 = new SplitContainer();
				panel1 = new Panel();
				radTreeView1 = new RadTreeView();
				dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
				dtgButtonControl1 = new DTGButtonControl();
				panel2 = new Panel();
				lblCaption = new Label();
				pnlControls = new Panel();
				overview1 = new Overview();
				gasCompressFactor1 = new GasCompressFactor();
				aggergCalculation1 = new AGGERGCalculation();
				communication1 = new Communication();
				displaySetting1 = new DisplaySetting();
				ctrSensor1 = new Sensor();
				ctrTransmittor1 = new Transmittor();
				ctrDeviceSetup1 = new DeviceSetup();
				ctrIOSettings1 = new IOSettingsEasySetup();
				dtgStatusBar1 = new DTGStatusBar();
				splitContainer1.Panel1.SuspendLayout();
				splitContainer1.Panel2.SuspendLayout();
				splitContainer1.SuspendLayout();
				panel1.SuspendLayout();
				((ISupportInitialize)radTreeView1).BeginInit();
				radTreeView1.SuspendLayout();
				panel2.SuspendLayout();
				pnlControls.SuspendLayout();
				SuspendLayout();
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
				dtgHeaderBar1.EnableButtonOptions = false;
				dtgHeaderBar1.EnableButtonSaveToDatabase = true;
				dtgHeaderBar1.EnableButtonSimulation = false;
				dtgHeaderBar1.EnableButtonTrend = false;
				dtgHeaderBar1.EnableEditMenus = true;
				dtgHeaderBar1.EnableFromDeviceButton = true;
				dtgHeaderBar1.EnableIdentificationButton = true;
				dtgHeaderBar1.EnableNavigationButton = true;
				dtgHeaderBar1.EnableSepratorFirst = true;
				dtgHeaderBar1.EnableSepratorSecond = true;
				dtgHeaderBar1.EnableToDeviceButton = true;
				dtgHeaderBar1.Location = new Point(0, 0);
				dtgHeaderBar1.Margin = new Padding(0, 0, 0, 4);
				dtgHeaderBar1.Name = "dtgHeaderBar1";
				dtgHeaderBar1.ShowMenuAndIdent = false;
				dtgHeaderBar1.ShowMenuAndTool = false;
				dtgHeaderBar1.ShowOnlyMenuBar = false;
				dtgHeaderBar1.ShowOnlyToolBar = false;
				dtgHeaderBar1.Size = new Size(758, 117);
				dtgHeaderBar1.TabIndex = 0;
				dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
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
				dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
				dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
				dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
				dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
				dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
				dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
				dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
				dtgHeaderBar1.VisibleButtonCalibration = false;
				dtgHeaderBar1.VisibleButtonDataBase = false;
				dtgHeaderBar1.VisibleButtonDevice = true;
				dtgHeaderBar1.VisibleButtonDevReset = false;
				dtgHeaderBar1.VisibleButtonDiagnosis = false;
				dtgHeaderBar1.VisibleButtonFromDevice = true;
				dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
				dtgHeaderBar1.VisibleButtonNew = false;
				dtgHeaderBar1.VisibleButtonObserve = false;
				dtgHeaderBar1.VisibleButtonOptions = false;
				dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
				dtgHeaderBar1.VisibleButtonSimulation = false;
				dtgHeaderBar1.VisibleButtonToDevice = true;
				dtgHeaderBar1.VisibleButtonTrend = false;
				dtgHeaderBar1.VisibleSepratorFirst = false;
				dtgHeaderBar1.VisibleSepratorSecond = false;
				dtgHeaderBar1.ToDeviceButtonClick += dtgHeaderBar1_ToDeviceButtonClick;
				dtgHeaderBar1.FromDeviceClick += dtgHeaderBar1_FromDeviceClick;
				dtgHeaderBar1.HideNavClick += dtgHeaderBar1_NavigationClick;
				dtgHeaderBar1.HideIdentificationClick += dtgHeaderBar1_HeaderClick;
				// 
				// splitContainer1
				// 
				splitContainer1.Dock = DockStyle.Fill;
				splitContainer1.Location = new Point(0, 117);
				splitContainer1.Margin = new Padding(0);
				splitContainer1.Name = "splitContainer1";
				splitContainer1.Panel1.Controls.Add(panel1);
				splitContainer1.Panel1.Margin = new Padding(0, 0, 0, 2);
				splitContainer1.Panel2.Controls.Add(dtgButtonControl1);
				splitContainer1.Panel2.Controls.Add(panel2);
				splitContainer1.Panel2.Controls.Add(pnlControls);
				splitContainer1.Size = new Size(758, 483);
				splitContainer1.SplitterDistance = 161;
				splitContainer1.TabIndex = 7;
				// 
				// panel1
				// 
				panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				panel1.BorderStyle = BorderStyle.FixedSingle;
				panel1.Controls.Add(radTreeView1);
				panel1.Location = new Point(0, 0);
				panel1.Margin = new Padding(0);
				panel1.Name = "panel1";
				panel1.Size = new Size(161, 479);
				panel1.TabIndex = 0;
				// 
				// radTreeView1
				// 
				radTreeView1.AccessibleName = "RadTreeView";
				radTreeView1.AccessibleRole = AccessibleRole.List;
				radTreeView1.AllowDefaultContextMenu = false;
				radTreeView1.BackColor = Color.Transparent;
				radTreeView1.BackgroundImage = (Image)resources.GetObject("radTreeView1.BackgroundImage");
				radTreeView1.Controls.Add(dtgCtrlItemHandler1);
				radTreeView1.Dock = DockStyle.Fill;
				radTreeView1.Font = new Font("Tahoma", 8.6f, FontStyle.Regular, GraphicsUnit.Point, 0);
				radTreeView1.Location = new Point(0, 0);
				radTreeView1.Margin = new Padding(0);
				radTreeView1.Name = "radTreeView1";
				radTreeView1.Padding = new Padding(4);
				radTreeView1.ShowLines = true;
				radTreeView1.Size = new Size(159, 477);
				radTreeView1.TabIndex = 8;
				radTreeView1.Text = "radTreeView1";
				radTreeView1.ThemeName = "ApplicationDefault";
				// 
				// dtgCtrlItemHandler1
				// 
				dtgCtrlItemHandler1.BackColor = Color.Azure;
				dtgCtrlItemHandler1.Location = new Point(3, 6);
				dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
				dtgCtrlItemHandler1.RegisterStatus = false;
				dtgCtrlItemHandler1.Size = new Size(13, 20);
				dtgCtrlItemHandler1.TabIndex = 3;
				dtgCtrlItemHandler1.Visible = false;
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
				dtgButtonControl1.Location = new Point(0, 445);
				dtgButtonControl1.Margin = new Padding(4, 0, 0, 4);
				dtgButtonControl1.Name = "dtgButtonControl1";
				dtgButtonControl1.ShowButton1 = true;
				dtgButtonControl1.ShowButton2 = true;
				dtgButtonControl1.ShowButton3 = true;
				dtgButtonControl1.ShowButton4 = false;
				dtgButtonControl1.Size = new Size(593, 33);
				dtgButtonControl1.TabIndex = 3;
				dtgButtonControl1.Button2Click += DtgButtonControl1CancelButtonClick;
				dtgButtonControl1.Button1Click += DtgButtonControl1OkButtonClick;
				dtgButtonControl1.Button3Click += DtgButtonControl1ApplyButtonClick;
				dtgButtonControl1.Button4Click += DtgButtonControl1CloseButtonClick;
				// 
				// panel2
				// 
				panel2.BackColor = Color.FromArgb(240, 240, 240);
				panel2.BorderStyle = BorderStyle.FixedSingle;
				panel2.Controls.Add(lblCaption);
				panel2.Dock = DockStyle.Top;
				panel2.Location = new Point(0, 0);
				panel2.Margin = new Padding(4, 4, 0, 4);
				panel2.Name = "panel2";
				panel2.Size = new Size(593, 25);
				panel2.TabIndex = 0;
				// 
				// lblCaption
				// 
				lblCaption.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
				lblCaption.Location = new Point(14, 3);
				lblCaption.Name = "lblCaption";
				lblCaption.Size = new Size(574, 17);
				lblCaption.TabIndex = 3;
				// 
				// pnlControls
				// 
				pnlControls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				pnlControls.AutoScroll = true;
				pnlControls.BackColor = Color.FromArgb(240, 240, 240);
				pnlControls.BorderStyle = BorderStyle.FixedSingle;
				pnlControls.Controls.Add(overview1);
				pnlControls.Controls.Add(gasCompressFactor1);
				pnlControls.Controls.Add(aggergCalculation1);
				pnlControls.Controls.Add(communication1);
				pnlControls.Controls.Add(displaySetting1);
				pnlControls.Controls.Add(ctrSensor1);
				pnlControls.Controls.Add(ctrTransmittor1);
				pnlControls.Controls.Add(ctrDeviceSetup1);
				pnlControls.Controls.Add(ctrIOSettings1);
				pnlControls.Location = new Point(0, 29);
				pnlControls.Margin = new Padding(4, 0, 0, 4);
				pnlControls.Name = "pnlControls";
				pnlControls.Size = new Size(593, 413);
				pnlControls.TabIndex = 2;
				// 
				// overview1
				// 
				overview1.BackColor = Color.FromArgb(240, 240, 240);
				overview1.Location = new Point(3, 3);
				overview1.Name = "overview1";
				overview1.Size = new Size(594, 457);
				overview1.TabIndex = 8;
				overview1.Tag = "Overview";
				// 
				// gasCompressFactor1
				// 
				gasCompressFactor1.AutoScroll = true;
				gasCompressFactor1.Dock = DockStyle.Fill;
				gasCompressFactor1.Location = new Point(0, 0);
				gasCompressFactor1.Name = "gasCompressFactor1";
				gasCompressFactor1.Size = new Size(724, 519);
				gasCompressFactor1.TabIndex = 11;
				gasCompressFactor1.Tag = "AGA8 / GERG88 compressability factors";
				// 
				// aggergCalculation1
				// 
				aggergCalculation1.AutoScroll = true;
				aggergCalculation1.Dock = DockStyle.Fill;
				aggergCalculation1.Location = new Point(0, 0);
				aggergCalculation1.Name = "aggergCalculation1";
				aggergCalculation1.Size = new Size(724, 519);
				aggergCalculation1.TabIndex = 10;
				aggergCalculation1.Tag = "AGA & GERG Calculation";
				// 
				// communication1
				// 
				communication1.Dock = DockStyle.Fill;
				communication1.Location = new Point(0, 0);
				communication1.Name = "communication1";
				communication1.Size = new Size(724, 519);
				communication1.TabIndex = 9;
				communication1.Tag = "Communication";
				// 
				// displaySetting1
				// 
				displaySetting1.AutoScroll = true;
				displaySetting1.Dock = DockStyle.Fill;
				displaySetting1.Location = new Point(0, 0);
				displaySetting1.Name = "displaySetting1";
				displaySetting1.Size = new Size(724, 519);
				displaySetting1.TabIndex = 8;
				displaySetting1.Tag = "Display Setting";
				// 
				// ctrSensor1
				// 
				ctrSensor1.Dock = DockStyle.Fill;
				ctrSensor1.Location = new Point(0, 0);
				ctrSensor1.Name = "ctrSensor1";
				ctrSensor1.Size = new Size(724, 519);
				ctrSensor1.TabIndex = 0;
				ctrSensor1.Tag = "Sensor";
				// 
				// ctrTransmittor1
				// 
				ctrTransmittor1.AutoScroll = true;
				ctrTransmittor1.Location = new Point(0, 0);
				ctrTransmittor1.Name = "ctrTransmittor1";
				ctrTransmittor1.Size = new Size(724, 519);
				ctrTransmittor1.TabIndex = 1;
				ctrTransmittor1.Tag = "Transmitter";
				// 
				// ctrDeviceSetup1
				// 
				ctrDeviceSetup1.AutoScroll = true;
				ctrDeviceSetup1.Dock = DockStyle.Fill;
				ctrDeviceSetup1.Location = new Point(0, 0);
				ctrDeviceSetup1.Name = "ctrDeviceSetup1";
				ctrDeviceSetup1.Size = new Size(724, 519);
				ctrDeviceSetup1.TabIndex = 2;
				ctrDeviceSetup1.Tag = "DeviceSetup";
				// 
				// ctrIOSettings1
				// 
				ctrIOSettings1.AutoScroll = true;
				ctrIOSettings1.Dock = DockStyle.Fill;
				ctrIOSettings1.Location = new Point(0, 0);
				ctrIOSettings1.Name = "ctrIOSettings1";
				ctrIOSettings1.Size = new Size(724, 519);
				ctrIOSettings1.TabIndex = 4;
				ctrIOSettings1.Tag = "I/O Settings";
				// 
				// dtgStatusBar1
				// 
				dtgStatusBar1.BackgroundImage = (Image)resources.GetObject("dtgStatusBar1.BackgroundImage");
				dtgStatusBar1.ChangeDirectOnDevice = false;
				dtgStatusBar1.CommunicationActive = false;
				dtgStatusBar1.CommunicationInProgress = false;
				dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.NotConnected;
				dtgStatusBar1.CustomSequenceRegiser = false;
				dtgStatusBar1.DataSetSource = DataSource.DataBase;
				dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.Ok;
				dtgStatusBar1.DirectMode = false;
				dtgStatusBar1.Dock = DockStyle.Bottom;
				dtgStatusBar1.InstanceDataSet = InstanceDataSet.Valid;
				dtgStatusBar1.IsCommunicationSet = false;
				dtgStatusBar1.Location = new Point(0, 600);
				dtgStatusBar1.Name = "dtgStatusBar1";
				dtgStatusBar1.ProgressBarMaximum = 100;
				dtgStatusBar1.ProgressBarMinimum = 0;
				dtgStatusBar1.ProgressBarValue = 0;
				dtgStatusBar1.SequenceObjects = new string[0];
				dtgStatusBar1.Size = new Size(758, 44);
				dtgStatusBar1.TabIndex = 5;
				dtgStatusBar1.UserRole = "";
				// 
				// Parameterize
				// 
				AutoScaleDimensions = new SizeF(6f, 13f);
				AutoScaleMode = AutoScaleMode.Font;
				BackColor = Color.FromArgb(250, 250, 250);
				Controls.Add(splitContainer1);
				Controls.Add(dtgHeaderBar1);
				Controls.Add(dtgStatusBar1);
				Name = "Parameterize";
				Size = new Size(758, 644);
				splitContainer1.Panel1.ResumeLayout(false);
				splitContainer1.Panel2.ResumeLayout(false);
				splitContainer1.ResumeLayout(false);
				panel1.ResumeLayout(false);
				((ISupportInitialize)radTreeView1).EndInit();
				radTreeView1.ResumeLayout(false);
				panel2.ResumeLayout(false);
				pnlControls.ResumeLayout(false);
				ResumeLayout(false);
			}

			#endregion Component Designer generated code
		}
	}
