/*
 * SimulationView is a WinForms control used as a view for device simulation settings.
 * SetAppletItemManagRef builds a DTGSVItems collection for a view handle, registers named items
 * with it, and then sets tooltips that show the allowed input limits. NotifyChanged is called with
 * an item handle; for the simulation mode or digital output mode it stores the new value as an
 * unsigned integer and runs SetRules on the UI thread. SetRules hides the inputs in the simulation
 * group and shows the one that matches the simulation mode. NotifyChanged and SwitchOffSimulation
 * both use the collection, so SetAppletItemManagRef must be called before either of them.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;
using System.Globalization;


namespace FSx400DTM
{
    public partial class SimulationView : UserControl, IView
    {

        FSx400SAV.IAlwaysView _alwaysView;
        /// <summary>
        /// Last digital output mode read in NotifyChanged.
        /// </summary>
        uint _digitalOutputMode;
        DTGSVItems _objDtgItems;
        /// <summary>
        /// Last simulation mode read in NotifyChanged; SetRules uses it to pick which input to
        /// show.
        /// </summary>
        uint _simulationMode;
        /// <summary>
        /// LCID 1033 is en-US, so converting device values gives the same result whatever the
        /// machine's regional settings are.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);

        public SimulationView()
        {
            InitializeComponent();

        }

        public FSx400SAV.IAlwaysView AlwaysView
        {
            set
            {
                this._alwaysView = value;
            }
        }

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {   
            // Looks up the item by the handle it was registered under; an unknown handle or an
            // unnamed item is ignored and still returns OK.
            DTGSVItem item = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            if (item == null || item.ItemName == null) return ViewResult.OK;

            switch (item.ItemName)
            {
                case "Coordinator_simulationMode":
                    // The field is set before SetRules runs so that SetRules lays out the controls
                    // for the new mode.
                    _simulationMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("Coordinator_simulationMode"), this.ObjCurrentCulture.NumberFormat);
                    // The notification may arrive on a thread other than the UI thread;
                    // BeginInvoke queues SetRules on the UI thread without blocking the caller.
                    if (this.InvokeRequired)
                        BeginInvoke(new MethodInvoker(this.SetRules));
                    else
                        SetRules();
                    break;

                // These registered items are accepted without any action.
                case "SVMeasurement_QvMaxDN":
                case "MVMeasurement_QmMaxDNObj_value":
                    break;

                case "DigitalOutput_outputMode":
                    // Stored like the simulation mode, and SetRules runs again so the layout is
                    // rebuilt after the change.
                    _digitalOutputMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("DigitalOutput_outputMode"), this.ObjCurrentCulture.NumberFormat);
                    if (this.InvokeRequired)
                        BeginInvoke(new MethodInvoker(this.SetRules));
                    else
                        SetRules();
                    break;
            }
            return ViewResult.OK;
        }
        private void UpdateToolTips()
        {
            UpdateToolTipsFor("MVMeasurement_QmPerSim");
            UpdateToolTipsFor("SVMeasurement_QvPerSim");
            UpdateToolTipsFor("DigitalOutput_simuFrequency");
            UpdateToolTipsFor("Coordinator_frequency_SimObj_value");
            UpdateToolTipsFor("Coordinator_temperatureSim_Obj_value");
            UpdateToolTipsFor("DigitalOutput_simuPulsesNum");
            UpdateToolTipsFor("MVMeasurement_QmSimObj_value");
            UpdateToolTipsFor("SVMeasurement_QvSimObj_value");

        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Each Register result is checked for null and a failure is only logged, so one failed
            // item does not stop the others and the method still returns OK. The two mode items
            // are registered as 16-bit unsigned values and the two maximum items as floats.
            this._objDtgItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
            if(_objDtgItems.Register(DataTypeId.dtUint16, "Coordinator_simulationMode", false, DTGSVItemType.SVDD) == null)
                DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object Coordinator_simulationMode");
            if (_objDtgItems.Register(DataTypeId.dtUint16, "DigitalOutput_outputMode", false, DTGSVItemType.SVDD) == null)
                DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object DigitalOutput_outputMode");
            if (_objDtgItems.Register(DataTypeId.dtFloat, "SVMeasurement_QvMaxDN", true, DTGSVItemType.SVDD) == null)
                DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object SVMeasurement_QvMaxDN");
            if (_objDtgItems.Register(DataTypeId.dtFloat, "MVMeasurement_QmMaxDNObj_value", true, DTGSVItemType.SVDD) == null)
                DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object MVMeasurement_QmMaxDNObj_value");
            if (_objDtgItems.Register(DataTypeId.dtFloat, "DUMMY", false, DTGSVItemType.SVDD) == null)
                DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object DUMMY");
            // Tooltips are set after registration because two of the cases in UpdateToolTipsFor
            // read registered items; they are set on the UI thread like SetRules.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(UpdateToolTips));
            else
                UpdateToolTips();
            return ViewResult.OK;
        }

        

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        void SetRules()
        {
            // Every child except the mode combo box and the panel named tableLayoutPanel2 is
            // hidden first, so at most one input is visible once the switch has run.
            foreach (System.Windows.Forms.Control grpControls in grpSimu1.Controls)
            {
                if (grpControls.Name != cmbSImulationMode1.Name && grpControls.Name !="tableLayoutPanel2")
                    grpControls.Visible = false;
            }
            AddControlsToLayoutPnel(_simulationMode);

            // For example, mode 2 shows only txtMassFlow1 next to the kept controls. Mode 0, which
            // SwitchOffSimulation writes, and any value above 7 fall to default, where every input
            // stays hidden.
            switch (_simulationMode)
            {
                case 1:
                    this.txtVolumeFlow1.Visible = true;
                    break;

                case 2:
                    this.txtMassFlow1.Visible = true;
                    break;

                case 3:
                    this.txtMediumTemperature1.Visible = true;
                    break;

                case 4:
                    this.txtFreqonDO1.Visible = true;
                    break;

                case 5:
                    this.cmbLogiconDO1.Visible = true;
                    break;

                case 6:
                    this.txtPulseonDO1.Visible = true;
                    break;



                case 7:
                    this.txtSensorFreq1.Visible = true;
                    break;


                default:
                    foreach (Control grpControls in grpSimu1.Controls)
                    {
                        if (grpControls.Name != cmbSImulationMode1.Name && grpControls.Name != "tableLayoutPanel2")
                            grpControls.Visible = false;
                    }
                    break;
            }
        }

        void AddControlsToLayoutPnel(uint coordinatorSimulationMode)
        {
        }

        internal void SwitchOffSimulation()
        {
            // Writes 0 to the device's simulation mode; in SetRules, 0 means that no simulation
            // input is shown.
            _objDtgItems.PutItemValue("Coordinator_simulationMode", 0);
        }


        /// <summary>
        /// Sets fixed limit tooltips; for example, the digital output frequency reads 0.25 Hz to
        /// 10000 Hz. The numbers are formatted with the thread's current culture, not
        /// ObjCurrentCulture.
        /// </summary>
        private void UpdateToolTipsFor(string objectName)
        {
            switch (objectName)
            { 
                case "MVMeasurement_QmPerSim":
                {                    
                    this.txtMassFlowPerc.ToolTipText = "Min Limit : " + 0.0 + " ... Max Limit : " + 120.0;
                    break;
                }

                case "SVMeasurement_QvPerSim":
                {                    
                    this.txtVolumeFlow1Perc.ToolTipText = "Min Limit : " + 0.0 + " ... Max Limit : " + 120.0;
                    break;
                }

                case "DigitalOutput_simuFrequency":
                {
                    this.txtFreqonDO1.ToolTipText = "Min Limit : " + 0.25 + " Hz ... Max Limit : " + 10000.0 + " Hz";
                    break;
                }

                case "Coordinator_frequency_SimObj_value":
                {       
                    this.txtSensorFreq1.ToolTipText = "Min Limit : " + 0.0 + " ... Max Limit : " + 3000.0;
                    break;
                }

                // The temperature input gets no tooltip.
                case "Coordinator_temperatureSim_Obj_value":
                {
                    break;
                }

                case "DigitalOutput_simuPulsesNum":
                {                    
                    this.txtPulseonDO1.ToolTipText = "Min Limit : " + 0 + " ... Max Limit : " + 10000;
                    break;
                }

                case "MVMeasurement_QmSimObj_value":
                {
                    // Reads the current maximum with the extra true argument and converts it to
                    // double with the current culture's number format.
                    double massMaxDN = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("MVMeasurement_QmMaxDNObj_value", true));
                    break;
                }
                case "SVMeasurement_QvSimObj_value":
                {
                    double volumeMaxDN = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("SVMeasurement_QvMaxDN", true));
                    break;
                }
            }
        }
    }
}
