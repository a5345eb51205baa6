/*
 * Implements the I/O settings page of the easy setup as a WinForms user control bound to device
 * objects. Init registers the control as a view with the FDT manager, fetches the always-view and
 * applet item manager, and starts the form. The host then calls SetAppletItemManagRef, which
 * registers the digital output mode objects, fills tooltips and subscribes to unit changes. Later
 * NotifyChanged caches reported values and calls SetRules to show only the controls that fit the
 * selected DO function. LoadvaluesforAppId exports the visible values to a summary table, and
 * PrepareToRelease calls Cleanup to unregister and drop every host reference.
 */
namespace FSx400DTM 
{
#region Namspaces
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;
#endregion

public partial class IOSettingsEasySetup : System.Windows.Forms.UserControl, IView, IResource, IDtmActiveXControl
{
    #region Constants



    #endregion
    #region Class Variables
    /// <summary>
    /// Set by the AlwaysView setter or by Init and cleared by Cleanup; the IResource lookups return
    /// null while it is unset.
    /// </summary>
    private IAlwaysView _alwaysView = null;
    /// <summary>
    /// Written only by NotifyChanged when the Coordinator_operatingMode item is reported.
    /// </summary>
    private uint _coordinatorOperatingMode;

    /// <summary>
    /// Drives SetRules: 1 shows the logic controls, 2 the pulse controls, 3 the frequency controls;
    /// the initial 0 hides all eight mode-dependent controls.
    /// </summary>
    public uint _digitalOutputOutputMode = 0; //DO Function
    /// <summary>
    /// This field and the next two keep the last reported selection values, parsed in
    /// NotifyChanged.
    /// </summary>
    public uint _freqMode = 0;
    public uint _pulseMode = 0;
    public uint _logicMode = 0;

    /// <summary>
    /// Created in SetAppletItemManagRef; NotifyChanged dereferences it, so that call must come
    /// before any notification.
    /// </summary>
    private DTGSVItems _objDtgItems;
    /// <summary>
    /// Set by IResource.IsLaunchedFromEasySetUp; it makes PrepareToRelease also close the ActiveX
    /// for the stored invoke id.
    /// </summary>
    private bool _isLaunchedfromEasySetup = false;

    /// <summary>
    /// Holds this control as IView so it can be passed by ref to the registration and form-start
    /// calls.
    /// </summary>
    private IView _objIView = null;
    /// <summary>
    /// Stored only after Init fully succeeds, for use by CloseActivex.
    /// </summary>
    private string _strInvokeID;
    /// <summary>
    /// Fetched lazily, only when Cleanup has to report an error.
    /// </summary>
    private IDlg _objDlg = null;
    private IFDTManagerCallback _objFDTManagerRef = null;
    private IAppletItemManager _objAppManager = null;
    /// <summary>
    /// LCID 1033 (en-US), used as the number format when parsing reported values, so parsing does
    /// not depend on the thread culture.
    /// </summary>
    internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);
    /// <summary>
    /// Makes Cleanup run its teardown at most once.
    /// </summary>
    private bool _blnDisposed = false;
    #endregion
    #region Constructor
    /// <summary>
    /// constructor for IOfunctions easy setup class
    /// </summary>
    public IOSettingsEasySetup()
    {
        //Required for Windows Form Designer support
        InitializeComponent();
    }
    #endregion

    #region Implementation of IResource interface
    /// <summary>
    /// Write-only; a second way, besides Init, for the host to supply the always-view.
    /// </summary>
    public FSx400SAV.IAlwaysView AlwaysView
    {
        set { _alwaysView = value; }
    }

    /// <summary>
    /// This function destroys the easysetup lib dll
    /// </summary>
    /// <returns></returns>
    public ViewResult Destroy()
    {
        // Undoes the subscription made in SetAppletItemManagRef; _alwaysView must still be set
        // here.
        _alwaysView.OnValuesUpdatedAfterUnitIsChanged -= _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
        return ViewResult.SV_OK;
    }

    /// <summary>
    /// This function hides the easysetup lib dll
    /// </summary>
    /// <returns></returns>
    public ViewResult Hide()
    {
        return ViewResult.SV_OK;
    }

