using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;

namespace FSx400DTM
{
    /// <summary>
    /// The Factory Setup page of the Extras view: service, RTD and energy-mode passwords, run
    /// hours, factory defaults and the front-end (FE) parameters. Its values are bound through
    /// the Extras view's item handler; the buttons start the device's sequences.
    /// </summary>
    public partial class Factorysetup
    {
        #region Fields

        /// <summary>
        /// The always view; Extras sets it before it registers this page.
        /// </summary>
        private IAlwaysView _alwaysView;

        /// <summary>
        /// The items of this page, made in SetAppletItemManagRef.
        /// </summary>
        private DTGSVItems _objDtgItems;

        #endregion

        #region Controls

        private GroupBox grpFactorysetup1;
        private DTGLabelTextUnit txtServiceCode1;
        private Button btnValidatePassword1;
        private GroupBox grpGeneral1;
        private DTGLblCmbUnit cmbKLinearization1;
        private DTGLblCmbUnit kSet;
        private GroupBox grpFunctionActivate1;
        private Button btnEnergyMode;
        private DTGLabelTextUnit txtInternalRTDPassword;
        private Button btnRTD;
        private DTGLabelTextUnit txtInternalEnergyModeEnablePassword1;
        private GroupBox grpChangeTransmitterDetails1;
        private DTGLabelTextUnit transmitterRunHours;
        private DTGLabelTextUnit transmitterMaintenanceCycle;
        private Button btnTransmitterResetRunHours;
        private GroupBox grpChangeSensorDetails1;
        private DTGLblCmbUnit dtgLblCmbUnit1;
        private DTGLblCmbUnit cmbMeterSize4;
        private DTGLabelTextUnit txtQMaxDN5;
        private DTGLblCmbUnit cmbMeterSize5;
        private DTGLblCmbUnit rtdConnection;
        private DTGLabelTextUnit maxTemp;
        private Button btnResetRunHours;
        private DTGLabelTextUnit runHours;
        private DTGLabelTextUnit maintenanceCycle;
        private DTGLabelTextUnit txtsnr;
        private DTGLabelTextUnit snrThreshold;
        private DTGLblCmbUnit autoCheckEN;
        private DTGLabelTextUnit autoCheckRange;
        private DTGLabelTextUnit sigAmplitude;
        private DTGLabelTextUnit vbrAmplitude;
        private DTGLabelTextUnit fftMagnitude;
        private DTGLblCmbUnit calibrationStatus;
        private GroupBox grpLiquid1;
        private DTGLabelTextUnit txtKAverage1;
        private DTGLabelTextUnit txtFrequency11;
        private DTGLabelTextUnit txtFrequency21;
        private DTGLabelTextUnit txtFrequency31;
        private DTGLabelTextUnit txtFrequency41;
        private DTGLabelTextUnit txtFrequency51;
        private DTGLabelTextUnit txtKFactor11;
        private DTGLabelTextUnit txtKFactor21;
        private DTGLabelTextUnit txtFrequency61;
        private DTGLabelTextUnit txtKFactor31;
        private DTGLabelTextUnit txtKFactor41;
        private DTGLabelTextUnit txtFrequency71;
        private DTGLabelTextUnit txtKFactor51;
        private DTGLabelTextUnit txtKFactor61;
        private DTGLabelTextUnit txtFrequency81;
        private DTGLabelTextUnit txtKFactor71;
        private DTGLabelTextUnit txtKFactor81;
        private GroupBox grpGasSteam1;
        private DTGLabelTextUnit txtKAverage2;
        private DTGLabelTextUnit txtFrequency12;
        private DTGLabelTextUnit txtFrequency22;
        private DTGLabelTextUnit txtFrequency32;
        private DTGLabelTextUnit txtFrequency42;
        private DTGLabelTextUnit txtFrequency52;
        private DTGLabelTextUnit txtKFactor12;
        private DTGLabelTextUnit txtKFactor22;
        private DTGLabelTextUnit txtFrequency62;
        private DTGLabelTextUnit txtKFactor32;
        private DTGLabelTextUnit txtKFactor42;
        private DTGLabelTextUnit txtFrequency72;
        private DTGLabelTextUnit txtKFactor52;
        private DTGLabelTextUnit txtKFactor62;
        private DTGLabelTextUnit txtFrequency82;
        private DTGLabelTextUnit txtKFactor72;
        private DTGLabelTextUnit txtKFactor82;
        private GroupBox grpFactoryDefaults;
        private DTGLblCmbUnit cmbForceReplace;
        private Button btnReset;
        private Button btnSave;
        private GroupBox grpFEParameters;
        private Button btnReadParameters;
        private Button btnWriteParameters;
        private Button btnSaveAsCustDef;
        private Button btnSaveAsFactDef;
        private Button btnFEResetToCustDef;
        private Button btnResetToFactDef;
        private GroupBox grpVibrationCompensation;
        private DTGLblCmbUnit correctionOn;
        private DTGLabelTextUnit filterStep;
        private DTGLabelTextUnit numOfCoef;
        private GroupBox grpLockinAlgo;
        private DTGLabelTextUnit maxIntegrationPeriod;
        private DTGLabelTextUnit minIntegrationPeriod;
        private DTGLabelTextUnit estErrorMargin;
        private DTGLabelTextUnit accInHighSamp;
        private DTGLabelTextUnit accInMidSamp;
        private DTGLabelTextUnit accInLowSamp;
        private GroupBox grpGainControl;
        private DTGLblCmbUnit analogueGain;
        private DTGLblCmbUnit gainCtrlOn;
        private DTGLabelTextUnit gainLowThld;
        private DTGLabelTextUnit gainHighThld;
        private DTGLabelTextUnit marginInFreq;
        private DTGLabelTextUnit gainMaxShift;
        private GroupBox grpAutoZeroFunc;
        private DTGLblCmbUnit lowFlowThldOn;
        private DTGLabelTextUnit lowFlowThld;
        private DTGLabelTextUnit coefficient;
        private DTGLabelTextUnit noiseSampSize;
        private GroupBox grpFreqRange;
        private DTGLabelTextUnit staticDecimationBits;
        private DTGLabelTextUnit middleDecimationBits;
        private DTGLabelTextUnit maxFreq;
        private DTGLabelTextUnit minFreq;
        private DTGLabelTextUnit minMargin;
        private DTGLabelTextUnit maxMargin;

