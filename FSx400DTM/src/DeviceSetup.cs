/*
 * A WinForms user control that mirrors a set of device parameters and lays out plant-customization
 * inputs to match them. The host must first set AlwaysView and then call SetAppletItemManagRef,
 * which builds the item collection and registers the parameters. After that, NotifyChanged caches
 * each changed value in a uint field and marshals a rebuild onto the UI thread. SetRules then
 * clears the table layout and refills it from those cached fields. Auto-zero status changes can
 * raise result message boxes, and Destroy detaches the units-change handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

using FSx400SAV;

namespace FSx400DTM
{
	public partial class DeviceSetup : System.Windows.Forms.UserControl, IView, IResource
    {
        #region " Private Declaration Section "

        /// <summary>
        /// Stays null until the AlwaysView setter runs. SetAppletItemManagRef, Destroy and the
        /// auto-zero branch of NotifyChanged dereference it, so the setter has to run before any of
        /// them.
        /// </summary>
        private IAlwaysView _alwaysView = null;
        /// <summary>
        /// Cached medium type from the last notification. SetRules passes it to every layout
        /// method, so it alone picks which control set is shown.
        /// </summary>
        private uint _svMeasurementMediumType = 0;
        /// <summary>
        /// Cached gas density selection. In gas mode, 0 puts txtRefDensity in row 2 and 1 puts
        /// txtDensity there; any other value leaves that cell empty.
        /// </summary>
        private uint _mVMeasurementgasDensitySelection = 0;
        /// <summary>
        /// Cached liquid correction selection. It is compared with dtTypeLiquidCorrection members
        /// to choose the liquid-mode controls in rows 1 and 2.
        /// </summary>
        private uint _mVMeasurementliquidCorrection = 0;
        /// <summary>
        /// Created in SetAppletItemManagRef. NotifyChanged reads from it and SetSteamComputation
        /// writes through it, so both need that call to have happened first.
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// Cached steam type. It is consumed only by SetSteamComputation, not by the layout code.
        /// </summary>
        private uint _mVMeasurementsteamType;
        /// <summary>
        /// Cached value that, when equal to 1, adds txt2ndTemperature to row 3 of the steam layout.
        /// </summary>
        private uint _mVMeasurementSteamPwrrFR;
        private IAppletItemManager _objAppItemManager;
        private Dlg _objDlg;
        /// <summary>
        /// Last auto-zero status read in NotifyChanged. DisplayMessage switches on it.
        /// </summary>
        private uint _elettronicServicesAutozeroStatus;
        /// <summary>
        /// LCID 1033 is en-US. Most values in NotifyChanged are parsed with this fixed culture,
        /// while the auto-zero status uses the frame's current culture instead.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);
        /// <summary>
        /// Gates DisplayMessage: no status message is shown while this is false. It is reset only
        /// when a status of 0 is handled.
        /// </summary>
        bool isbuttonpressed = false;

        #endregion

        #region " Controls "

        private System.Windows.Forms.GroupBox grpPlantCustomize;
        private DTGLblCmbUnit cmbMediumType;
        private DTGLblCmbUnit cmbWaterSteamType;
        private DTGLabelTextUnit txtDensityExpCoef;
        private DTGLabelTextUnit txtSpecHeatCapacity;
        private DTGLabelTextUnit txtDensity;
        private DTGLblCmbUnit cmbGasStdMode;
        private DTGLblCmbUnit cmbGasDensitySelec;
        private DTGLblCmbUnit cmbDensitySelection;
        private DTGLblCmbUnit cmbEnergyCalcMethod;
        private DTGLabelTextUnit txtDynamicViscosity;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DTGLblCmbUnit cmbLiquidMassCorr;
        private DTGLblCmbUnit cmbGasRefConditions;
        private DTGLabelTextUnit txtRefTemperature;
        private DTGLabelTextUnit txtRefDensity;
        private DTGLabelTextUnit txtGasEnergyDensity;
        private DTGLabelTextUnit txtVolumeExpCoef;
        private System.Windows.Forms.GroupBox grpSensor;
        private System.Windows.Forms.GroupBox grpTransmitter;
        private System.Windows.Forms.GroupBox grpUnits;
        private DTGLabelTextUnit txtSensorLocationTag;
        private DTGLabelTextUnit txtSensorTAG;
        private DTGLabelTextUnit txtQMaxDN;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DTGLblCmbUnit cmbUnitQn;
        private DTGLblCmbUnit cmbUnitPressure;
        private DTGLblCmbUnit cmbUnitTemperature;
        private DTGLblCmbUnit cmbUnitDensity;
        private DTGLblCmbUnit cmbUnitQpower;
        private DTGLblCmbUnit cmbUnitQm;
        private DTGLblCmbUnit cmbUnitQv;
        private System.Windows.Forms.GroupBox grpCompensationSetting;
        private DTGLabelTextUnit txtGasContent;
        private DTGLabelTextUnit txtPressurea;
        private DTGLabelTextUnit txt2ndTemperature;
        private DTGLabelTextUnit txtTemperature;
        private System.Windows.Forms.GroupBox grpDamping;
        private DTGLabelTextUnit txtlowflow;
        private DTGLabelTextUnit txtDampingQpower;
        private DTGLabelTextUnit txtDampingQv;
        private DTGLabelTextUnit txtDampingQn;
        private DTGLabelTextUnit txtDampingQm;
        private DTGLabelTextUnit txtDampingQvp;
        private DTGLabelTextUnit txtDampingQnp;
        private DTGLabelTextUnit txtTemperatureDampingtime;
        private System.Windows.Forms.GroupBox grpFieldOptimization;
        private DTGLabelTextUnit txtSNRThreshHoldSetValue1;
        private System.Windows.Forms.Button btnManualAdjust1tnAutoZero;
        private DTGLabelTextUnit txtLowFlowThreshold;
        private DTGLblCmbUnit cmbAutoZeroStatus;
        private DTGLabel dtgLabel1;
        private DTGLabel dtgLabel6;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region " Contructor "

        /// <summary>
        /// Runs InitializeComponent first so that the combo widths and size set afterwards override
        /// the designer values rather than being overwritten by them.
        /// </summary>
        public DeviceSetup()
        {
            InitializeComponent();
            cmbGasRefConditions.ComboWidth = 200;
            cmbGasStdMode.ComboWidth = 200;
            cmbGasDensitySelec.ComboWidth = 200;
            cmbDensitySelection.ComboWidth = 200;
            cmbWaterSteamType.Size = new System.Drawing.Size(472, 21);
            cmbWaterSteamType.ComboWidth = 200;
            cmbMediumType.ComboWidth = 200;
            cmbEnergyCalcMethod.ComboWidth = 200;
            cmbLiquidMassCorr.ComboWidth = 200;
        }

        /// <summary>
        /// Write-only. It must be assigned before SetAppletItemManagRef, which subscribes to
        /// OnAutoZeroComplete on this object.
        /// </summary>
        public IAlwaysView AlwaysView { set { _alwaysView = value; } }

        #endregion

        #region " Destroy "

        /// <summary>
        /// Removing the handler with a new delegate instance still works, because C# delegate
        /// removal matches on target and method.
        /// </summary>
        public ViewResult Destroy()
        {
            _alwaysView.OnValuesUpdatedAfterUnitIsChanged -= new EventHandler<UnitsChangeEventArgs>(_objAlwaysView_OnValuesUpdatedAfterUnitIsChanged);
            return ViewResult.Ok;
        }
        #endregion

        #region " Hide "

        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        #endregion

        #region " Notify Changes "

        /// <summary>
        /// Looks up the changed item by handle and ignores unknown or unnamed items. Each known
        /// name re-reads its current value into the matching field and then refreshes the UI. Every
        /// path returns Ok, including parse failures, which would throw out of Convert instead.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objDTGSVItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            if (objDTGSVItem == null || objDTGSVItem.ItemName == null)
                return ViewResult.Ok;

            switch (objDTGSVItem.ItemName)
            {
                case "SVMeasurement_MediumType":
                    {
                        _svMeasurementMediumType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("SVMeasurement_MediumType"), ObjCurrentCulture.NumberFormat);
                        // Notifications can arrive off the UI thread, so the rebuild is posted
                        // with BeginInvoke and the method returns without waiting. The inner break
                        // only leaves the case block early.
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(SetRules));
                            break;
                        }
                        SetRules();
                    }
                    break;
                case "ElettronicServices_autozeroStatus":
                    // Parsed with CurrentFrameCulture rather than ObjCurrentCulture.
                    _elettronicServicesAutozeroStatus = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("ElettronicServices_autozeroStatus"), _alwaysView.CurrentFrameCulture.NumberFormat);
                    // If bit 3 of lStateInfo is set, the status is stored but no message is shown.
                    // For example, a state of 0x0C skips the message, while 0x04 continues.
                    if ((lStateInfo & 0x8) == 8) break;
                    if (this.InvokeRequired)
                    {
                        // Unlike the other cases, EndInvoke blocks the calling thread until
                        // DisplayMessage has finished on the UI thread, which includes waiting for
                        // any message box to be dismissed.
                        this.EndInvoke(this.BeginInvoke(new MethodInvoker(DisplayMessage)));
                    }
                    else
                    {
                        DisplayMessage();
                    }
                    break;
                
                case "MVMeasurement_liquidCorrection":
                    {
                        _mVMeasurementliquidCorrection = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_liquidCorrection"), ObjCurrentCulture.NumberFormat);
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(SetRules));
                            break;
                        }
                        SetRules();
                    }
                    break;
                case "MVMeasurement_steamType":
                    {
                        // The steam type feeds only SetSteamComputation, so a steam type change
                        // writes object limits without rebuilding the layout.
                        _mVMeasurementsteamType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_steamType"), ObjCurrentCulture.NumberFormat);
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(SetSteamComputation));
                            break;
                        }
                        SetSteamComputation();
                    }
                    break;
                case "MVMeasurement_SteamPwrrFR":
                    {
                        _mVMeasurementSteamPwrrFR = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_SteamPwrrFR"), ObjCurrentCulture.NumberFormat);
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(SetRules));
                            break;
                        }
                        SetRules();
                    }
                    break;

                case "MVMeasurement_gasDensitySelection":
                    {
                        _mVMeasurementgasDensitySelection = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_gasDensitySelection"), ObjCurrentCulture.NumberFormat);
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(SetRules));
                            break;
                        }
                        SetRules();
                    }                       
                    break;

            }
            return ViewResult.Ok;
        }

        #endregion

        #region " Cyclic Read/Write "

        /// <summary>
        /// Unregisters before registering so that repeated calls leave a single registration. Any
        /// exception from either call is swallowed, so a failure leaves the combo unregistered
        /// without any report.
        /// </summary>
        internal void RegisterCyclicReadValues()
        {
            try
            {
                cmbAutoZeroStatus.UnRegister();
                cmbAutoZeroStatus.Register(_objAppItemManager, this);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Exceptions are swallowed here too, so calling this when nothing is registered is
        /// harmless to the caller.
        /// </summary>
        internal void UnRegisterCyclicReadValues()
        {
            try
            {
                cmbAutoZeroStatus.UnRegister();
            }
            catch (Exception)
            {
                
            }
        }

        #endregion

        #region " Methods "
        #region " Message  "

        /// <summary>
        /// Shows a result only when isbuttonpressed is true. Status 0 reports success and clears
        /// the flag. Statuses 2 and 3 report failure or not started but keep the flag set, so a
        /// later status still produces a message. Any other status value shows nothing.
        /// </summary>
        private void DisplayMessage()
        {
            if (isbuttonpressed)
            {
                switch (_elettronicServicesAutozeroStatus)
                {
                    case 0:
                        isbuttonpressed = false;
                        _objDlg.DTGMessageBox("System Zero Adjust completed without errors", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                                 0, "", "", 0);
                        break;

                    case 2:
                        _objDlg.DTGMessageBox("System Zero Adjust failed. Calculated value is out of range", MessageBoxButtons.OK,
                                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                                0, "", "", 0);
                        break;

                    case 3:
                        _objDlg.DTGMessageBox("System Zero Adjust not started", MessageBoxButtons.OK,
                                               MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                               0, "", "", 0);
                        break;
                }
            }
        }

        #endregion
        /// <summary>
        /// Builds a four-entry limit array and writes it to the actual density selection limit
        /// item. C# arrays start zeroed, so steam types 0 and 2 send [255, 255, 0, 0] and type 1
        /// sends [255, 255, 255, 255]. Any other steam type writes nothing, leaving the previous
        /// limits in place.
        /// </summary>
        private void SetSteamComputation()
        {
            int[] pLimitRange = new int[4];
            switch (_mVMeasurementsteamType)
            {
                case 0:
                    pLimitRange[0] = 0xFF;
                    pLimitRange[1] = 0xFF;
                    _objDtgItems.PutItemValue("&&ObjectLimit&&Coordinator_actualDensitySelection", pLimitRange);
                    break;
                case 1:
                    pLimitRange[0] = 0xFF;
                    pLimitRange[1] = 0xFF;
                    pLimitRange[2] = 0xFF;
                    pLimitRange[3] = 0xFF;
                    _objDtgItems.PutItemValue("&&ObjectLimit&&Coordinator_actualDensitySelection", pLimitRange);
                    break;
                case 2:
                    pLimitRange[0] = 0xFF;
                    pLimitRange[1] = 0xFF;
                    _objDtgItems.PutItemValue("&&ObjectLimit&&Coordinator_actualDensitySelection", pLimitRange);
                    break;
            }
        }

        #endregion

        #region " SetAppletItemManagRef "

        /// <summary>
        /// Must run after AlwaysView is set and before any NotifyChanged call. It creates the item
        /// collection, registers each parameter, and subscribes to auto-zero completion. A failed
        /// registration is only logged and does not stop later registrations or change the Ok
        /// result. Only the auto-zero status is registered with true as the third argument.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppItemManager = clsAppletItemManager;
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _objDlg = Dlg.GetInstance;

            //Medium Type
            if (_objDtgItems.Register(DataTypeId.Uint16, "SVMeasurement_MediumType", false, DTGSVItemType.SVD) == null)
                DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object Coordinator_operatingMode");

            //Medium Correction Selection
            if (_objDtgItems.Register(DataTypeId.Uint16, "MVMeasurement_liquidCorrection", false, DTGSVItemType.SVD) == null)
                DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object MVMeasurement_LiquidCorrection");
            //Gas Density Selection
            if (_objDtgItems.Register(DataTypeId.Uint16, "MVMeasurement_gasDensitySelection", false, DTGSVItemType.SVD) == null)
                DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object MVMeasurement_gasDensitySelection");

            //Actual Density Selection
            if (_objDtgItems.Register(DataTypeId.ObjectLimits, "&&ObjectLimit&&Coordinator_actualDensitySelection", false, DTGSVItemType.SVD) == null)
                DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object Coordinator_actualDensitySelection");

            //Steam Type
            if (_objDtgItems.Register(DataTypeId.Uint16, "MVMeasurement_steamType", false, DTGSVItemType.SVD) == null)
                DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object MVMeasurement_steamType");

            //Steam Pwr or FR
            if (_objDtgItems.Register(DataTypeId.Uint16, "MVMeasurement_SteamPwrrFR", false, DTGSVItemType.SVD) == null)
                DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object MVMeasurement_SteamPwrrFR");
            // Registered like the other items and logged the same way on failure; nothing else
            // here reads or writes it.
            if (_objDtgItems.Register(DataTypeId.Binary, "DUMMY", false, DTGSVItemType.SVD) == null)
                DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object DUMMY");
            if (_objDtgItems.Register(DataTypeId.Uint16, "ElettronicServices_autozeroStatus", true, DTGSVItemType.SVD) == null)
                DebugTrace.LogError("AutoZero", "Failed to Register SVD Object ElettronicServices_autozeroStatus");
            if (_objDtgItems.Register(DataTypeId.Uint16, "ElettronicServices_writeAutoZero", false, DTGSVItemType.SVD) == null)
                DebugTrace.LogError("AutoZero", "Failed to Register SVD Object ElettronicServices_writeAutoZero");
            // Calling this method more than once would subscribe the handler again each time,
            // because nothing here removes it first.
            _alwaysView.OnAutoZeroComplete += new EventHandler<System.EventArgs>(AlwaysView_OnAutoZeroComplete);
            return ViewResult.Ok;
        }

        #endregion

        #region " Show "

        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        #endregion

        #region " Add Dynamic Controls "

        /// <summary>
        /// Fills tableLayoutPanel1 as a two-column grid, with (column, row) given to each Add. It
        /// assumes SetRules has already cleared the panel; Controls.Clear removes controls without
        /// disposing them, so the same instances can be added again. A medium type outside the
        /// three cases adds nothing and leaves cmbUnitQn visibility unchanged.
        /// </summary>
        private void AddControlsToLayoutPnel(uint operatingMode)
        {
            //Normal mode
            switch (operatingMode)
            {
                case (int)eOperatingMode.eOperMode_VortexLiquid:
                    tableLayoutPanel1.Controls.Add(cmbLiquidMassCorr, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtSpecHeatCapacity, 0, 1);
                    // Row 1, column 1 holds the density expansion coefficient or the volume
                    // expansion coefficient depending on the correction, and stays empty for any
                    // other correction value.
                    if (_mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidDensityExpand)
                        tableLayoutPanel1.Controls.Add(txtDensityExpCoef, 1, 1);
                    else if (_mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidVolumeExpand)
                        tableLayoutPanel1.Controls.Add(txtVolumeExpCoef, 1, 1);
                    // Both expansion corrections use a reference density, liquidNone uses a plain
                    // density, and any other value leaves cell (0, 2) empty. Reference temperature
                    // is added regardless.
                    if (_mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidDensityExpand || _mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidVolumeExpand)
                        tableLayoutPanel1.Controls.Add(txtRefDensity, 0, 2);
                    else if (_mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidNone)
                        tableLayoutPanel1.Controls.Add(txtDensity, 0, 2);
                    
                    tableLayoutPanel1.Controls.Add(txtRefTemperature, 1, 2);
                    
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity, 0, 3);
                    tableLayoutPanel1.Controls.Add(txt2ndTemperature, 1, 3);
                    cmbUnitQn.Visible = true;
                    break;

                case (int)eOperatingMode.eOperMode_VortexGas:
                    tableLayoutPanel1.Controls.Add(cmbGasDensitySelec, 0, 0);
                    tableLayoutPanel1.Controls.Add(cmbGasRefConditions, 1, 0);
                    tableLayoutPanel1.Controls.Add(cmbGasStdMode, 0, 1);
                    tableLayoutPanel1.Controls.Add(txtGasEnergyDensity, 1, 1);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity, 0, 2);
                    if (_mVMeasurementgasDensitySelection == 0)
                        tableLayoutPanel1.Controls.Add(txtRefDensity, 1, 2);
                    else if (_mVMeasurementgasDensitySelection == 1)
                        tableLayoutPanel1.Controls.Add(txtDensity, 1, 2);
                    tableLayoutPanel1.Controls.Add(txtPressurea, 0, 3);
                    tableLayoutPanel1.Controls.Add(txtGasContent, 1, 3);
                    cmbUnitQn.Visible = true;
                    break;

                // The steam layout hides the Qn unit combo, whereas the liquid and gas layouts
                // show it.
                case (int)eOperatingMode.eOperMode_VortexSteam:
                    tableLayoutPanel1.Controls.Add(cmbWaterSteamType, 0, 0);
                    tableLayoutPanel1.Controls.Add(cmbDensitySelection, 1, 0);
                    tableLayoutPanel1.Controls.Add(cmbEnergyCalcMethod, 0, 1);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity, 1, 1);
                    tableLayoutPanel1.Controls.Add(txtDensity, 0, 2);
                    tableLayoutPanel1.Controls.Add(txtPressurea, 1, 2);
                    if (_mVMeasurementSteamPwrrFR == 1)
                        tableLayoutPanel1.Controls.Add(txt2ndTemperature, 0, 3);
                    cmbUnitQn.Visible = false;
                    break;
            }
            // Controls can be hidden while they are outside the panel, so every control just added
            // is made visible explicitly.
            foreach (Control ctrl in tableLayoutPanel1.Controls)
            {
                ctrl.Visible = true;
            }
        }

        /// <summary>
        ///  Add controls  to Damping [ QvpDampingValue , QnDampingValue , QnpDampingValue ]
        /// </summary>

        private void AddDampingControlsToLayoutPnel(uint operatingMode)
        {
            //flowConditions

            txtDampingQvp.Visible = false;
            // All three damping fields are hidden first so that switching modes never leaves a
            // stale one visible. Gas shows Qvp, Qnp and Qn; steam shows none of them; any other
            // mode, including liquid, shows only Qn.
            txtDampingQn.Visible = false;
            txtDampingQnp.Visible = false;



            if (operatingMode == (int)eOperatingMode.eOperMode_VortexGas)
            {
                //Qnp
                txtDampingQnp.Visible = true;
                //Qvp
                txtDampingQvp.Visible = true;
            }
            if (operatingMode != (int)eOperatingMode.eOperMode_VortexSteam)
                txtDampingQn.Visible = true;

        }

        /// <summary>
        /// Takes the same medium type value as the other layout methods and is called between the
        /// control and damping steps in SetRules.
        /// </summary>
        private void AddUnitControlsToLayoutPnel(uint operatingMode)
        {
            switch (operatingMode)
            {
                case 0://Liquid
                    break;
                case 1://Gas 
                    break;
                case 2://Steam sat 
                    break;
                case 3://Steam superheat HAS-0
                    break;
                case 4://RF
                    break;
                case 5://Oil 
                    break;
                case 6://TotalisatorVolume
                    break;
                case 7://TotalisatorMass
                    break;
                case 8://TotalisatorEnergy
                    break;
                case 9://Mass-Norm. Vol. Saturated Steam
                    break;
                case 10:// Natural gas
                    break;
                case 11:// Steam HAS-3
                    break;
                case 12:// Steam HAS-5
                    break;
            }

        }

        #endregion

        #region " Set Rules "
        private void SetControls()
        {
        }

        /// <summary>
        /// Rebuilds the mode-dependent view from the cached fields in a fixed order: clear the
        /// panel, add the grid controls, apply the unit and damping steps, then refresh the limit
        /// tooltips. The panel must be cleared first, or the controls from a previous mode would
        /// stay in their cells.
        /// </summary>
        private void SetRules()
        {
            tableLayoutPanel1.Controls.Clear();

            AddControlsToLayoutPnel(_svMeasurementMediumType);

            AddUnitControlsToLayoutPnel(_svMeasurementMediumType);

            AddDampingControlsToLayoutPnel(_svMeasurementMediumType);

            SetControls();

            UpdateToolTipsOnLoad();
        }

        #endregion

        #region " Units Change Event "
        /// <summary>
        /// Forwards only the name of the object whose values changed after a unit switch, so just
        /// that object's limits are re-read.
        /// </summary>
        void _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged(object sender, UnitsChangeEventArgs e)
        {
            UpdateToolTipsAfterUnitsChange(e.AffectedObjectName);
        }
        #endregion

        #region " Methods "

        /// <summary>
        /// Reads the current minimum and maximum limits by prefixing the object name with
        /// "&amp;&amp;CurrentLimitMin&amp;&amp;" and "&amp;&amp;CurrentLimitMax&amp;&amp;". It
        /// formats them with the invariant culture so the decimal separator is always a point; for
        /// example, limits 0 and 150.5 give "Min Limit : 0 ... Max Limit : 150.5". These DTMHelper
        /// reads happen for every name, including names with no case below.
        /// </summary>
        private void UpdateToolTipsAfterUnitsChange(string affectedObjectName)
        {
            string strMinRangeValue;
            string strMaxRangeValue;
            string strlimitToolTipValue;

            strMinRangeValue = DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + affectedObjectName, false).ToString(CultureInfo.InvariantCulture);
            strMaxRangeValue = DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + affectedObjectName, false).ToString(CultureInfo.InvariantCulture);
            strlimitToolTipValue = "Min Limit : " + strMinRangeValue + " ... Max Limit : " + strMaxRangeValue;

            switch (affectedObjectName)
            {
                case "MVMeasurement_refTemperatureObj_value":
                    break;

                case "Coordinator_temperaturePreset_Obj_value":
                    break;
                case "Mapper_dvTExtPresetObj_value":
                    break;
                case "Coordinator_temperatureOffsetCorrectUserObj_value":
                    {
                        // Reads the temperature unit code through DTMHelper each time this object
                        // is processed.
                        int code = DTMHelper.GetUIntObjectValue("Coordinator_temperature_UnitCode", false);
                        switch (code)
                        {
                            default:
                                break;
                        }
                        break;
                    }
                case "MVMeasurement_densigyRefObj_value":
                    break;


                case "Mapper_dvDensityPresetObj_value":
                    break;

                case "Mapper_dvPressurePresetObj_value":
                    break;

            }


        }

        /// <summary>
        /// Runs the limit read for each of the seven objects named in the switch above. It is
        /// called at the end of every SetRules rebuild.
        /// </summary>
        private void UpdateToolTipsOnLoad()
        {
            UpdateToolTipsAfterUnitsChange("MVMeasurement_refTemperatureObj_value");
            UpdateToolTipsAfterUnitsChange("Coordinator_temperaturePreset_Obj_value");
            UpdateToolTipsAfterUnitsChange("Mapper_dvTExtPresetObj_value");
            UpdateToolTipsAfterUnitsChange("Coordinator_temperatureOffsetCorrectUserObj_value");
            UpdateToolTipsAfterUnitsChange("MVMeasurement_densigyRefObj_value");
            UpdateToolTipsAfterUnitsChange("Mapper_dvDensityPresetObj_value");
            UpdateToolTipsAfterUnitsChange("Mapper_dvPressurePresetObj_value");
        }

        /// <summary>
        /// Starts the named sequence through the always-view host with true as the second argument;
        /// the RTD activation logic itself runs there.
        /// </summary>
        private void btnActivateRTD1_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteRTDPassword", true);
        }

        /// <summary>
        /// Same pattern as the RTD button, but starts the energy password sequence.
        /// </summary>
        private void btnActivateEnergyMode1_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteEnergyPassword", true);
        }

        #endregion

        /// <summary>
        /// Starts the operating-mode write sequence on the host. Any resulting change to the medium
        /// type comes back through NotifyChanged, which rebuilds the layout.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteOperatingModeValue", true);
        }

    }

}
