/*
 * Implements a device-setup page that shows unit selections, plant settings, a compensation table
 * that changes with the device's parameters, and an auto-zero action. The host calls Init, which
 * finds the shell view and applet item manager through the FDT callback, registers the view and
 * starts the form. SetAppletItemManagRef then registers the parameter items this page watches and
 * subscribes to auto-zero completion, so AlwaysView or Init must have set the shell view first.
 * Later, NotifyChanged caches each changed value and moves work onto the UI thread to rebuild the
 * table, write density limits or report auto-zero status. PrepareToRelease ends the page by
 * unregistering and disposing the item collection.
 */
namespace FSx400DTM
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using FSx400SAV;
    using System.Data;
    using System.Threading;
    using System.Drawing;
    using Jigfdt.Fdt100;
    using System.Globalization;

    #region classes

    /// <summary>
    /// Serves as the host's view (IView), as a resource and easy-setup navigation provider
    /// (IResource) and as an ActiveX control through Init.
    /// </summary>
    public class DeviceSetupEasySetup : UserControl, IView, IResource, IDtmActiveXControl
    {
        /// <summary>
        /// Shell view that supplies culture, resource strings, sequences and the auto-zero event;
        /// null until AlwaysView or Init sets it, and Cleanup clears it.
        /// </summary>
        IAlwaysView _esalwaysView;
        /// <summary>
        /// Set by the auto-zero button and cleared only when the status reports success; while it
        /// is false, DisplayMessage shows nothing.
        /// </summary>
        bool isbuttonpressed = false;
        /// <summary>
        /// This field and the other uint fields below cache the latest device values that
        /// NotifyChanged reads, so the layout methods can work without reading the device again.
        /// </summary>
        uint _svMeasurementMediumType = 0;
        uint _mVMeasurementgasDensitySelection = 0;
        uint _mVMeasurementliquidCorrection = 0;
        /// <summary>
        /// Created in SetAppletItemManagRef; NotifyChanged uses it with no null check, so
        /// notifications must not arrive before that call.
        /// </summary>
        DTGSVItems _esobjDtgItems = null;
        /// <summary>
        /// Stored only when Init succeeds, and used by PrepareToRelease to close the ActiveX
        /// instance.
        /// </summary>
        string _strInvokeID;
        uint _mVMeasurementsteamType = 0;
        uint _mVMeasurementSteamPwrrFR = 0;
        uint _elettronicServicesAutozeroStatus;
        bool _isLaunchedfromEasySetup;
        /// <summary>
        /// Item manager fetched in Init and used for the hidden item handler and to start the form;
        /// it is separate from _objAppItemManager, which the host passes in and which cyclic reads
        /// use.
        /// </summary>
        IAppletItemManager _objAppManager;
        Dlg _objDlg;
        /// <summary>
        /// Holds this control as an IView so that it can be passed by ref to the host registration
        /// calls.
        /// </summary>
        IView _objIView = null;
        IAppletItemManager _objAppItemManager = null;
        IFDTManagerCallback _objFDTManagerRef = null;
        /// <summary>
        /// Makes Cleanup run its teardown only once.
        /// </summary>
        bool _blnDisposed = false;
        /// <summary>
        /// Fixed culture used to parse most notified values, so the conversion does not follow the
        /// machine's regional settings.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);

        private DTGLblCmbUnit esUnitQn;
        private DTGLblCmbUnit esUnitPressure;
        private DTGLblCmbUnit esUnitTemperature;
        private DTGLblCmbUnit esUnitDensity;
        private DTGLblCmbUnit esUnitQpower;
        private DTGLblCmbUnit esUnitQm;
        private DTGLblCmbUnit esUnitQv;
        private GroupBox grpUnits;
        private GroupBox grpPlantCustomize;
        private GroupBox grpCompensationSetting;
        private TableLayoutPanel tableLayoutPanel1;
        private DTGLabelTextUnit txtVolumeExpCoef;
        private DTGLblCmbUnit cmbDensitySelection;
        private DTGLblCmbUnit cmbGasDensitySelec;
        private DTGLblCmbUnit cmbGasStdMode;
        private DTGLabelTextUnit txtGasEnergyDensity;
        private DTGLabelTextUnit txtSpecHeatCapacity;
        private DTGLabelTextUnit txtRefDensity;
        private DTGLabelTextUnit txtRefTemperature;
        private DTGLblCmbUnit cmbGasRefConditions;
        private DTGLblCmbUnit cmbEnergyCalcMethod;
        private DTGLblCmbUnit cmbWaterSteamType;
        private DTGLblCmbUnit cmbLiquidMassCorr;
        private DTGLabelTextUnit txtDensityExpCoef;
        private DTGLblCmbUnit cmbMediumType;
        private DTGLabelTextUnit txtlowflow;
        private Button btnManualAdjust1tnAutoZero;
        private DTGLblCmbUnit cmbAutoZeroStatus;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private IContainer components = null;

        public DeviceSetupEasySetup()
        {
            // Runs after the designer setup, so these widths of 200 replace the designer's 262.
            this.InitializeComponent();
            // Config size of all combobox
            this.cmbGasRefConditions.ComboWidth = 200;
            this.cmbGasStdMode.ComboWidth = 200;
            this.cmbGasDensitySelec.ComboWidth = 200;
            this.cmbDensitySelection.ComboWidth = 200;
            this.cmbWaterSteamType.Size = new System.Drawing.Size(472, 21);
            this.cmbWaterSteamType.ComboWidth = 200;
            this.cmbMediumType.ComboWidth = 200;
            this.cmbEnergyCalcMethod.ComboWidth = 200; 
            this.cmbLiquidMassCorr.ComboWidth = 200;
        }

        public IAlwaysView AlwaysView
        {
            set { this._esalwaysView = value; }
        }

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Closes the ActiveX instance only for an easy-setup launch, then tears down; it always
        /// reports true.
        /// </summary>
        public Boolean PrepareToRelease()
        {
            if (this._isLaunchedfromEasySetup)
                this._esobjDtgItems.CloseActivex(this._strInvokeID);
            this.Cleanup();
            return true;
        }

        /// <summary>
        /// Unregisters the item handler, then removes this view from the applet manager before
        /// disposing the item collection, because the collection supplies that manager.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // A second call returns here, so disposal is never repeated.
                if (_blnDisposed)
                    return;

                if (this.dtgCtrlItemHandler1 != null)
                    this.dtgCtrlItemHandler1.UnRegister();

                if (this._esobjDtgItems != null)
                {
                    this._esobjDtgItems.AppletItemManager.fncUnRegisterView(this);
                    this._esobjDtgItems.Dispose();
                    this._esobjDtgItems = null;
                }

                this._objFDTManagerRef = null;

                this._esalwaysView = null;
                this.dtgCtrlItemHandler1 = null;
                this._blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                // On a NullReferenceException the error goes to the dialog singleton at high
                // severity and _blnDisposed stays false, so a later call runs the teardown again.
                if (this._objDlg == null)
                    this._objDlg = Dlg.GetInstance;

                
                this._objDlg.DTGErrorMsg(String.Empty, SeverityLevel.High, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Resolves the handle to an item, re-reads its current value by name and converts it to
        /// uint; unknown handles and unnamed items return OK with no effect.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objItem = this._esobjDtgItems.GetItemByHandle(lAppletItemHandle);

            if (objItem == null || objItem.ItemName == null)
                return ViewResult.OK;

            switch (objItem.ItemName)
            {
                case "SVMeasurement_MediumType":
                    this._svMeasurementMediumType = Convert.ToUInt32(this._esobjDtgItems.GetItemCurrentValue("SVMeasurement_MediumType"), this.ObjCurrentCulture.NumberFormat);

                    // BeginInvoke queues SetRules on the UI thread without waiting, because the
                    // notification can arrive on another thread.
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke((MethodInvoker)delegate { this.SetRules(); });
                    }
                    else
                    {
                        this.SetRules();
                    }
                    break;
                case "ElettronicServices_autozeroStatus":
                    // Unlike the other items, this one is parsed with the shell view's frame
                    // culture.
                    this._elettronicServicesAutozeroStatus = Convert.ToUInt32(this._esobjDtgItems.GetItemCurrentValue("ElettronicServices_autozeroStatus"),
                        this._esalwaysView.CurrentFrameCulture.NumberFormat);
                    // A message is shown only when bit value 8 of lStateInfo is clear: with 12 (8
                    // + 4) nothing is shown, and with 4 DisplayMessage runs.
                    if ((lStateInfo & 8) != 8)
                    {
                        if (this.InvokeRequired)
                        {
                            // EndInvoke on the BeginInvoke result blocks the notifying thread
                            // until DisplayMessage, including any modal box, returns on the UI
                            // thread.
                            this.EndInvoke(this.BeginInvoke((MethodInvoker)delegate { this.DisplayMessage(); }));
                        }
                        else
                        {
                            this.DisplayMessage();
                        }
                    }
                    break;
                case "MVMeasurement_liquidCorrection":
                    this._mVMeasurementliquidCorrection = Convert.ToUInt32(this._esobjDtgItems.GetItemCurrentValue("MVMeasurement_liquidCorrection"), this.ObjCurrentCulture.NumberFormat);
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke((MethodInvoker)delegate { this.SetRules(); });
                    }
                    else
                    {
                        this.SetRules();
                    }
                    break;
                // A steam type change writes density limits through SetSteamComputation and does
                // not rebuild the table layout.
                case "MVMeasurement_steamType":
                    this._mVMeasurementsteamType = Convert.ToUInt32(this._esobjDtgItems.GetItemCurrentValue("MVMeasurement_steamType"), this.ObjCurrentCulture.NumberFormat);

                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke((MethodInvoker)delegate { this.SetSteamComputation(); });
                    }
                    else
                    {
                        this.SetSteamComputation();
                    }

                    break;
                // Rebuilds the table, although AddControlsToLayoutPnel reads only the medium type,
                // liquid correction and gas density selection.
                case "MVMeasurement_SteamPwrrFR":
                    this._mVMeasurementSteamPwrrFR = Convert.ToUInt32(this._esobjDtgItems.GetItemCurrentValue("MVMeasurement_SteamPwrrFR"), this.ObjCurrentCulture.NumberFormat);

                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke((MethodInvoker)delegate { this.SetRules(); });
                    }
                    else
                    {
                        this.SetRules();
                    }

                    break;
                case "MVMeasurement_gasDensitySelection":
                    this._mVMeasurementgasDensitySelection = Convert.ToUInt32(this._esobjDtgItems.GetItemCurrentValue("MVMeasurement_gasDensitySelection"),
                                                        this.ObjCurrentCulture.NumberFormat);
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke((MethodInvoker)delegate { this.SetRules(); });
                    }
                    else
                    {
                        this.SetRules();
                    }
                    break;
            }

            return ViewResult.OK;
        }

        #region Cyclic Read 

        /// <summary>
        /// Unregisters first so that a repeated call does not register twice, then reads the status
        /// combo every 10 cycles; it needs _objAppItemManager from SetAppletItemManagRef, and any
        /// exception is swallowed.
        /// </summary>
        internal void RegisterCyclicReadValues()
        {
            try
            {
                this.cmbAutoZeroStatus.UnRegister();
                this.cmbAutoZeroStatus.Register(this._objAppItemManager, this);
                this.cmbAutoZeroStatus.CycleTimeCombo = 10;

            }
            catch (Exception)
            {
            }
        }

        internal void UnRegisterCyclicReadValues()
        {
            try
            {
                this.cmbAutoZeroStatus.UnRegister();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Acts only after the auto-zero button was pressed. Success clears the flag, so later
        /// status changes stay silent. Ongoing, out-of-range and not-started keep the flag, so each
        /// further notification shows another box. Any other status shows nothing. _objDlg must
        /// have been set by SetAppletItemManagRef.
        /// </summary>
        private void DisplayMessage()
        {
            if (isbuttonpressed)
            {
                switch (this._elettronicServicesAutozeroStatus)
                {
                    case (int)ElettronicServices_autozeroStatus.autozeroExecutedOK:
                        _objDlg.DTGMessageBox("System Zero Adjust completed without errors", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, string.Empty, string.Empty, 0);
                        isbuttonpressed = false;
                        break;
                    case (int)ElettronicServices_autozeroStatus.autozeroOngoing:
                        _objDlg.DTGMessageBox("System Zero Adjust is ongoing", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, string.Empty, string.Empty, 0);
                        break;
                    case (int)ElettronicServices_autozeroStatus.autozeroExecKOValuesOutRange:
                        _objDlg.DTGMessageBox("System Zero Adjust failed. Calculated value is out of range", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, string.Empty, string.Empty, 0);
                        break;
                    case (int)ElettronicServices_autozeroStatus.autozeroNotStarted:
                        _objDlg.DTGMessageBox("System Zero Adjust not started", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, string.Empty, string.Empty, 0);
                        break;
                }
            }
        }

        private void SetSteamComputation()
        {
            // Slots that a case leaves alone stay 0, so saturated steam writes {255, 255, 0, 0},
            // superheated steam writes all four as 255, and steam types not listed write nothing.
            int[] densitySelectionLimits = new int[4];
            switch (this._mVMeasurementsteamType)
            {
                case (int)dtTypeSteamType.steamTypeSatSaturatedSteam:
                    densitySelectionLimits[0] = 255;
                    densitySelectionLimits[1] = 255;
                    this._esobjDtgItems.PutItemValue("&&ObjectLimit&&Coordinator_actualDensitySelection", densitySelectionLimits);
                    break;
                case (int)dtTypeSteamType.steamTypeSHSuperheatedSteam:
                    densitySelectionLimits[0] = 255;
                    densitySelectionLimits[1] = 255;
                    densitySelectionLimits[2] = 255;
                    densitySelectionLimits[3] = 255;
                    this._esobjDtgItems.PutItemValue("&&ObjectLimit&&Coordinator_actualDensitySelection", densitySelectionLimits);
                    break;

                case (int)dtTypeSteamType.steamTypeAccord160InDefaultSetting:
                     densitySelectionLimits[0] = 255;
                     densitySelectionLimits[1] = 255;
                     this._esobjDtgItems.PutItemValue("&&ObjectLimit&&Coordinator_actualDensitySelection", densitySelectionLimits);
                    break;
            }
        }

        /// <summary>
        /// Called with the host's item manager, which is kept for cyclic reads, and builds a new
        /// item collection for this view handle.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            this._objAppItemManager = clsAppletItemManager;

            this._esobjDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            this._objDlg = Dlg.GetInstance;

            // A failed registration is only logged and the next item is still registered, so a
            // missing item later shows up as GetItemByHandle returning null.
            if (this._esobjDtgItems.Register(DataTypeId.DtUInt8, "SVMeasurement_MediumType", false,
               DTGSVItemType.STANDARD) == null)
            {
                DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object Coordinator_operatingMode");
            }

           
            if (this._esobjDtgItems.Register(DataTypeId.DtUInt8, "MVMeasurement_liquidCorrection", false,
                DTGSVItemType.STANDARD) == null)
            {
                DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object MVMeasurement_liquidCorrection");
            }

            if (this._esobjDtgItems.Register(DataTypeId.DtUInt8, "MVMeasurement_gasDensitySelection", false,
            DTGSVItemType.STANDARD) == null)
            {
                DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object MVMeasurement_gasDensitySelection");
            }

            if (this._esobjDtgItems.Register(DataTypeId.FixString, "&&ObjectLimit&&Coordinator_actualDensitySelection", false,
            DTGSVItemType.STANDARD) == null)
            {
                DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object Coordinator_actualDensitySelection");
            }

            if (this._esobjDtgItems.Register(DataTypeId.DtUInt8, "MVMeasurement_steamType", false,
                DTGSVItemType.STANDARD) == null)
            {
                DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object MVMeasurement_steamType");
            }

            if (this._esobjDtgItems.Register(DataTypeId.DtUInt8, "MVMeasurement_SteamPwrrFR", false,
                DTGSVItemType.STANDARD) == null)
            {
                DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object MVMeasurement_SteamPwrrFR");
            }

            if (this._esobjDtgItems.Register(DataTypeId.DtFixString, "DUMMY", false, DTGSVItemType.STANDARD) == null)
            {
                DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object DUMMY");
            }

            // The status item is the only one registered with true as the third argument.
            if (this._esobjDtgItems.Register(DataTypeId.DtUInt8, "ElettronicServices_autozeroStatus", true,
                DTGSVItemType.STANDARD) == null)
            {
                DebugTrace.LogError("AutoZero", "Failed to Register SVD Object ElettronicServices_autozeroStatus");
            }

            if (this._esobjDtgItems.Register(DataTypeId.DtUInt8, "ElettronicServices_writeAutoZero", false,
                DTGSVItemType.STANDARD) == null)
            {
                DebugTrace.LogError("AutoZero", "Failed to Register SVD Object ElettronicServices_writeAutoZero");
            }

            // Needs _esalwaysView set beforehand; each call adds another subscription, and CleanUp
            // removes one.
            _esalwaysView.OnAutoZeroComplete += AlwaysView_ESOnAutoZeroComplete;
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Places controls by (column, row) for the cached medium type. Liquid puts mass correction
        /// at (0,0) and heat capacity at (0,1). With density or volume expansion, the matching
        /// coefficient goes to (1,1), reference density to (0,2) and reference temperature to
        /// (1,2). With no correction, reference temperature goes to (1,1). Gas adds reference
        /// density at (1,2) only for constant density. An unrecognised medium leaves the table
        /// empty and esUnitQn unchanged.
        /// </summary>
        private void AddControlsToLayoutPnel(uint operatingMode)
        {
            switch (operatingMode)
            {
                case (int)eOperatingMode.eOperMode_VortexLiquid:

                    this.tableLayoutPanel1.Controls.Add(this.cmbLiquidMassCorr, 0, 0);
                    this.tableLayoutPanel1.Controls.Add(this.txtSpecHeatCapacity, 0, 1);
                    if (this._mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidDensityExpand)
                        this.tableLayoutPanel1.Controls.Add(this.txtDensityExpCoef, 1, 1);
                    else if (this._mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidVolumeExpand)
                        this.tableLayoutPanel1.Controls.Add(this.txtVolumeExpCoef, 1, 1);

                    if ((this._mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidDensityExpand) || (this._mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidVolumeExpand))
                        this.tableLayoutPanel1.Controls.Add(this.txtRefDensity, 0, 2);

                    // For correction values other than the three named ones, no coefficient or
                    // density is added and reference temperature still goes to (1,2).
                    if (this._mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidNone)
                        this.tableLayoutPanel1.Controls.Add(this.txtRefTemperature, 1, 1);
                    else
                        this.tableLayoutPanel1.Controls.Add(this.txtRefTemperature, 1, 2);

                    this.esUnitQn.Visible = true;
                    break;
                case (int)eOperatingMode.eOperMode_VortexGas:
                    this.tableLayoutPanel1.Controls.Add(this.cmbGasDensitySelec, 0, 0);
                    this.tableLayoutPanel1.Controls.Add(this.cmbGasRefConditions, 1, 0);

                    this.tableLayoutPanel1.Controls.Add(this.cmbGasStdMode, 0, 1);
                    this.tableLayoutPanel1.Controls.Add(this.txtGasEnergyDensity, 1, 1);

                    if (this._mVMeasurementgasDensitySelection == (int)dtTypeGasDensity.gasDensityConstant)
                        this.tableLayoutPanel1.Controls.Add(this.txtRefDensity, 1, 2);

                    this.esUnitQn.Visible = true;
                    break;
                case (int)eOperatingMode.eOperMode_VortexSteam:
                    this.tableLayoutPanel1.Controls.Add(this.cmbWaterSteamType, 0, 0);
                    this.tableLayoutPanel1.Controls.Add(this.cmbDensitySelection, 1, 0);
                    this.tableLayoutPanel1.Controls.Add(this.cmbEnergyCalcMethod, 0, 1);

                    // Qn unit is hidden for steam and shown again when the medium changes to
                    // liquid or gas.
                    this.esUnitQn.Visible = false;
                    break;
            }

            // Only controls placed in this call are made visible; removed controls are no longer
            // in the table, so LoadvaluesforAppId does not export them.
            foreach (Control c in this.tableLayoutPanel1.Controls)
            {
                c.Visible = true;
            }
        }

        private void SetRules()
        {
            // Clear removes the controls without disposing them, so the fields still refer to live
            // controls that can be added again.
            this.tableLayoutPanel1.Controls.Clear();
            AddControlsToLayoutPnel(this._svMeasurementMediumType);
        }

        private void UpdateToolTipsAfterUnitsChange(string affectedObjectName)
        {
        }
        
        /// <summary>
        /// Starts the named shell sequence; the handlers below do the same with other sequence
        /// names.
        /// </summary>
        private void btnActivateRTD1_Click(object sender, EventArgs e)
        {
                this._esalwaysView.StartSequence("WriteRTDPassword", true);
        }

        private void btnActivateEnergyMode1_Click(object sender, EventArgs e)
        {
            this._esalwaysView.StartSequence("WriteEnergyPassword", true);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            this._esalwaysView.StartSequence("WriteOperatingModeValue", true);
        }
        
        /// <summary>
        /// Adds rows of three columns to dt, so the table needs at least three. First comes a
        /// header row, then one row per group box, then a row for each visible labelled child with
        /// an empty first cell, the caption localized through LoadResString and the value. Text
        /// boxes append a space and their unit, and combos give their text alone. Groups come in
        /// Controls order, so Plant/Customize comes before Units.
        /// </summary>
        internal void LoadvaluesforAppId(ref DataTable dt)
       {
            dt.Rows.Add("Device setup", "", "");
            foreach (Object c in this.Controls)
            {
                GroupBox groupBox = c as GroupBox;
                if (groupBox != null)
                {
                    dt.Rows.Add(groupBox.Text, "", "");
                    foreach (Object childControl in groupBox.Controls)
                    { 
                        DTGLabelTextUnit txtctrl = childControl as DTGLabelTextUnit;
                        if (txtctrl != null && txtctrl.Visible)
                        {
                            dt.Rows.Add("", this._esalwaysView.LoadResString(txtctrl.CaptionLabel), txtctrl.Text + " " + txtctrl.CaptionUnit);
                        }
                        DTGLblCmbUnit cmbctrl = childControl as DTGLblCmbUnit;
                        if (cmbctrl != null && cmbctrl.Visible)
                        {
                            dt.Rows.Add("", this._esalwaysView.LoadResString(cmbctrl.CaptionLabel), cmbctrl.Text);
                        }
                        TableLayoutPanel tablePanel = childControl as TableLayoutPanel;
                        // The compensation group is itself a GroupBox, so the cast above gives
                        // null and the table inside it is used instead.
                        if (childControl == this.grpCompensationSetting)
                        {
                            tablePanel = this.tableLayoutPanel1;
                        }
                        if (tablePanel != null)
                        {

                            // The loop goes one level into a table that is a direct child of the
                            // group box, or the compensation table inside its nested group box.
                            foreach (Object ctrl1 in tablePanel.Controls)
                            {
                                txtctrl = ctrl1 as DTGLabelTextUnit;
                                if (txtctrl != null && txtctrl.Visible)
                                {
                                    dt.Rows.Add("", this._esalwaysView.LoadResString(txtctrl.CaptionLabel), txtctrl.Text + " " + txtctrl.CaptionUnit);
                                }
                                cmbctrl = ctrl1 as DTGLblCmbUnit;
                                if (cmbctrl != null && cmbctrl.Visible)
                                {
                                    dt.Rows.Add("", this._esalwaysView.LoadResString(cmbctrl.CaptionLabel), cmbctrl.Text);
                                }
                            }

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Shows the wait cursor and sleeps 15000 ms on the calling thread; invoked through the
        /// marshalled path, this is the UI thread, which processes no input or painting during that
        /// time.
        /// </summary>
        private void ESWaitForStatus()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(15000);
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// The event is raised by the shell view, and the raising thread waits through EndInvoke
        /// until the 15 s wait on the UI thread ends.
        /// </summary>
        void AlwaysView_ESOnAutoZeroComplete(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke((MethodInvoker)delegate { this.ESWaitForStatus(); }));
            }
            else
            {
                this.ESWaitForStatus();
            }
        }
        
        /// <summary>
        /// Separate from the private Cleanup, which does not detach this handler, so the owner must
        /// call it to drop the subscription.
        /// </summary>
        internal void CleanUp()
        {
            _esalwaysView.OnAutoZeroComplete -= AlwaysView_ESOnAutoZeroComplete;
        }

        private void btnManualAdjust1_Click(object sender, EventArgs e)
        {
            // The flag is set before the write and the sequence start, so status notifications
            // caused by the write already find it set.
            this.isbuttonpressed = true;
            this._esobjDtgItems.PutItemValue("ElettronicServices_writeAutoZero", 1);
            this._esalwaysView.StartSequence("StartUserAdjust", true);

        }

        /// <summary>
        /// This and the next two lookups return null when no shell view is attached yet.
        /// </summary>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (this._esalwaysView == null)
                return null;
            else
                return (Icon)this._esalwaysView.LoadResIcon(resourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (this._esalwaysView == null)
                return null;
            else
                return (Image)this._esalwaysView.LoadResImage(resourceId);
        }

        String IResource.GetTextFromResource(string resourceId)
        {
            if (this._esalwaysView == null)
                return null;
            else
                return this._esalwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Makes PrepareToRelease close the ActiveX instance.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            this._isLaunchedfromEasySetup = true;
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
        /// Commits pending edits, then always reports 3 as the next index and that this is not the
        /// last control; isError is left unchanged.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            this.dtgCtrlItemHandler1.CommitDataChanges();

            nextControlIndex = 3;
            isLastControl = false;
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Needs an IFDTManagerCallback from Init, because _objFDTManagerRef is null before
            // Init and after Cleanup.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        // Contact FDT to create a ActiveX for this applet
        public bool Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // When dtm is not an IFDTManagerCallback and no manager was fetched earlier, the
                // later call on _objAppManager throws NullReferenceException, and the catch
                // returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                if (_objFDTManagerRef != null)
                {
                    _esalwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                _objIView = this;

                if (_objFDTManagerRef != null)
                {
                    // The view must register with the host before the item manager is fetched; a
                    // refused registration ends Init with false.
                    if (_objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall) == false)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(string.Empty, Severity.CallParameters, "Returning since not registered.");
                        return false;
                    }

                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                }

                dtgCtrlItemHandler1.Register(_objAppManager, this);
                // Starts the form by the type's full name; anything other than SUCCESS returns
                // false before the invoke id is stored.
                GeneralCodes objViewResult = _objAppManager.fncStartFormbyRef(ref _objIView, typeof(DeviceSetupEasySetup).ToString());
                if (objViewResult != GeneralCodes.SUCCESS)
                {
                    return false;
                }

                this._strInvokeID = invokeId;
                return true;

            }
            catch (NullReferenceException)
            {
                return false;
            }
        }

        /// <summary>
        /// Disposes only designer components; releasing the item collection and host references is
        /// left to PrepareToRelease.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the compensation table's first cell placements apply only until the
        /// first SetRules call clears and rebuilds it.
        /// </summary>
        private void InitializeComponent()
        {
            this.esUnitQn = new DTGLblCmbUnit();
            this.esUnitPressure = new DTGLblCmbUnit();
            this.esUnitTemperature = new DTGLblCmbUnit();
            this.esUnitDensity = new DTGLblCmbUnit();
            this.esUnitQpower = new DTGLblCmbUnit();
            this.esUnitQm = new DTGLblCmbUnit();
            this.esUnitQv = new DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.grpUnits = new System.Windows.Forms.GroupBox();
            this.grpPlantCustomize = new System.Windows.Forms.GroupBox();
            this.txtlowflow = new DTGLabelTextUnit();
            this.btnManualAdjust1tnAutoZero = new System.Windows.Forms.Button();
            this.cmbAutoZeroStatus = new DTGLblCmbUnit();
            this.grpCompensationSetting = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbLiquidMassCorr = new DTGLblCmbUnit();
            this.txtSpecHeatCapacity = new DTGLabelTextUnit();
            this.cmbGasDensitySelec = new DTGLblCmbUnit();
            this.cmbGasRefConditions = new DTGLblCmbUnit();
            this.cmbGasStdMode = new DTGLblCmbUnit();
            this.txtGasEnergyDensity = new DTGLabelTextUnit();
            this.cmbWaterSteamType = new DTGLblCmbUnit();
            this.cmbDensitySelection = new DTGLblCmbUnit();
            this.cmbEnergyCalcMethod = new DTGLblCmbUnit();
            this.txtRefDensity = new DTGLabelTextUnit();
            this.txtRefTemperature = new DTGLabelTextUnit();
            this.txtDensityExpCoef = new DTGLabelTextUnit();
            this.txtVolumeExpCoef = new DTGLabelTextUnit();
            this.cmbMediumType = new DTGLblCmbUnit();
            this.grpUnits.SuspendLayout();
            this.grpPlantCustomize.SuspendLayout();
            this.grpCompensationSetting.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // esUnitQn
            // 
            this.esUnitQn.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitQn.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitQn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.esUnitQn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.esUnitQn.BackColorControl = System.Drawing.SystemColors.Window;
            this.esUnitQn.CaptionLabel = "Unit Qn";
            this.esUnitQn.CaptionUnit = null;
            this.esUnitQn.ComboWidth = 174;
            this.esUnitQn.CycleTimeCombo = 0;
            this.esUnitQn.DataSource = null;
            this.esUnitQn.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.esUnitQn.DropDownHeight = 106;
            this.esUnitQn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.esUnitQn.DropDownWidth = 100;
            this.esUnitQn.Editable = true;
            this.esUnitQn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.esUnitQn.FormatInfo = null;
            this.esUnitQn.FormattingEnabled = true;
            this.esUnitQn.IntegralHeight = true;
            this.esUnitQn.ItemHeight = 13;
            this.esUnitQn.LabelTextId = "Unit Qn";
            this.esUnitQn.LeftCombo = 130;
            this.esUnitQn.LeftLabel = 0;
            this.esUnitQn.LeftUnit = 310;
            this.esUnitQn.Location = new System.Drawing.Point(6, 56);
            this.esUnitQn.MaxDropDownItems = 8;
            this.esUnitQn.MaxLength = 0;
            this.esUnitQn.Name = "esUnitQn";
            this.esUnitQn.ObjectNameCombo = "MVMeasurement_QnUnitCode";
            this.esUnitQn.ObjectNameUnit = "";
            this.esUnitQn.RegisterStatusCombo = false;
            this.esUnitQn.RegisterStatusUnit = false;
            this.esUnitQn.SelectedIndex = -1;
            this.esUnitQn.SelectedItem = null;
            this.esUnitQn.SelectedValue = null;
            this.esUnitQn.SetIcon = ComboParameterIcon.None;
            this.esUnitQn.ShowIcon = true;
            this.esUnitQn.Size = new System.Drawing.Size(325, 21);
            this.esUnitQn.Sorted = false;
            this.esUnitQn.SuppressResize = true;
            this.esUnitQn.TabIndex = 9;
            this.esUnitQn.ToolTipIcon = null;
            this.esUnitQn.ToolTipText = "";
            this.esUnitQn.UnitTextId = "";
            this.esUnitQn.VisibleLabel = true;
            this.esUnitQn.VisibleUnit = true;
            this.esUnitQn.WidthLabel = 100;
            this.esUnitQn.WidthUnit = 15;
            // 
            // esUnitPressure
            // 
            this.esUnitPressure.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitPressure.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitPressure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.esUnitPressure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.esUnitPressure.BackColorControl = System.Drawing.SystemColors.Window;
            this.esUnitPressure.CaptionLabel = "Unit Pressure";
            this.esUnitPressure.CaptionUnit = null;
            this.esUnitPressure.ComboWidth = 174;
            this.esUnitPressure.CycleTimeCombo = 0;
            this.esUnitPressure.DataSource = null;
            this.esUnitPressure.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.esUnitPressure.DropDownHeight = 106;
            this.esUnitPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.esUnitPressure.DropDownWidth = 100;
            this.esUnitPressure.Editable = true;
            this.esUnitPressure.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.esUnitPressure.FormatInfo = null;
            this.esUnitPressure.FormattingEnabled = true;
            this.esUnitPressure.IntegralHeight = true;
            this.esUnitPressure.ItemHeight = 13;
            this.esUnitPressure.LabelTextId = "DTM_PARAM_UNITPressure";
            this.esUnitPressure.LeftCombo = 130;
            this.esUnitPressure.LeftLabel = 0;
            this.esUnitPressure.LeftUnit = 310;
            this.esUnitPressure.Location = new System.Drawing.Point(7, 110);
            this.esUnitPressure.MaxDropDownItems = 8;
            this.esUnitPressure.MaxLength = 0;
            this.esUnitPressure.Name = "esUnitPressure";
            this.esUnitPressure.ObjectNameCombo = "Mapper_dvPressureUnitCode";
            this.esUnitPressure.ObjectNameUnit = "";
            this.esUnitPressure.RegisterStatusCombo = false;
            this.esUnitPressure.RegisterStatusUnit = false;
            this.esUnitPressure.SelectedIndex = -1;
            this.esUnitPressure.SelectedItem = null;
            this.esUnitPressure.SelectedValue = null;
            this.esUnitPressure.SetIcon = ComboParameterIcon.None;
            this.esUnitPressure.ShowIcon = true;
            this.esUnitPressure.Size = new System.Drawing.Size(325, 21);
            this.esUnitPressure.Sorted = false;
            this.esUnitPressure.SuppressResize = true;
            this.esUnitPressure.TabIndex = 8;
            this.esUnitPressure.ToolTipIcon = null;
            this.esUnitPressure.ToolTipText = "";
            this.esUnitPressure.UnitTextId = "";
            this.esUnitPressure.VisibleLabel = true;
            this.esUnitPressure.VisibleUnit = true;
            this.esUnitPressure.WidthLabel = 100;
            this.esUnitPressure.WidthUnit = 15;
            // 
            // esUnitTemperature
            // 
            this.esUnitTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.esUnitTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.esUnitTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            this.esUnitTemperature.CaptionLabel = "Unit Temperature";
            this.esUnitTemperature.CaptionUnit = null;
            this.esUnitTemperature.ComboWidth = 174;
            this.esUnitTemperature.CycleTimeCombo = 0;
            this.esUnitTemperature.DataSource = null;
            this.esUnitTemperature.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.esUnitTemperature.DropDownHeight = 106;
            this.esUnitTemperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.esUnitTemperature.DropDownWidth = 100;
            this.esUnitTemperature.Editable = true;
            this.esUnitTemperature.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.esUnitTemperature.FormatInfo = null;
            this.esUnitTemperature.FormattingEnabled = true;
            this.esUnitTemperature.IntegralHeight = true;
            this.esUnitTemperature.ItemHeight = 13;
            this.esUnitTemperature.LabelTextId = "DTM_PARAM_UNITTemperature";
            this.esUnitTemperature.LeftCombo = 130;
            this.esUnitTemperature.LeftLabel = 0;
            this.esUnitTemperature.LeftUnit = 310;
            this.esUnitTemperature.Location = new System.Drawing.Point(493, 83);
            this.esUnitTemperature.MaxDropDownItems = 8;
            this.esUnitTemperature.MaxLength = 0;
            this.esUnitTemperature.Name = "esUnitTemperature";
            this.esUnitTemperature.ObjectNameCombo = "Mapper_dvOutletTUnitCode";
            this.esUnitTemperature.ObjectNameUnit = "";
            this.esUnitTemperature.RegisterStatusCombo = false;
            this.esUnitTemperature.RegisterStatusUnit = false;
            this.esUnitTemperature.SelectedIndex = -1;
            this.esUnitTemperature.SelectedItem = null;
            this.esUnitTemperature.SelectedValue = null;
            this.esUnitTemperature.SetIcon = ComboParameterIcon.None;
            this.esUnitTemperature.ShowIcon = true;
            this.esUnitTemperature.Size = new System.Drawing.Size(325, 21);
            this.esUnitTemperature.Sorted = false;
            this.esUnitTemperature.SuppressResize = true;
            this.esUnitTemperature.TabIndex = 7;
            this.esUnitTemperature.ToolTipIcon = null;
            this.esUnitTemperature.ToolTipText = "";
            this.esUnitTemperature.UnitTextId = "";
            this.esUnitTemperature.VisibleLabel = true;
            this.esUnitTemperature.VisibleUnit = true;
            this.esUnitTemperature.WidthLabel = 100;
            this.esUnitTemperature.WidthUnit = 15;
            // 
            // esUnitDensity
            // 
            this.esUnitDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.esUnitDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.esUnitDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.esUnitDensity.CaptionLabel = "Unit Density";
            this.esUnitDensity.CaptionUnit = null;
            this.esUnitDensity.ComboWidth = 174;
            this.esUnitDensity.CycleTimeCombo = 0;
            this.esUnitDensity.DataSource = null;
            this.esUnitDensity.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.esUnitDensity.DropDownHeight = 106;
            this.esUnitDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.esUnitDensity.DropDownWidth = 100;
            this.esUnitDensity.Editable = true;
            this.esUnitDensity.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.esUnitDensity.FormatInfo = null;
            this.esUnitDensity.FormattingEnabled = true;
            this.esUnitDensity.IntegralHeight = true;
            this.esUnitDensity.ItemHeight = 13;
            this.esUnitDensity.LabelTextId = "DTM_PARAM_UNITDensity";
            this.esUnitDensity.LeftCombo = 130;
            this.esUnitDensity.LeftLabel = 0;
            this.esUnitDensity.LeftUnit = 310;
            this.esUnitDensity.Location = new System.Drawing.Point(6, 83);
            this.esUnitDensity.MaxDropDownItems = 8;
            this.esUnitDensity.MaxLength = 0;
            this.esUnitDensity.Name = "esUnitDensity";
            this.esUnitDensity.ObjectNameCombo = "Mapper_dvDensityUnitCode";
            this.esUnitDensity.ObjectNameUnit = "";
            this.esUnitDensity.RegisterStatusCombo = false;
            this.esUnitDensity.RegisterStatusUnit = false;
            this.esUnitDensity.SelectedIndex = -1;
            this.esUnitDensity.SelectedItem = null;
            this.esUnitDensity.SelectedValue = null;
            this.esUnitDensity.SetIcon = ComboParameterIcon.None;
            this.esUnitDensity.ShowIcon = true;
            this.esUnitDensity.Size = new System.Drawing.Size(325, 21);
            this.esUnitDensity.Sorted = false;
            this.esUnitDensity.SuppressResize = true;
            this.esUnitDensity.TabIndex = 6;
            this.esUnitDensity.ToolTipIcon = null;
            this.esUnitDensity.ToolTipText = "";
            this.esUnitDensity.UnitTextId = "";
            this.esUnitDensity.VisibleLabel = true;
            this.esUnitDensity.VisibleUnit = true;
            this.esUnitDensity.WidthLabel = 100;
            this.esUnitDensity.WidthUnit = 15;
            // 
            // esUnitQpower
            // 
            this.esUnitQpower.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitQpower.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitQpower.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.esUnitQpower.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.esUnitQpower.BackColorControl = System.Drawing.SystemColors.Window;
            this.esUnitQpower.CaptionLabel = "Unit Qpower";
            this.esUnitQpower.CaptionUnit = null;
            this.esUnitQpower.ComboWidth = 174;
            this.esUnitQpower.CycleTimeCombo = 0;
            this.esUnitQpower.DataSource = null;
            this.esUnitQpower.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.esUnitQpower.DropDownHeight = 106;
            this.esUnitQpower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.esUnitQpower.DropDownWidth = 100;
            this.esUnitQpower.Editable = true;
            this.esUnitQpower.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.esUnitQpower.FormatInfo = null;
            this.esUnitQpower.FormattingEnabled = true;
            this.esUnitQpower.IntegralHeight = true;
            this.esUnitQpower.ItemHeight = 13;
            this.esUnitQpower.LabelTextId = "DTM_PARAM_UNITQpower";
            this.esUnitQpower.LeftCombo = 130;
            this.esUnitQpower.LeftLabel = 0;
            this.esUnitQpower.LeftUnit = 310;
            this.esUnitQpower.Location = new System.Drawing.Point(493, 56);
            this.esUnitQpower.MaxDropDownItems = 8;
            this.esUnitQpower.MaxLength = 0;
            this.esUnitQpower.Name = "esUnitQpower";
            this.esUnitQpower.ObjectNameCombo = "MVMeasurement_QpUnitCode";
            this.esUnitQpower.ObjectNameUnit = "";
            this.esUnitQpower.RegisterStatusCombo = false;
            this.esUnitQpower.RegisterStatusUnit = false;
            this.esUnitQpower.SelectedIndex = -1;
            this.esUnitQpower.SelectedItem = null;
            this.esUnitQpower.SelectedValue = null;
            this.esUnitQpower.SetIcon = ComboParameterIcon.None;
            this.esUnitQpower.ShowIcon = true;
            this.esUnitQpower.Size = new System.Drawing.Size(325, 21);
            this.esUnitQpower.Sorted = false;
            this.esUnitQpower.SuppressResize = true;
            this.esUnitQpower.TabIndex = 5;
            this.esUnitQpower.ToolTipIcon = null;
            this.esUnitQpower.ToolTipText = "";
            this.esUnitQpower.UnitTextId = "";
            this.esUnitQpower.VisibleLabel = true;
            this.esUnitQpower.VisibleUnit = true;
            this.esUnitQpower.WidthLabel = 100;
            this.esUnitQpower.WidthUnit = 15;
            // 
            // esUnitQm
            // 
            this.esUnitQm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitQm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitQm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.esUnitQm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.esUnitQm.BackColorControl = System.Drawing.SystemColors.Window;
            this.esUnitQm.CaptionLabel = "Unit Qm";
            this.esUnitQm.CaptionUnit = null;
            this.esUnitQm.ComboWidth = 174;
            this.esUnitQm.CycleTimeCombo = 0;
            this.esUnitQm.DataSource = null;
            this.esUnitQm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.esUnitQm.DropDownHeight = 106;
            this.esUnitQm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.esUnitQm.DropDownWidth = 100;
            this.esUnitQm.Editable = true;
            this.esUnitQm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.esUnitQm.FormatInfo = null;
            this.esUnitQm.FormattingEnabled = true;
            this.esUnitQm.IntegralHeight = true;
            this.esUnitQm.ItemHeight = 13;
            this.esUnitQm.LabelTextId = "DTM_PARAM_UNITQM";
            this.esUnitQm.LeftCombo = 130;
            this.esUnitQm.LeftLabel = 0;
            this.esUnitQm.LeftUnit = 310;
            this.esUnitQm.Location = new System.Drawing.Point(493, 29);
            this.esUnitQm.MaxDropDownItems = 8;
            this.esUnitQm.MaxLength = 0;
            this.esUnitQm.Name = "esUnitQm";
            this.esUnitQm.ObjectNameCombo = "MVMeasurement_QmUnitCode";
            this.esUnitQm.ObjectNameUnit = "";
            this.esUnitQm.RegisterStatusCombo = false;
            this.esUnitQm.RegisterStatusUnit = false;
            this.esUnitQm.SelectedIndex = -1;
            this.esUnitQm.SelectedItem = null;
            this.esUnitQm.SelectedValue = null;
            this.esUnitQm.SetIcon = ComboParameterIcon.None;
            this.esUnitQm.ShowIcon = true;
            this.esUnitQm.Size = new System.Drawing.Size(325, 21);
            this.esUnitQm.Sorted = false;
            this.esUnitQm.SuppressResize = true;
            this.esUnitQm.TabIndex = 4;
            this.esUnitQm.ToolTipIcon = null;
            this.esUnitQm.ToolTipText = "";
            this.esUnitQm.UnitTextId = "";
            this.esUnitQm.VisibleLabel = true;
            this.esUnitQm.VisibleUnit = true;
            this.esUnitQm.WidthLabel = 100;
            this.esUnitQm.WidthUnit = 15;
            // 
            // esUnitQv
            // 
            this.esUnitQv.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitQv.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.esUnitQv.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.esUnitQv.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.esUnitQv.BackColorControl = System.Drawing.SystemColors.Window;
            this.esUnitQv.CaptionLabel = "Unit Qv";
            this.esUnitQv.CaptionUnit = null;
            this.esUnitQv.ComboWidth = 173;
            this.esUnitQv.CycleTimeCombo = 0;
            this.esUnitQv.DataSource = null;
            this.esUnitQv.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.esUnitQv.DropDownHeight = 106;
            this.esUnitQv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.esUnitQv.DropDownWidth = 100;
            this.esUnitQv.Editable = true;
            this.esUnitQv.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.esUnitQv.FormatInfo = null;
            this.esUnitQv.FormattingEnabled = true;
            this.esUnitQv.IntegralHeight = true;
            this.esUnitQv.ItemHeight = 13;
            this.esUnitQv.LabelTextId = "DTM_PARAM_UNITQV";
            this.esUnitQv.LeftCombo = 130;
            this.esUnitQv.LeftLabel = 0;
            this.esUnitQv.LeftUnit = 309;
            this.esUnitQv.Location = new System.Drawing.Point(6, 29);
            this.esUnitQv.MaxDropDownItems = 8;
            this.esUnitQv.MaxLength = 0;
            this.esUnitQv.Name = "esUnitQv";
            this.esUnitQv.ObjectNameCombo = "SVMeasurement_QvUnitCode";
            this.esUnitQv.ObjectNameUnit = "";
            this.esUnitQv.RegisterStatusCombo = false;
            this.esUnitQv.RegisterStatusUnit = false;
            this.esUnitQv.SelectedIndex = -1;
            this.esUnitQv.SelectedItem = null;
            this.esUnitQv.SelectedValue = null;
            this.esUnitQv.SetIcon = ComboParameterIcon.None;
            this.esUnitQv.ShowIcon = true;
            this.esUnitQv.Size = new System.Drawing.Size(326, 21);
            this.esUnitQv.Sorted = false;
            this.esUnitQv.SuppressResize = true;
            this.esUnitQv.TabIndex = 3;
            this.esUnitQv.ToolTipIcon = null;
            this.esUnitQv.ToolTipText = "";
            this.esUnitQv.UnitTextId = "";
            this.esUnitQv.VisibleLabel = true;
            this.esUnitQv.VisibleUnit = true;
            this.esUnitQv.WidthLabel = 100;
            this.esUnitQv.WidthUnit = 15;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(800, 811);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(98, 30);
            this.dtgCtrlItemHandler1.TabIndex = 7;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // grpUnits
            // 
            this.grpUnits.Controls.Add(this.esUnitQn);
            this.grpUnits.Controls.Add(this.esUnitPressure);
            this.grpUnits.Controls.Add(this.esUnitTemperature);
            this.grpUnits.Controls.Add(this.esUnitDensity);
            this.grpUnits.Controls.Add(this.esUnitQpower);
            this.grpUnits.Controls.Add(this.esUnitQm);
            this.grpUnits.Controls.Add(this.esUnitQv);
            this.grpUnits.Location = new System.Drawing.Point(16, 17);
            this.grpUnits.Name = "grpUnits";
            this.grpUnits.Size = new System.Drawing.Size(1011, 141);
            this.grpUnits.TabIndex = 1;
            this.grpUnits.TabStop = false;
            this.grpUnits.Text = "Units";
            // 
            // grpPlantCustomize
            // 
            this.grpPlantCustomize.Controls.Add(this.txtlowflow);
            this.grpPlantCustomize.Controls.Add(this.btnManualAdjust1tnAutoZero);
            this.grpPlantCustomize.Controls.Add(this.cmbAutoZeroStatus);
            this.grpPlantCustomize.Controls.Add(this.grpCompensationSetting);
            this.grpPlantCustomize.Controls.Add(this.cmbMediumType);
            this.grpPlantCustomize.Location = new System.Drawing.Point(16, 176);
            this.grpPlantCustomize.Name = "grpPlantCustomize";
            this.grpPlantCustomize.Size = new System.Drawing.Size(1011, 348);
            this.grpPlantCustomize.TabIndex = 2;
            this.grpPlantCustomize.TabStop = false;
            this.grpPlantCustomize.Text = "Plant/Customize";
            // 
            // txtlowflow
            // 
            this.txtlowflow.AcceptsReturn = false;
            this.txtlowflow.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtlowflow.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtlowflow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtlowflow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtlowflow.AutoSize = true;
            this.txtlowflow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtlowflow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtlowflow.CaptionLabel = "Low Flow Cutoff ";
            this.txtlowflow.CaptionUnit = "%";
            this.txtlowflow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtlowflow.CycleTimeText = 0;
            this.txtlowflow.CycleTimeUnit = 0;
            this.txtlowflow.HideSelection = true;
            this.txtlowflow.LabelTextId = "Low Flow Cutoff ";
            this.txtlowflow.LeftLabel = 0;
            this.txtlowflow.LeftText = 210;
            this.txtlowflow.LeftUnit = 316;
            this.txtlowflow.Lines = new string[0];
            this.txtlowflow.Location = new System.Drawing.Point(500, 266);
            this.txtlowflow.MaxLength = 32767;
            this.txtlowflow.MaxLimt = "";
            this.txtlowflow.MinLimt = "";
            this.txtlowflow.Multiline = false;
            this.txtlowflow.Name = "txtlowflow";
            this.txtlowflow.ObjectNameDispVal = "";
            this.txtlowflow.ObjectNameText = "SVMeasurement_QvLowCutOff";
            this.txtlowflow.ObjectNameUnit = "";
            this.txtlowflow.PasswordChar = '\0';
            this.txtlowflow.ReadOnly = false;
            this.txtlowflow.RegisterStatusText = false;
            this.txtlowflow.RegisterStatusUnit = false;
            this.txtlowflow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtlowflow.SetIcon = ParameterIcon.None;
            this.txtlowflow.SetPrecision = 2;
            this.txtlowflow.ShowIcon = true;
            this.txtlowflow.Size = new System.Drawing.Size(347, 20);
            this.txtlowflow.SuppressResize = true;
            this.txtlowflow.TabIndex = 9;
            this.txtlowflow.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtlowflow.TextWidth = 100;
            this.txtlowflow.ToolTipIcon = null;
            this.txtlowflow.ToolTipText = "0...20";
            this.txtlowflow.UnitTextId = "";
            this.txtlowflow.UseSystemPasswordChar = false;
            this.txtlowflow.VisibleLabel = true;
            this.txtlowflow.VisibleUnit = true;
            this.txtlowflow.WidthLabel = 180;
            this.txtlowflow.WidthUnit = 30;
            this.txtlowflow.WordWrap = true;
            // 
            // btnManualAdjust1tnAutoZero
            // 
            this.btnManualAdjust1tnAutoZero.Location = new System.Drawing.Point(199, 293);
            this.btnManualAdjust1tnAutoZero.Name = "btnManualAdjust1tnAutoZero";
            this.btnManualAdjust1tnAutoZero.Size = new System.Drawing.Size(178, 30);
            this.btnManualAdjust1tnAutoZero.TabIndex = 10;
            this.btnManualAdjust1tnAutoZero.Text = "Auto Zero";
            this.btnManualAdjust1tnAutoZero.Click += new System.EventHandler(this.btnManualAdjust1_Click);
            // 
            // cmbAutoZeroStatus
            // 
            this.cmbAutoZeroStatus.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAutoZeroStatus.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAutoZeroStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbAutoZeroStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbAutoZeroStatus.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbAutoZeroStatus.CaptionLabel = "Auto Zero Status";
            this.cmbAutoZeroStatus.CaptionUnit = null;
            this.cmbAutoZeroStatus.ComboWidth = 253;
            this.cmbAutoZeroStatus.CycleTimeCombo = 10;
            this.cmbAutoZeroStatus.DataSource = null;
            this.cmbAutoZeroStatus.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbAutoZeroStatus.DropDownHeight = 106;
            this.cmbAutoZeroStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoZeroStatus.DropDownWidth = 100;
            this.cmbAutoZeroStatus.Editable = true;
            this.cmbAutoZeroStatus.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbAutoZeroStatus.FormatInfo = null;
            this.cmbAutoZeroStatus.FormattingEnabled = true;
            this.cmbAutoZeroStatus.IntegralHeight = true;
            this.cmbAutoZeroStatus.ItemHeight = 13;
            this.cmbAutoZeroStatus.LabelTextId = "Auto Zero Status";
            this.cmbAutoZeroStatus.LeftCombo = 180;
            this.cmbAutoZeroStatus.LeftLabel = 0;
            this.cmbAutoZeroStatus.LeftUnit = 439;
            this.cmbAutoZeroStatus.Location = new System.Drawing.Point(21, 266);
            this.cmbAutoZeroStatus.MaxDropDownItems = 8;
            this.cmbAutoZeroStatus.MaxLength = 0;
            this.cmbAutoZeroStatus.Name = "cmbAutoZeroStatus";
            this.cmbAutoZeroStatus.ObjectNameCombo = "ElettronicServices_autozeroStatus";
            this.cmbAutoZeroStatus.ObjectNameUnit = "";
            this.cmbAutoZeroStatus.RegisterStatusCombo = false;
            this.cmbAutoZeroStatus.RegisterStatusUnit = false;
            this.cmbAutoZeroStatus.SelectedIndex = -1;
            this.cmbAutoZeroStatus.SelectedItem = null;
            this.cmbAutoZeroStatus.SelectedValue = null;
            this.cmbAutoZeroStatus.SetIcon = ComboParameterIcon.None;
            this.cmbAutoZeroStatus.ShowIcon = false;
            this.cmbAutoZeroStatus.Size = new System.Drawing.Size(456, 21);
            this.cmbAutoZeroStatus.Sorted = false;
            this.cmbAutoZeroStatus.SuppressResize = true;
            this.cmbAutoZeroStatus.TabIndex = 21;
            this.cmbAutoZeroStatus.ToolTipIcon = null;
            this.cmbAutoZeroStatus.ToolTipText = "";
            this.cmbAutoZeroStatus.UnitTextId = "";
            this.cmbAutoZeroStatus.VisibleLabel = true;
            this.cmbAutoZeroStatus.VisibleUnit = true;
            this.cmbAutoZeroStatus.WidthLabel = 150;
            this.cmbAutoZeroStatus.WidthUnit = 15;
            // 
            // grpCompensationSetting
            // 
            this.grpCompensationSetting.Controls.Add(this.tableLayoutPanel1);
            this.grpCompensationSetting.Location = new System.Drawing.Point(8, 47);
            this.grpCompensationSetting.Name = "grpCompensationSetting";
            this.grpCompensationSetting.Size = new System.Drawing.Size(983, 213);
            this.grpCompensationSetting.TabIndex = 24;
            this.grpCompensationSetting.TabStop = false;
            this.grpCompensationSetting.Text = "Compensation Setting";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.cmbLiquidMassCorr, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSpecHeatCapacity, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbGasDensitySelec, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbGasRefConditions, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbGasStdMode, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtGasEnergyDensity, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbWaterSteamType, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbDensitySelection, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbEnergyCalcMethod, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtRefDensity, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtRefTemperature, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtDensityExpCoef, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtVolumeExpCoef, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(959, 189);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // cmbLiquidMassCorr
            // 
            this.cmbLiquidMassCorr.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLiquidMassCorr.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLiquidMassCorr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLiquidMassCorr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLiquidMassCorr.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLiquidMassCorr.CaptionLabel = "Liquid Mass Corr.";
            this.cmbLiquidMassCorr.CaptionUnit = null;
            this.cmbLiquidMassCorr.ComboWidth = 262;
            this.cmbLiquidMassCorr.CycleTimeCombo = 0;
            this.cmbLiquidMassCorr.DataSource = null;
            this.cmbLiquidMassCorr.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLiquidMassCorr.DropDownHeight = 106;
            this.cmbLiquidMassCorr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiquidMassCorr.DropDownWidth = 100;
            this.cmbLiquidMassCorr.Editable = true;
            this.cmbLiquidMassCorr.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLiquidMassCorr.FormatInfo = null;
            this.cmbLiquidMassCorr.FormattingEnabled = true;
            this.cmbLiquidMassCorr.IntegralHeight = true;
            this.cmbLiquidMassCorr.ItemHeight = 13;
            this.cmbLiquidMassCorr.LabelTextId = "Liquid Mass Corr.";
            this.cmbLiquidMassCorr.LeftCombo = 210;
            this.cmbLiquidMassCorr.LeftLabel = 0;
            this.cmbLiquidMassCorr.LeftUnit = 478;
            this.cmbLiquidMassCorr.Location = new System.Drawing.Point(3, 3);
            this.cmbLiquidMassCorr.MaxDropDownItems = 8;
            this.cmbLiquidMassCorr.MaxLength = 0;
            this.cmbLiquidMassCorr.Name = "cmbLiquidMassCorr";
            this.cmbLiquidMassCorr.ObjectNameCombo = "MVMeasurement_liquidCorrection";
            this.cmbLiquidMassCorr.ObjectNameUnit = "";
            this.cmbLiquidMassCorr.RegisterStatusCombo = false;
            this.cmbLiquidMassCorr.RegisterStatusUnit = false;
            this.cmbLiquidMassCorr.SelectedIndex = -1;
            this.cmbLiquidMassCorr.SelectedItem = null;
            this.cmbLiquidMassCorr.SelectedValue = null;
            this.cmbLiquidMassCorr.SetIcon = ComboParameterIcon.None;
            this.cmbLiquidMassCorr.ShowIcon = true;
            this.cmbLiquidMassCorr.Size = new System.Drawing.Size(473, 21);
            this.cmbLiquidMassCorr.Sorted = false;
            this.cmbLiquidMassCorr.SuppressResize = true;
            this.cmbLiquidMassCorr.TabIndex = 20;
            this.cmbLiquidMassCorr.ToolTipIcon = null;
            this.cmbLiquidMassCorr.ToolTipText = "";
            this.cmbLiquidMassCorr.UnitTextId = "";
            this.cmbLiquidMassCorr.VisibleLabel = true;
            this.cmbLiquidMassCorr.VisibleUnit = true;
            this.cmbLiquidMassCorr.WidthLabel = 180;
            this.cmbLiquidMassCorr.WidthUnit = 24;
            // 
            // txtSpecHeatCapacity
            // 
            this.txtSpecHeatCapacity.AcceptsReturn = false;
            this.txtSpecHeatCapacity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSpecHeatCapacity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSpecHeatCapacity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSpecHeatCapacity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSpecHeatCapacity.AutoSize = true;
            this.txtSpecHeatCapacity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSpecHeatCapacity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSpecHeatCapacity.CaptionLabel = "Spec. Heat Capacity";
            this.txtSpecHeatCapacity.CaptionUnit = "kJ/(kg*K)";
            this.txtSpecHeatCapacity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSpecHeatCapacity.CycleTimeText = 0;
            this.txtSpecHeatCapacity.CycleTimeUnit = 0;
            this.txtSpecHeatCapacity.HideSelection = true;
            this.txtSpecHeatCapacity.LabelTextId = "DTM_PARAM_SPECHEATCAPACITY";
            this.txtSpecHeatCapacity.LeftLabel = 0;
            this.txtSpecHeatCapacity.LeftText = 210;
            this.txtSpecHeatCapacity.LeftUnit = 316;
            this.txtSpecHeatCapacity.Lines = new string[0];
            this.txtSpecHeatCapacity.Location = new System.Drawing.Point(482, 30);
            this.txtSpecHeatCapacity.MaxLength = 32767;
            this.txtSpecHeatCapacity.MaxLimt = "";
            this.txtSpecHeatCapacity.MinLimt = "";
            this.txtSpecHeatCapacity.Multiline = false;
            this.txtSpecHeatCapacity.Name = "txtSpecHeatCapacity";
            this.txtSpecHeatCapacity.ObjectNameDispVal = "";
            this.txtSpecHeatCapacity.ObjectNameText = "MVMeasurement_heatCapacity";
            this.txtSpecHeatCapacity.ObjectNameUnit = "";
            this.txtSpecHeatCapacity.PasswordChar = '\0';
            this.txtSpecHeatCapacity.ReadOnly = false;
            this.txtSpecHeatCapacity.RegisterStatusText = false;
            this.txtSpecHeatCapacity.RegisterStatusUnit = false;
            this.txtSpecHeatCapacity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSpecHeatCapacity.SetIcon = ParameterIcon.None;
            this.txtSpecHeatCapacity.SetPrecision = 2;
            this.txtSpecHeatCapacity.ShowIcon = true;
            this.txtSpecHeatCapacity.Size = new System.Drawing.Size(382, 20);
            this.txtSpecHeatCapacity.SuppressResize = true;
            this.txtSpecHeatCapacity.TabIndex = 6;
            this.txtSpecHeatCapacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSpecHeatCapacity.TextWidth = 100;
            this.txtSpecHeatCapacity.ToolTipIcon = null;
            this.txtSpecHeatCapacity.ToolTipText = "0...10";
            this.txtSpecHeatCapacity.UnitTextId = "";
            this.txtSpecHeatCapacity.UseSystemPasswordChar = false;
            this.txtSpecHeatCapacity.VisibleLabel = true;
            this.txtSpecHeatCapacity.VisibleUnit = true;
            this.txtSpecHeatCapacity.WidthLabel = 180;
            this.txtSpecHeatCapacity.WidthUnit = 65;
            this.txtSpecHeatCapacity.WordWrap = true;
            // 
            // cmbGasDensitySelec
            // 
            this.cmbGasDensitySelec.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbGasDensitySelec.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbGasDensitySelec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbGasDensitySelec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbGasDensitySelec.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbGasDensitySelec.CaptionLabel = "Gas Density Selec.";
            this.cmbGasDensitySelec.CaptionUnit = null;
            this.cmbGasDensitySelec.ComboWidth = 262;
            this.cmbGasDensitySelec.CycleTimeCombo = 0;
            this.cmbGasDensitySelec.DataSource = null;
            this.cmbGasDensitySelec.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbGasDensitySelec.DropDownHeight = 106;
            this.cmbGasDensitySelec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGasDensitySelec.DropDownWidth = 100;
            this.cmbGasDensitySelec.Editable = true;
            this.cmbGasDensitySelec.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbGasDensitySelec.FormatInfo = null;
            this.cmbGasDensitySelec.FormattingEnabled = true;
            this.cmbGasDensitySelec.IntegralHeight = true;
            this.cmbGasDensitySelec.ItemHeight = 13;
            this.cmbGasDensitySelec.LabelTextId = "Gas Density Selec.";
            this.cmbGasDensitySelec.LeftCombo = 210;
            this.cmbGasDensitySelec.LeftLabel = 0;
            this.cmbGasDensitySelec.LeftUnit = 478;
            this.cmbGasDensitySelec.Location = new System.Drawing.Point(3, 56);
            this.cmbGasDensitySelec.MaxDropDownItems = 8;
            this.cmbGasDensitySelec.MaxLength = 0;
            this.cmbGasDensitySelec.Name = "cmbGasDensitySelec";
            this.cmbGasDensitySelec.ObjectNameCombo = "MVMeasurement_gasDensitySelection";
            this.cmbGasDensitySelec.ObjectNameUnit = "";
            this.cmbGasDensitySelec.RegisterStatusCombo = false;
            this.cmbGasDensitySelec.RegisterStatusUnit = false;
            this.cmbGasDensitySelec.SelectedIndex = -1;
            this.cmbGasDensitySelec.SelectedItem = null;
            this.cmbGasDensitySelec.SelectedValue = null;
            this.cmbGasDensitySelec.SetIcon = ComboParameterIcon.None;
            this.cmbGasDensitySelec.ShowIcon = true;
            this.cmbGasDensitySelec.Size = new System.Drawing.Size(473, 21);
            this.cmbGasDensitySelec.Sorted = false;
            this.cmbGasDensitySelec.SuppressResize = true;
            this.cmbGasDensitySelec.TabIndex = 9;
            this.cmbGasDensitySelec.ToolTipIcon = null;
            this.cmbGasDensitySelec.ToolTipText = "";
            this.cmbGasDensitySelec.UnitTextId = "";
            this.cmbGasDensitySelec.VisibleLabel = true;
            this.cmbGasDensitySelec.VisibleUnit = true;
            this.cmbGasDensitySelec.WidthLabel = 180;
            this.cmbGasDensitySelec.WidthUnit = 15;
            // 
            // cmbGasRefConditions
            // 
            this.cmbGasRefConditions.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbGasRefConditions.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbGasRefConditions.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbGasRefConditions.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbGasRefConditions.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbGasRefConditions.CaptionLabel = "Gas Ref. Conditions";
            this.cmbGasRefConditions.CaptionUnit = null;
            this.cmbGasRefConditions.ComboWidth = 262;
            this.cmbGasRefConditions.CycleTimeCombo = 0;
            this.cmbGasRefConditions.DataSource = null;
            this.cmbGasRefConditions.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbGasRefConditions.DropDownHeight = 106;
            this.cmbGasRefConditions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGasRefConditions.DropDownWidth = 100;
            this.cmbGasRefConditions.Editable = true;
            this.cmbGasRefConditions.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbGasRefConditions.FormatInfo = null;
            this.cmbGasRefConditions.FormattingEnabled = true;
            this.cmbGasRefConditions.IntegralHeight = true;
            this.cmbGasRefConditions.ItemHeight = 13;
            this.cmbGasRefConditions.LabelTextId = "Gas Ref. Conditions";
            this.cmbGasRefConditions.LeftCombo = 210;
            this.cmbGasRefConditions.LeftLabel = 0;
            this.cmbGasRefConditions.LeftUnit = 478;
            this.cmbGasRefConditions.Location = new System.Drawing.Point(482, 56);
            this.cmbGasRefConditions.MaxDropDownItems = 8;
            this.cmbGasRefConditions.MaxLength = 0;
            this.cmbGasRefConditions.Name = "cmbGasRefConditions";
            this.cmbGasRefConditions.ObjectNameCombo = "MVMeasurement_gasRef";
            this.cmbGasRefConditions.ObjectNameUnit = "";
            this.cmbGasRefConditions.RegisterStatusCombo = false;
            this.cmbGasRefConditions.RegisterStatusUnit = false;
            this.cmbGasRefConditions.SelectedIndex = -1;
            this.cmbGasRefConditions.SelectedItem = null;
            this.cmbGasRefConditions.SelectedValue = null;
            this.cmbGasRefConditions.SetIcon = ComboParameterIcon.None;
            this.cmbGasRefConditions.ShowIcon = true;
            this.cmbGasRefConditions.Size = new System.Drawing.Size(474, 21);
            this.cmbGasRefConditions.Sorted = false;
            this.cmbGasRefConditions.SuppressResize = true;
            this.cmbGasRefConditions.TabIndex = 19;
            this.cmbGasRefConditions.ToolTipIcon = null;
            this.cmbGasRefConditions.ToolTipText = "Energy Calc. Method";
            this.cmbGasRefConditions.UnitTextId = "";
            this.cmbGasRefConditions.VisibleLabel = true;
            this.cmbGasRefConditions.VisibleUnit = true;
            this.cmbGasRefConditions.WidthLabel = 180;
            this.cmbGasRefConditions.WidthUnit = 15;
            // 
            // cmbGasStdMode
            // 
            this.cmbGasStdMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbGasStdMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbGasStdMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbGasStdMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbGasStdMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbGasStdMode.CaptionLabel = "Gas Std. Mode";
            this.cmbGasStdMode.CaptionUnit = null;
            this.cmbGasStdMode.ComboWidth = 262;
            this.cmbGasStdMode.CycleTimeCombo = 0;
            this.cmbGasStdMode.DataSource = null;
            this.cmbGasStdMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbGasStdMode.DropDownHeight = 106;
            this.cmbGasStdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGasStdMode.DropDownWidth = 100;
            this.cmbGasStdMode.Editable = true;
            this.cmbGasStdMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbGasStdMode.FormatInfo = null;
            this.cmbGasStdMode.FormattingEnabled = true;
            this.cmbGasStdMode.IntegralHeight = true;
            this.cmbGasStdMode.ItemHeight = 13;
            this.cmbGasStdMode.LabelTextId = "Gas Std. Mode";
            this.cmbGasStdMode.LeftCombo = 210;
            this.cmbGasStdMode.LeftLabel = 0;
            this.cmbGasStdMode.LeftUnit = 478;
            this.cmbGasStdMode.Location = new System.Drawing.Point(3, 83);
            this.cmbGasStdMode.MaxDropDownItems = 8;
            this.cmbGasStdMode.MaxLength = 0;
            this.cmbGasStdMode.Name = "cmbGasStdMode";
            this.cmbGasStdMode.ObjectNameCombo = "MVMeasurement_gasComputeType";
            this.cmbGasStdMode.ObjectNameUnit = "";
            this.cmbGasStdMode.RegisterStatusCombo = false;
            this.cmbGasStdMode.RegisterStatusUnit = false;
            this.cmbGasStdMode.SelectedIndex = -1;
            this.cmbGasStdMode.SelectedItem = null;
            this.cmbGasStdMode.SelectedValue = null;
            this.cmbGasStdMode.SetIcon = ComboParameterIcon.None;
            this.cmbGasStdMode.ShowIcon = true;
            this.cmbGasStdMode.Size = new System.Drawing.Size(473, 21);
            this.cmbGasStdMode.Sorted = false;
            this.cmbGasStdMode.SuppressResize = true;
            this.cmbGasStdMode.TabIndex = 8;
            this.cmbGasStdMode.ToolTipIcon = null;
            this.cmbGasStdMode.ToolTipText = "";
            this.cmbGasStdMode.UnitTextId = "";
            this.cmbGasStdMode.VisibleLabel = true;
            this.cmbGasStdMode.VisibleUnit = true;
            this.cmbGasStdMode.WidthLabel = 180;
            this.cmbGasStdMode.WidthUnit = 15;
            // 
            // txtGasEnergyDensity
            // 
            this.txtGasEnergyDensity.AcceptsReturn = false;
            this.txtGasEnergyDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtGasEnergyDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtGasEnergyDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtGasEnergyDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtGasEnergyDensity.AutoSize = true;
            this.txtGasEnergyDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtGasEnergyDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtGasEnergyDensity.CaptionLabel = "Gas Energy Density";
            this.txtGasEnergyDensity.CaptionUnit = "MJ/m3";
            this.txtGasEnergyDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtGasEnergyDensity.CycleTimeText = 0;
            this.txtGasEnergyDensity.CycleTimeUnit = 0;
            this.txtGasEnergyDensity.HideSelection = true;
            this.txtGasEnergyDensity.LabelTextId = "Gas Energy Density";
            this.txtGasEnergyDensity.LeftLabel = 0;
            this.txtGasEnergyDensity.LeftText = 210;
            this.txtGasEnergyDensity.LeftUnit = 316;
            this.txtGasEnergyDensity.Lines = new string[0];
            this.txtGasEnergyDensity.Location = new System.Drawing.Point(482, 83);
            this.txtGasEnergyDensity.MaxLength = 32767;
            this.txtGasEnergyDensity.MaxLimt = "";
            this.txtGasEnergyDensity.MinLimt = "";
            this.txtGasEnergyDensity.Multiline = false;
            this.txtGasEnergyDensity.Name = "txtGasEnergyDensity";
            this.txtGasEnergyDensity.ObjectNameDispVal = "";
            this.txtGasEnergyDensity.ObjectNameText = "MVMeasurement_calorificEnergy";
            this.txtGasEnergyDensity.ObjectNameUnit = "";
            this.txtGasEnergyDensity.PasswordChar = '\0';
            this.txtGasEnergyDensity.ReadOnly = false;
            this.txtGasEnergyDensity.RegisterStatusText = false;
            this.txtGasEnergyDensity.RegisterStatusUnit = false;
            this.txtGasEnergyDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtGasEnergyDensity.SetIcon = ParameterIcon.None;
            this.txtGasEnergyDensity.SetPrecision = 2;
            this.txtGasEnergyDensity.ShowIcon = true;
            this.txtGasEnergyDensity.Size = new System.Drawing.Size(357, 20);
            this.txtGasEnergyDensity.SuppressResize = true;
            this.txtGasEnergyDensity.TabIndex = 22;
            this.txtGasEnergyDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtGasEnergyDensity.TextWidth = 100;
            this.txtGasEnergyDensity.ToolTipIcon = null;
            this.txtGasEnergyDensity.ToolTipText = "Ref. Temperature ";
            this.txtGasEnergyDensity.UnitTextId = "";
            this.txtGasEnergyDensity.UseSystemPasswordChar = false;
            this.txtGasEnergyDensity.VisibleLabel = true;
            this.txtGasEnergyDensity.VisibleUnit = true;
            this.txtGasEnergyDensity.WidthLabel = 180;
            this.txtGasEnergyDensity.WidthUnit = 40;
            this.txtGasEnergyDensity.WordWrap = true;
            // 
            // cmbWaterSteamType
            // 
            this.cmbWaterSteamType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbWaterSteamType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbWaterSteamType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbWaterSteamType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbWaterSteamType.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbWaterSteamType.CaptionLabel = "Water/Steam Type";
            this.cmbWaterSteamType.CaptionUnit = null;
            this.cmbWaterSteamType.ComboWidth = 262;
            this.cmbWaterSteamType.CycleTimeCombo = 0;
            this.cmbWaterSteamType.DataSource = null;
            this.cmbWaterSteamType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbWaterSteamType.DropDownHeight = 106;
            this.cmbWaterSteamType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWaterSteamType.DropDownWidth = 100;
            this.cmbWaterSteamType.Editable = true;
            this.cmbWaterSteamType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbWaterSteamType.FormatInfo = null;
            this.cmbWaterSteamType.FormattingEnabled = true;
            this.cmbWaterSteamType.IntegralHeight = true;
            this.cmbWaterSteamType.ItemHeight = 13;
            this.cmbWaterSteamType.LabelTextId = "Water/Steam Type";
            this.cmbWaterSteamType.LeftCombo = 210;
            this.cmbWaterSteamType.LeftLabel = 0;
            this.cmbWaterSteamType.LeftUnit = 478;
            this.cmbWaterSteamType.Location = new System.Drawing.Point(3, 110);
            this.cmbWaterSteamType.MaxDropDownItems = 8;
            this.cmbWaterSteamType.MaxLength = 0;
            this.cmbWaterSteamType.Name = "cmbWaterSteamType";
            this.cmbWaterSteamType.ObjectNameCombo = "MVMeasurement_steamType";
            this.cmbWaterSteamType.ObjectNameUnit = "";
            this.cmbWaterSteamType.RegisterStatusCombo = false;
            this.cmbWaterSteamType.RegisterStatusUnit = false;
            this.cmbWaterSteamType.SelectedIndex = -1;
            this.cmbWaterSteamType.SelectedItem = null;
            this.cmbWaterSteamType.SelectedValue = null;
            this.cmbWaterSteamType.SetIcon = ComboParameterIcon.None;
            this.cmbWaterSteamType.ShowIcon = true;
            this.cmbWaterSteamType.Size = new System.Drawing.Size(473, 21);
            this.cmbWaterSteamType.Sorted = false;
            this.cmbWaterSteamType.SuppressResize = true;
            this.cmbWaterSteamType.TabIndex = 1;
            this.cmbWaterSteamType.ToolTipIcon = null;
            this.cmbWaterSteamType.ToolTipText = "";
            this.cmbWaterSteamType.UnitTextId = "";
            this.cmbWaterSteamType.VisibleLabel = true;
            this.cmbWaterSteamType.VisibleUnit = true;
            this.cmbWaterSteamType.WidthLabel = 180;
            this.cmbWaterSteamType.WidthUnit = 15;
            // 
            // cmbDensitySelection
            // 
            this.cmbDensitySelection.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDensitySelection.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDensitySelection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDensitySelection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDensitySelection.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDensitySelection.CaptionLabel = "Density Selection";
            this.cmbDensitySelection.CaptionUnit = null;
            this.cmbDensitySelection.ComboWidth = 262;
            this.cmbDensitySelection.CycleTimeCombo = 0;
            this.cmbDensitySelection.DataSource = null;
            this.cmbDensitySelection.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDensitySelection.DropDownHeight = 106;
            this.cmbDensitySelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDensitySelection.DropDownWidth = 100;
            this.cmbDensitySelection.Editable = true;
            this.cmbDensitySelection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDensitySelection.FormatInfo = null;
            this.cmbDensitySelection.FormattingEnabled = true;
            this.cmbDensitySelection.IntegralHeight = true;
            this.cmbDensitySelection.ItemHeight = 13;
            this.cmbDensitySelection.LabelTextId = "Density Selection";
            this.cmbDensitySelection.LeftCombo = 210;
            this.cmbDensitySelection.LeftLabel = 0;
            this.cmbDensitySelection.LeftUnit = 478;
            this.cmbDensitySelection.Location = new System.Drawing.Point(482, 110);
            this.cmbDensitySelection.MaxDropDownItems = 8;
            this.cmbDensitySelection.MaxLength = 0;
            this.cmbDensitySelection.Name = "cmbDensitySelection";
            this.cmbDensitySelection.ObjectNameCombo = "Coordinator_actualDensitySelection";
            this.cmbDensitySelection.ObjectNameUnit = "";
            this.cmbDensitySelection.RegisterStatusCombo = false;
            this.cmbDensitySelection.RegisterStatusUnit = false;
            this.cmbDensitySelection.SelectedIndex = -1;
            this.cmbDensitySelection.SelectedItem = null;
            this.cmbDensitySelection.SelectedValue = null;
            this.cmbDensitySelection.SetIcon = ComboParameterIcon.None;
            this.cmbDensitySelection.ShowIcon = true;
            this.cmbDensitySelection.Size = new System.Drawing.Size(474, 21);
            this.cmbDensitySelection.Sorted = false;
            this.cmbDensitySelection.SuppressResize = true;
            this.cmbDensitySelection.TabIndex = 10;
            this.cmbDensitySelection.ToolTipIcon = null;
            this.cmbDensitySelection.ToolTipText = "";
            this.cmbDensitySelection.UnitTextId = "";
            this.cmbDensitySelection.VisibleLabel = true;
            this.cmbDensitySelection.VisibleUnit = true;
            this.cmbDensitySelection.WidthLabel = 180;
            this.cmbDensitySelection.WidthUnit = 15;
            // 
            // cmbEnergyCalcMethod
            // 
            this.cmbEnergyCalcMethod.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbEnergyCalcMethod.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbEnergyCalcMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbEnergyCalcMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbEnergyCalcMethod.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbEnergyCalcMethod.CaptionLabel = "Energy Calc. Method";
            this.cmbEnergyCalcMethod.CaptionUnit = null;
            this.cmbEnergyCalcMethod.ComboWidth = 262;
            this.cmbEnergyCalcMethod.CycleTimeCombo = 0;
            this.cmbEnergyCalcMethod.DataSource = null;
            this.cmbEnergyCalcMethod.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbEnergyCalcMethod.DropDownHeight = 106;
            this.cmbEnergyCalcMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnergyCalcMethod.DropDownWidth = 100;
            this.cmbEnergyCalcMethod.Editable = true;
            this.cmbEnergyCalcMethod.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbEnergyCalcMethod.FormatInfo = null;
            this.cmbEnergyCalcMethod.FormattingEnabled = true;
            this.cmbEnergyCalcMethod.IntegralHeight = true;
            this.cmbEnergyCalcMethod.ItemHeight = 13;
            this.cmbEnergyCalcMethod.LabelTextId = "Energy Calc. Method";
            this.cmbEnergyCalcMethod.LeftCombo = 210;
            this.cmbEnergyCalcMethod.LeftLabel = 0;
            this.cmbEnergyCalcMethod.LeftUnit = 478;
            this.cmbEnergyCalcMethod.Location = new System.Drawing.Point(3, 137);
            this.cmbEnergyCalcMethod.MaxDropDownItems = 8;
            this.cmbEnergyCalcMethod.MaxLength = 0;
            this.cmbEnergyCalcMethod.Name = "cmbEnergyCalcMethod";
            this.cmbEnergyCalcMethod.ObjectNameCombo = "MVMeasurement_SteamPwrrFR";
            this.cmbEnergyCalcMethod.ObjectNameUnit = "";
            this.cmbEnergyCalcMethod.RegisterStatusCombo = false;
            this.cmbEnergyCalcMethod.RegisterStatusUnit = false;
            this.cmbEnergyCalcMethod.SelectedIndex = -1;
            this.cmbEnergyCalcMethod.SelectedItem = null;
            this.cmbEnergyCalcMethod.SelectedValue = null;
            this.cmbEnergyCalcMethod.SetIcon = ComboParameterIcon.None;
            this.cmbEnergyCalcMethod.ShowIcon = true;
            this.cmbEnergyCalcMethod.Size = new System.Drawing.Size(473, 21);
            this.cmbEnergyCalcMethod.Sorted = false;
            this.cmbEnergyCalcMethod.SuppressResize = true;
            this.cmbEnergyCalcMethod.TabIndex = 11;
            this.cmbEnergyCalcMethod.ToolTipIcon = null;
            this.cmbEnergyCalcMethod.ToolTipText = "";
            this.cmbEnergyCalcMethod.UnitTextId = "";
            this.cmbEnergyCalcMethod.VisibleLabel = true;
            this.cmbEnergyCalcMethod.VisibleUnit = true;
            this.cmbEnergyCalcMethod.WidthLabel = 180;
            this.cmbEnergyCalcMethod.WidthUnit = 15;
            // 
            // txtRefDensity
            // 
            this.txtRefDensity.AcceptsReturn = false;
            this.txtRefDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRefDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRefDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtRefDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtRefDensity.AutoSize = true;
            this.txtRefDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtRefDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtRefDensity.CaptionLabel = "Ref. Density";
            this.txtRefDensity.CaptionUnit = "";
            this.txtRefDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtRefDensity.CycleTimeText = 0;
            this.txtRefDensity.CycleTimeUnit = 0;
            this.txtRefDensity.HideSelection = true;
            this.txtRefDensity.LabelTextId = "Ref. Density";
            this.txtRefDensity.LeftLabel = 0;
            this.txtRefDensity.LeftText = 210;
            this.txtRefDensity.LeftUnit = 316;
            this.txtRefDensity.Lines = new string[0];
            this.txtRefDensity.Location = new System.Drawing.Point(482, 137);
            this.txtRefDensity.MaxLength = 32767;
            this.txtRefDensity.MaxLimt = "";
            this.txtRefDensity.MinLimt = "";
            this.txtRefDensity.Multiline = false;
            this.txtRefDensity.Name = "txtRefDensity";
            this.txtRefDensity.ObjectNameDispVal = "";
            this.txtRefDensity.ObjectNameText = "MVMeasurement_densigyRefObj_value";
            this.txtRefDensity.ObjectNameUnit = "Mapper_dvDensityUnitCode";
            this.txtRefDensity.PasswordChar = '\0';
            this.txtRefDensity.ReadOnly = false;
            this.txtRefDensity.RegisterStatusText = false;
            this.txtRefDensity.RegisterStatusUnit = false;
            this.txtRefDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRefDensity.SetIcon = ParameterIcon.None;
            this.txtRefDensity.SetPrecision = 4;
            this.txtRefDensity.ShowIcon = true;
            this.txtRefDensity.Size = new System.Drawing.Size(357, 20);
            this.txtRefDensity.SuppressResize = true;
            this.txtRefDensity.TabIndex = 21;
            this.txtRefDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtRefDensity.TextWidth = 100;
            this.txtRefDensity.ToolTipIcon = null;
            this.txtRefDensity.ToolTipText = "Preset Density to calculate the MaxQmDN";
            this.txtRefDensity.UnitTextId = "";
            this.txtRefDensity.UseSystemPasswordChar = false;
            this.txtRefDensity.VisibleLabel = true;
            this.txtRefDensity.VisibleUnit = true;
            this.txtRefDensity.WidthLabel = 180;
            this.txtRefDensity.WidthUnit = 40;
            this.txtRefDensity.WordWrap = true;
            // 
            // txtRefTemperature
            // 
            this.txtRefTemperature.AcceptsReturn = false;
            this.txtRefTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRefTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRefTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtRefTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtRefTemperature.AutoSize = true;
            this.txtRefTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtRefTemperature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtRefTemperature.CaptionLabel = "Ref. Temperature";
            this.txtRefTemperature.CaptionUnit = "";
            this.txtRefTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtRefTemperature.CycleTimeText = 0;
            this.txtRefTemperature.CycleTimeUnit = 0;
            this.txtRefTemperature.HideSelection = true;
            this.txtRefTemperature.LabelTextId = "Ref. Temperature";
            this.txtRefTemperature.LeftLabel = 0;
            this.txtRefTemperature.LeftText = 210;
            this.txtRefTemperature.LeftUnit = 316;
            this.txtRefTemperature.Lines = new string[0];
            this.txtRefTemperature.Location = new System.Drawing.Point(3, 164);
            this.txtRefTemperature.MaxLength = 32767;
            this.txtRefTemperature.MaxLimt = "";
            this.txtRefTemperature.MinLimt = "";
            this.txtRefTemperature.Multiline = false;
            this.txtRefTemperature.Name = "txtRefTemperature";
            this.txtRefTemperature.ObjectNameDispVal = "";
            this.txtRefTemperature.ObjectNameText = "MVMeasurement_refTemperatureObj_value";
            this.txtRefTemperature.ObjectNameUnit = "Mapper_dvOutletTUnitCode";
            this.txtRefTemperature.PasswordChar = '\0';
            this.txtRefTemperature.ReadOnly = false;
            this.txtRefTemperature.RegisterStatusText = false;
            this.txtRefTemperature.RegisterStatusUnit = false;
            this.txtRefTemperature.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRefTemperature.SetIcon = ParameterIcon.None;
            this.txtRefTemperature.SetPrecision = 2;
            this.txtRefTemperature.ShowIcon = true;
            this.txtRefTemperature.Size = new System.Drawing.Size(357, 20);
            this.txtRefTemperature.SuppressResize = true;
            this.txtRefTemperature.TabIndex = 17;
            this.txtRefTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtRefTemperature.TextWidth = 100;
            this.txtRefTemperature.ToolTipIcon = null;
            this.txtRefTemperature.ToolTipText = "";
            this.txtRefTemperature.UnitTextId = "";
            this.txtRefTemperature.UseSystemPasswordChar = false;
            this.txtRefTemperature.VisibleLabel = true;
            this.txtRefTemperature.VisibleUnit = true;
            this.txtRefTemperature.WidthLabel = 180;
            this.txtRefTemperature.WidthUnit = 40;
            this.txtRefTemperature.WordWrap = true;
            // 
            // txtDensityExpCoef
            // 
            this.txtDensityExpCoef.AcceptsReturn = false;
            this.txtDensityExpCoef.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDensityExpCoef.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDensityExpCoef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDensityExpCoef.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDensityExpCoef.AutoSize = true;
            this.txtDensityExpCoef.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDensityExpCoef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDensityExpCoef.CaptionLabel = "Density Exp.Coef.";
            this.txtDensityExpCoef.CaptionUnit = "";
            this.txtDensityExpCoef.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDensityExpCoef.CycleTimeText = 0;
            this.txtDensityExpCoef.CycleTimeUnit = 0;
            this.txtDensityExpCoef.HideSelection = true;
            this.txtDensityExpCoef.LabelTextId = "Density Exp.Coef.";
            this.txtDensityExpCoef.LeftLabel = 0;
            this.txtDensityExpCoef.LeftText = 210;
            this.txtDensityExpCoef.LeftUnit = 316;
            this.txtDensityExpCoef.Lines = new string[0];
            this.txtDensityExpCoef.Location = new System.Drawing.Point(3, 30);
            this.txtDensityExpCoef.MaxLength = 32767;
            this.txtDensityExpCoef.MaxLimt = "";
            this.txtDensityExpCoef.MinLimt = "";
            this.txtDensityExpCoef.Multiline = false;
            this.txtDensityExpCoef.Name = "txtDensityExpCoef";
            this.txtDensityExpCoef.ObjectNameDispVal = "";
            this.txtDensityExpCoef.ObjectNameText = "MVMeasurement_densityExpandBeta2";
            this.txtDensityExpCoef.ObjectNameUnit = "";
            this.txtDensityExpCoef.PasswordChar = '\0';
            this.txtDensityExpCoef.ReadOnly = false;
            this.txtDensityExpCoef.RegisterStatusText = false;
            this.txtDensityExpCoef.RegisterStatusUnit = false;
            this.txtDensityExpCoef.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDensityExpCoef.SetIcon = ParameterIcon.None;
            this.txtDensityExpCoef.SetPrecision = 4;
            this.txtDensityExpCoef.ShowIcon = true;
            this.txtDensityExpCoef.Size = new System.Drawing.Size(356, 20);
            this.txtDensityExpCoef.SuppressResize = true;
            this.txtDensityExpCoef.TabIndex = 4;
            this.txtDensityExpCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDensityExpCoef.TextWidth = 100;
            this.txtDensityExpCoef.ToolTipIcon = null;
            this.txtDensityExpCoef.ToolTipText = "0...1000";
            this.txtDensityExpCoef.UnitTextId = "";
            this.txtDensityExpCoef.UseSystemPasswordChar = false;
            this.txtDensityExpCoef.VisibleLabel = true;
            this.txtDensityExpCoef.VisibleUnit = true;
            this.txtDensityExpCoef.WidthLabel = 180;
            this.txtDensityExpCoef.WidthUnit = 40;
            this.txtDensityExpCoef.WordWrap = true;
            // 
            // txtVolumeExpCoef
            // 
            this.txtVolumeExpCoef.AcceptsReturn = false;
            this.txtVolumeExpCoef.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVolumeExpCoef.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVolumeExpCoef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtVolumeExpCoef.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtVolumeExpCoef.AutoSize = true;
            this.txtVolumeExpCoef.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtVolumeExpCoef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtVolumeExpCoef.CaptionLabel = "Volume Exp.Coef.";
            this.txtVolumeExpCoef.CaptionUnit = "";
            this.txtVolumeExpCoef.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtVolumeExpCoef.CycleTimeText = 0;
            this.txtVolumeExpCoef.CycleTimeUnit = 0;
            this.txtVolumeExpCoef.HideSelection = true;
            this.txtVolumeExpCoef.LabelTextId = "Volume Exp.Coef.";
            this.txtVolumeExpCoef.LeftLabel = 0;
            this.txtVolumeExpCoef.LeftText = 210;
            this.txtVolumeExpCoef.LeftUnit = 316;
            this.txtVolumeExpCoef.Lines = new string[0];
            this.txtVolumeExpCoef.Location = new System.Drawing.Point(482, 3);
            this.txtVolumeExpCoef.MaxLength = 32767;
            this.txtVolumeExpCoef.MaxLimt = "";
            this.txtVolumeExpCoef.MinLimt = "";
            this.txtVolumeExpCoef.Multiline = false;
            this.txtVolumeExpCoef.Name = "txtVolumeExpCoef";
            this.txtVolumeExpCoef.ObjectNameDispVal = "";
            this.txtVolumeExpCoef.ObjectNameText = "MVMeasurement_volumeExpandBeta1";
            this.txtVolumeExpCoef.ObjectNameUnit = "";
            this.txtVolumeExpCoef.PasswordChar = '\0';
            this.txtVolumeExpCoef.ReadOnly = false;
            this.txtVolumeExpCoef.RegisterStatusText = false;
            this.txtVolumeExpCoef.RegisterStatusUnit = false;
            this.txtVolumeExpCoef.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVolumeExpCoef.SetIcon = ParameterIcon.None;
            this.txtVolumeExpCoef.SetPrecision = 4;
            this.txtVolumeExpCoef.ShowIcon = true;
            this.txtVolumeExpCoef.Size = new System.Drawing.Size(357, 20);
            this.txtVolumeExpCoef.SuppressResize = true;
            this.txtVolumeExpCoef.TabIndex = 23;
            this.txtVolumeExpCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtVolumeExpCoef.TextWidth = 100;
            this.txtVolumeExpCoef.ToolTipIcon = null;
            this.txtVolumeExpCoef.ToolTipText = "Dynamic Viscosity";
            this.txtVolumeExpCoef.UnitTextId = "";
            this.txtVolumeExpCoef.UseSystemPasswordChar = false;
            this.txtVolumeExpCoef.VisibleLabel = true;
            this.txtVolumeExpCoef.VisibleUnit = true;
            this.txtVolumeExpCoef.WidthLabel = 180;
            this.txtVolumeExpCoef.WidthUnit = 40;
            this.txtVolumeExpCoef.WordWrap = true;
            // 
            // cmbMediumType
            // 
            this.cmbMediumType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMediumType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMediumType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMediumType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMediumType.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMediumType.CaptionLabel = "Medium Type";
            this.cmbMediumType.CaptionUnit = null;
            this.cmbMediumType.ComboWidth = 360;
            this.cmbMediumType.CycleTimeCombo = 0;
            this.cmbMediumType.DataSource = null;
            this.cmbMediumType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMediumType.DropDownHeight = 106;
            this.cmbMediumType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMediumType.DropDownWidth = 100;
            this.cmbMediumType.Editable = true;
            this.cmbMediumType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMediumType.FormatInfo = null;
            this.cmbMediumType.FormattingEnabled = true;
            this.cmbMediumType.IntegralHeight = true;
            this.cmbMediumType.ItemHeight = 13;
            this.cmbMediumType.LabelTextId = "DTM_PARAM_MEDIUMTYPE";
            this.cmbMediumType.LeftCombo = 210;
            this.cmbMediumType.LeftLabel = 0;
            this.cmbMediumType.LeftUnit = 576;
            this.cmbMediumType.Location = new System.Drawing.Point(11, 20);
            this.cmbMediumType.MaxDropDownItems = 8;
            this.cmbMediumType.MaxLength = 0;
            this.cmbMediumType.Name = "cmbMediumType";
            this.cmbMediumType.ObjectNameCombo = "SVMeasurement_MediumType";
            this.cmbMediumType.ObjectNameUnit = "";
            this.cmbMediumType.RegisterStatusCombo = false;
            this.cmbMediumType.RegisterStatusUnit = false;
            this.cmbMediumType.SelectedIndex = -1;
            this.cmbMediumType.SelectedItem = null;
            this.cmbMediumType.SelectedValue = null;
            this.cmbMediumType.SetIcon = ComboParameterIcon.None;
            this.cmbMediumType.ShowIcon = true;
            this.cmbMediumType.Size = new System.Drawing.Size(570, 21);
            this.cmbMediumType.Sorted = false;
            this.cmbMediumType.SuppressResize = true;
            this.cmbMediumType.TabIndex = 0;
            this.cmbMediumType.ToolTipIcon = null;
            this.cmbMediumType.ToolTipText = "";
            this.cmbMediumType.UnitTextId = "";
            this.cmbMediumType.VisibleLabel = true;
            this.cmbMediumType.VisibleUnit = false;
            this.cmbMediumType.WidthLabel = 180;
            this.cmbMediumType.WidthUnit = 53;
            // 
            // DeviceSetupEasySetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpPlantCustomize);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Controls.Add(this.grpUnits);
            this.Name = "DeviceSetupEasySetup";
            this.Size = new System.Drawing.Size(1053, 720);
            this.Tag = "DeviceSetup";
            this.grpUnits.ResumeLayout(false);
            this.grpPlantCustomize.ResumeLayout(false);
            this.grpPlantCustomize.PerformLayout();
            this.grpCompensationSetting.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
    #endregion classes
}