        #endregion

        #region Constructor

        /// <summary>
        /// Makes the page and its controls.
        /// </summary>
        public Factorysetup()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The always view through which the page starts the device's sequences.
        /// </summary>
        public IAlwaysView AlwaysView
        {
            set
            {
                _alwaysView = value;
            }
        }

        #endregion

        #region IView

        /// <summary>
        /// Nothing to release here; CleanUp does it.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// The page is shown and hidden by its host.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// The page registers no items of its own: the bound controls follow their items.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Makes the page's items, through which CleanUp unregisters the page.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }

        /// <summary>
        /// The page is shown and hidden by its host.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region Clean up

        /// <summary>
        /// Unregisters the page from the applet item manager and lets go of the always view;
        /// Extras calls it when it closes.
        /// </summary>
        internal void CleanUp()
        {
            if (_objDtgItems != null)
            {
                _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                _objDtgItems = null;
            }
            _alwaysView = null;
        }

        #endregion

        #region Passwords

        /// <summary>
        /// Writes the entered service code to the device.
        /// </summary>
        private void BtnValidatePassword1Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteServicePassword", true);
        }

        /// <summary>
        /// Writes the entered internal RTD password to the device.
        /// </summary>
        private void btnRTD_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteRTDPassword", true);
        }

        /// <summary>
        /// Writes the entered energy-mode password to the device.
        /// </summary>
        private void btnEnergyMode_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteEnergyPassword", true);
        }

        #endregion

        #region Run hours

        /// <summary>
        /// The box shows its item through the binding; nothing more to do when it loads.
        /// </summary>
        private void transmitterRunHours_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The box shows its item through the binding; nothing more to do when it loads.
        /// </summary>
        private void runHours_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the transmitter's run hours in the device.
        /// </summary>
        private void BtnTransmitterResetRunHoursClick(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ResetTransmitterRunHours", true);
        }

        /// <summary>
        /// Resets the sensor's (front end's) run hours in the device.
        /// </summary>
        private void BtnSensorResetRunHoursClick(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ResetSensorRunHours", true);
        }

        #endregion

        #region Factory defaults

        /// <summary>
        /// Saves the device's values as its factory defaults, with the force-replace choice.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("SaveAsFactoryDefault", true);
        }

        /// <summary>
        /// Resets the device to its factory defaults.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ResetToFactoryDefault", true);
        }

        #endregion

        #region FE parameters

        /// <summary>
        /// Reads the parameters of the front end.
        /// </summary>
        private void BtnFEReadParametersClick(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ReadFEParameters", true);
        }

        /// <summary>
        /// Writes the parameters to the front end.
        /// </summary>
        private void BtnFEWriteParametersClick(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteFEParameters", true);
        }

        /// <summary>
        /// Saves the front end's parameters as its customer defaults.
        /// </summary>
        private void BtnFESaveAsCustDefClick(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("SaveFEAsCustomerDefault", true);
        }

        /// <summary>
        /// Saves the front end's parameters as its factory defaults.
        /// </summary>
        private void BtnFESaveAsFactDefClick(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("SaveFEAsFactoryDefault", true);
        }

        /// <summary>
        /// Resets the front end's parameters to its customer defaults.
        /// </summary>
        private void BtnFEResetToCustDefClick(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ResetFEToCustomerDefault", true);
        }

        /// <summary>
        /// Resets the front end's parameters to its factory defaults.
        /// </summary>
        private void BtnFEResetToFactDefClick(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ResetFEToFactoryDefault", true);
        }

        #endregion
    }
}