    /// <summary>
    /// This function is used to notify the change to the easysetup lib dll
    /// </summary>
    /// <param name="lAppletItemHandle"></param>
    /// <param name="bShadowValue"></param>
    /// <param name="lStateInfo"></param>
    /// <param name="lUserlong"></param>
    /// <returns></returns>
    public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
    {
        // No update notification from ChangeESObjectK
        if ((lStateInfo & 16) > 0) return ViewResult.SV_OK;
        // Notifications for handles unknown to the item collection, or for items with no name, are
        // ignored.
        DTGSVItem _objItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
        if ((_objItem == null) || (_objItem.ItemName == null)) return ViewResult.SV_OK;

        // Only these five names update a cached value; any other known item still falls through to
        // SetRules below.
        switch (_objItem.ItemName)
        {
            case "Coordinator_operatingMode":
                _coordinatorOperatingMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("Coordinator_operatingMode"), ObjCurrentCulture.NumberFormat);
                break;
            case "DigitalOutput_outputMode":
                _digitalOutputOutputMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("DigitalOutput_outputMode"), ObjCurrentCulture.NumberFormat);
                break;
            case "DigitalOutput_inputSelection_Freq":
                _freqMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("DigitalOutput_inputSelection_Freq"), ObjCurrentCulture.NumberFormat);
                break;
            case "DigitalOutput_inputSelection_Pulse":
                _pulseMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("DigitalOutput_inputSelection_Pulse"), ObjCurrentCulture.NumberFormat);
                break;
            case "DigitalOutput_lgcSgnlSrc":
                _logicMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("DigitalOutput_lgcSgnlSrc"), ObjCurrentCulture.NumberFormat);
                break;

        }

        // Notifications can arrive on a non-UI thread; BeginInvoke queues SetRules on the UI
        // thread and returns without waiting, so the visibility update may happen after this
        // method returns.
        if (InvokeRequired)
            BeginInvoke(new MethodInvoker(SetRules));
        else
            SetRules();
        return ViewResult.SV_OK;

    }

    /// <summary>
    /// This function sets the reference for the ipplet item manager from the core
    /// </summary>
    /// <param name="lViewHandle">View Handle</param>
    /// <param name="clsAppletItemManager">AppletItemManager reference</param>
    /// <returns></returns>
    public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
    {
        // Each call builds a new item collection; registration failures are only logged, so the
        // page still loads without that object.
        _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

        if (_objDtgItems.Register(DataTypeId.SVD_TYPE_C_UINT32, "DigitalOutput_outputMode", false, DTGSVItemType.Value) == null)
            DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object DigitalOutput_outputMode");

        if (_objDtgItems.Register(DataTypeId.SVD_TYPE_C_UINT32, "DigitalOutput_inputSelection_Freq", false, DTGSVItemType.Value) == null)
            DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object DigitalOutput_inputSelection_Freq");

        if (_objDtgItems.Register(DataTypeId.SVD_TYPE_C_UINT32, "DigitalOutput_inputSelection_Pulse", false, DTGSVItemType.Value) == null)
            DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object DigitalOutput_inputSelection_Pulse");

        if (_objDtgItems.Register(DataTypeId.SVD_TYPE_C_UINT32, "DigitalOutput_lgcSgnlSrc", false, DTGSVItemType.Value) == null)
            DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object DigitalOutput_lgcSgnlSrc");

        // A float object registered next to the four UINT32 mode objects.
        if(_objDtgItems.Register(DataTypeId.SVD_TYPE_FLOAT, "DUMMY", false, DTGSVItemType.Value) == null)
            DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object DUMMY");

        // Tooltips are filled before the unit-change subscription, so the initial texts come from
        // this call, not from the event.
        UpdateToolTipsOnLoad();

        // Each call adds another subscription; Destroy removes one.
        _alwaysView.OnValuesUpdatedAfterUnitIsChanged += _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
        return ViewResult.SV_OK;


    }

    /// <summary>
    /// This function show the easysetup safety lib dll
    /// </summary>
    /// <returns></returns>
    public ViewResult Show()
    {
        return ViewResult.SV_OK;
    }
    #endregion

    #region Private Function 

    /// <summary>
    /// Function to Update the combo boxes at easy setup
    /// </summary>
    private void SetRules()
    {
        // Each mode-dependent control is visible for exactly one mode value; for example mode 2
        // shows txtPulsePerUnit1, txtPulseWidth and cmbDigOutpulse and hides the other five.
        // Because LoadvaluesforAppId skips hidden controls, this also decides what appears in the
        // summary table.
        cmbDigOutLogic.Visible = (_digitalOutputOutputMode == 1);
        cmbActiveMode.Visible = (_digitalOutputOutputMode == 1);
        txtPulsePerUnit1.Visible = (_digitalOutputOutputMode == 2);
        txtPulseWidth.Visible = (_digitalOutputOutputMode == 2);
        cmbDigOutpulse.Visible = (_digitalOutputOutputMode == 2);
        txtLowerFrequency1.Visible = (_digitalOutputOutputMode == 3);
        txtUpperFrequency1.Visible = (_digitalOutputOutputMode == 3);
        cmbDigOutFreq.Visible = (_digitalOutputOutputMode == 3);
    }

    /// <summary>
    /// This function is the event handler for On unit changed event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged(object sender, UnitsChangeEventArgs e)
    {
        // Forwards only the name of the object whose unit changed.
        UpdateToolTipsAfterUnitsChange(e.AffectedObjectName);// Updation of ToolTips without participating in SVObserve
    }

    private void UpdateToolTipsAfterUnitsChange(string affectedObjectName)
    {
        // Reads the current limits through the "&&CurrentLimitMin&&" and "&&CurrentLimitMax&&"
        // prefixed names and formats them with the invariant culture, so limits 0.5 and 10 give
        // "Min Limit : 0.5 ... Max Limit : 10".
        string _min = DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + affectedObjectName, false).ToString(System.Globalization.CultureInfo.InvariantCulture);

        string _max = DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + affectedObjectName, false).ToString(System.Globalization.CultureInfo.InvariantCulture);
        string _strTooltip = "Min Limit : " + _min + " ... Max Limit : " + _max;

        switch (affectedObjectName)
        {
            case "Mapper_dvPressureAlmRangeObj_value_min":
                break;
            case "Mapper_dvPressureAlmRangeObj_value_max":
                break;
            case "Coordinator_temperatureAlmRange_obj_value_max":
                break;
            case "Coordinator_temperatureAlmRange_obj_value_min":
                break;
        }
    }

    /// <summary>
    /// Called once from SetAppletItemManagRef; each of the ten names costs two limit reads.
    /// </summary>
    private void UpdateToolTipsOnLoad()
    {
        // ----------  Updation of ToolTips on Loading without participating in SVObserve
        UpdateToolTipsAfterUnitsChange("MVMeasurement_QpRangeObj_value_max");
        UpdateToolTipsAfterUnitsChange("MVMeasurement_QmRangeObj_value_max");
        UpdateToolTipsAfterUnitsChange("SVMeasurement_QvRangeObj_value_max");
        UpdateToolTipsAfterUnitsChange("MVMeasurement_QvPartialRangeObj_value_max");
        UpdateToolTipsAfterUnitsChange("MVMeasurement_QnRangeObj_value_max");
        UpdateToolTipsAfterUnitsChange("MVMeasurement_QnPartialRangeObj_value_max");
        UpdateToolTipsAfterUnitsChange("Mapper_dvPressureAlmRangeObj_value_min");
        UpdateToolTipsAfterUnitsChange("Mapper_dvPressureAlmRangeObj_value_max");
        UpdateToolTipsAfterUnitsChange("Coordinator_temperatureAlmRange_obj_value_max");
        UpdateToolTipsAfterUnitsChange("Coordinator_temperatureAlmRange_obj_value_min");
    }


    #endregion
    #region Internal Function

    /// <summary>
    /// This function will load the values of the Simple setup panel controls to the datatable passed to the function.
    /// This function is called from the main Easysetup App
    /// </summary>
    /// <param name="dt"></param>
    internal void LoadvaluesforAppId(ref DataTable dt)
    {
        // Every row has three columns: section or group title, translated caption, and value text;
        // this heading row opens the page's section.
        dt.Rows.Add(new object[] { "I/O Settings", "", "" });

        // Only GroupBox children are exported, so cmbHMILanguage1, which sits directly on this
        // control, never appears in the table.
        foreach (object objControl in this.Controls)
        {
            GroupBox grp = objControl as GroupBox;
            if (grp == null)
                continue;

            dt.Rows.Add(new object[] { grp.Text, "", "" });

            foreach (object ctrl in grp.Controls)
            {
                DTGLabelTextUnit text = ctrl as DTGLabelTextUnit;
                // Text fields join value and unit with a space, for example "50" and "Hz" give "50
                // Hz".
                if (text != null && text.Visible)
                    dt.Rows.Add(new object[] { "", _alwaysView.LoadResString(text.CaptionLabel), text.Text + " " + text.CaptionUnit });

                DTGLblCmbUnit cmb = ctrl as DTGLblCmbUnit;
                // Combo rows use the displayed text, not the selected value.
                if (cmb != null && cmb.Visible)
                    dt.Rows.Add(new object[] { "", _alwaysView.LoadResString(cmb.CaptionLabel), cmb.Text });

                // TableLayoutPanels inside a group are searched one level deep; deeper nesting is
                // not visited.
                TableLayoutPanel table = ctrl as TableLayoutPanel;
                if (table == null)
                    continue;

                foreach (object innerCtrl in table.Controls)
                {
                    DTGLabelTextUnit innerText = innerCtrl as DTGLabelTextUnit;
                    if (innerText != null && innerText.Visible)
                        dt.Rows.Add(new object[] { "", _alwaysView.LoadResString(innerText.CaptionLabel), innerText.Text + " " + innerText.CaptionUnit });

                    DTGLblCmbUnit innerCmb = innerCtrl as DTGLblCmbUnit;
                    if (innerCmb != null && innerCmb.Visible)
                        dt.Rows.Add(new object[] { "", _alwaysView.LoadResString(innerCmb.CaptionLabel), innerCmb.Text });
                }
            }
        }
    }
    #endregion

    #region Implementation of IView

    /// <summary>
    /// This function initialises the data items that are registered at the Easysetup
    /// </summary>
    /// <param name="invokeId"></param>
    /// <param name="functionCall"></param>
    /// <param name="dtm"></param>
    /// <returns></returns>
    public bool Init(string invokeId, string functionCall, IDtm dtm)
    {

        // A NullReferenceException anywhere in this block makes Init return false, for example
        // when dtm is not an IFDTManagerCallback, which leaves _objAppManager null at the Register
        // call.
        try
        {
            _objFDTManagerRef = dtm as IFDTManagerCallback;
            if (_objFDTManagerRef != null)
            {
                _alwaysView = (FSx400SAV.IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();

            }
            // Registering the view
            _objIView = this;
            if (_objFDTManagerRef != null)
            {
                // If registration fails, Init stops before fetching the applet item manager.
                bool isRegistered = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (!isRegistered)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(string.Empty, Severity.TRACE_INFORMATION, "Returning since not registered.");
                    return false;
                }

                // Get applet item manager
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
            }


            this.dtgCtrlItemHandler1.Register(_objAppManager, this);
            // The form is started by its full type name; a non-OK result returns false with no
            // invoke id stored.
            GeneralCodes _result = _objAppManager.fncStartFormbyRef(ref _objIView, "FSx400DTM.IOSettingsEasySetup");
            if (_result != GeneralCodes.SV_OK)
                return false;

            _strInvokeID = invokeId;
            return true;

        }
        catch (NullReferenceException)
        {
            return false;
        }

    }

    /// <summary>
    /// This function is called in order to release  the resources for the Easysetup
    /// </summary>
    /// <returns></returns>
    public bool PrepareToRelease()
    {

        // The ActiveX is closed only when the easy setup launched this page.
        if (_isLaunchedfromEasySetup)
            _objDtgItems.CloseActivex(_strInvokeID);

        Cleanup();
        return true;
    }


    /// <summary>
    /// Disposing the variables and unregisters all the refrence passed from the core
    /// </summary>
    private void Cleanup()
    {
        try
        {
            // A repeated call returns here at once.
            if (_blnDisposed)
                return;

            if (dtgCtrlItemHandler1 != null)
                dtgCtrlItemHandler1.UnRegister();

            if (_objDtgItems != null)
            {
                // The view is unregistered from the applet item manager before the item collection
                // is disposed.
                _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                _objDtgItems.Dispose();
                _objDtgItems = null;
            }

            _objFDTManagerRef = null;
            _alwaysView = null;
            dtgCtrlItemHandler1 = null;
            _blnDisposed = true;
        }
        catch (NullReferenceException ex)
        {
            // After a failure _blnDisposed stays false, so a later call runs the teardown again.
            if (_objDlg == null) _objDlg = Dlg.GetInstance;
            _objDlg.DTGErrorMsg(string.Empty, SeverityLevel.TRACE_ERROR, ex.Message + ex.StackTrace);
        }

    }

    #endregion
    #region Implementation of IResource

    Icon IResource.GetIconFromResource(string resourceId)
    {
        // Returns null until the always-view is set and again after Cleanup.
        if (_alwaysView == null)
            return null;

        return (Icon)_alwaysView.LoadResIcon(resourceId);
    }

    Image IResource.GetImageFromResource(string resourceId)
    {
        if (_alwaysView == null)
            return null;
        return (Image)(_alwaysView.LoadResImage(resourceId));
    }

    string IResource.GetTextFromResource(string resourceId)
    {
        if (_alwaysView == null)
            return null;
        
        return _alwaysView.LoadResString(resourceId);
    }

    void IResource.IsLaunchedFromEasySetUp()
    {
        _isLaunchedfromEasySetup = true;
    }

    bool IResource.IsLaunchedfromMDI
    {
        set
        {
            if (value == true)
            {
            }
        }
    }

    /// <summary>
    /// Pending edits are committed first; this page reports itself as the last control and leaves
    /// nextControlIndex and isError unchanged.
    /// </summary>
    void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
    {
        this.dtgCtrlItemHandler1.CommitDataChanges();
        isLastControl = true;

    }


    void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
    {
        // Needs _objFDTManagerRef, which only Init sets and Cleanup clears.
        _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
    }

    void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
    {
    }

    #endregion

}
}
