/*
 * Builds a flat setup report for the device and handles the auto-zero and resource parts of the
 * control. LoadvaluesforAppId appends three-column rows to a caller-supplied DataTable: section,
 * label, value. It reads each device parameter through DTMHelper and turns enum codes into display
 * text by looking the code up in an enumeration definition string, then loading the matching
 * resource text. The medium-specific rows depend partly on cached fields of the class, which must
 * be current first. The auto-zero button writes a device item and starts a sequence; on completion
 * the control shows a wait cursor for ten seconds, and CleanUp detaches that handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;

namespace FSx400DTM
{
    public partial class DeviceSetup : UserControl, IView, IResource
    {
        /// <summary>
        /// Each row is (section, label, value); section heading rows leave label and value empty,
        /// and detail rows leave the section empty. The table must have at least three columns, or
        /// adding a three-value row throws ArgumentException. dt is passed by ref, but rows are
        /// only appended to it and it is never replaced.
        /// </summary>
        internal void LoadvaluesforAppId(ref System.Data.DataTable dt)
        {
            // Holds the enumeration definition string for the next lookup. It is passed by ref to
            // FncStringValFromEnmString, so it is fetched again before every lookup, and each
            // lookup starts from a fresh definition.
            string sa = string.Empty;
            dt.Rows.Add(new[] { "Device setup", "", "" });
            dt.Rows.Add(new[] { "Sensor", "", "" });
            dt.Rows.Add(new[] { "", "Sensor TAG", DTMHelper.GetStringObjectValue("ElettronicServices_sensoTag") });
            dt.Rows.Add(new[] { "", "Sensor Location Tag", DTMHelper.GetStringObjectValue("ElettronicServices_sensorLocationTag") });
            sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QVUNITS");
            // The value and its unit text are joined with one space; for example, a QvMaxDN of 120
            // gives "120 " followed by the text for the current Qv unit code.
            dt.Rows.Add(new[] { "", "QvMaxDN", DTMHelper.GetStringObjectValue("SVMeasurement_QvMaxDN") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("SVMeasurement_QvUnitCode")))});
            dt.Rows.Add(new[] {"Transmitter", "", ""});
            dt.Rows.Add(new[] { "Units", "", "" });
            sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QVUNITS");
            // Each unit row finds its code in the enumeration fetched just before it, then shows
            // the resource text for that entry.
            dt.Rows.Add(new[] { "", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("SVMeasurement_QvUnitCode"))) });
            sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QMUNITS");
            dt.Rows.Add(new[] { "", "Unit Qm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("MVMeasurement_QmUnitCode"))) });
            sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_POWER");
            dt.Rows.Add(new[] { "", "Unit QPower", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("MVMeasurement_QpUnitCode"))) });
            sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY");
            dt.Rows.Add(new[] { "", "Unit Density", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Mapper_dvDensityUnitCode"))) });
            sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMPERATURE");
            dt.Rows.Add(new[] { "", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Mapper_dvOutletTUnitCode"))) });
            sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE");
            dt.Rows.Add(new[] { "", "Unit Pressure", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Mapper_dvPressureUnitCode"))) });
            sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QVUNITS");
            // The standard-volume unit is looked up in the same ENUM_QVUNITS table as Qv, but with
            // the QnUnitCode parameter.
            dt.Rows.Add(new[] { "", "Unit Qnv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("MVMeasurement_QnUnitCode"))) });
            dt.Rows.Add(new[] { "Damping", "", "" });
            // Damping values get "sec" with no space, through the default string conversion; a
            // value of 2 gives "2sec".
            dt.Rows.Add(new[] { "", "Damping Qv", DTMHelper.GetFloatObjectValue("SVMeasurement_QvDampingTime") + "sec" });
            dt.Rows.Add(new[] { "", "Damping Qm", DTMHelper.GetFloatObjectValue("MVMeasurement_QmDampingTime") + "sec" });
            // This section reads the medium type live, while the plant section below branches on
            // the cached _svMeasurementMediumType field.
            var imediumtype = DTMHelper.GetUIntObjectValue("SVMeasurement_MediumType");
            // Only gas adds the partial-flow damping rows. With the next check, gas shows Qvp, Qnp
            // and Qn, liquid shows only Qn, and steam shows none of the three.
            if (imediumtype == (int)eOperatingMode.eOperMode_VortexGas)
            {
                dt.Rows.Add(new[] { "", "Damping Qvp", DTMHelper.GetFloatObjectValue("MVMeasurement_QvPartialDampingTime") + "sec" });
                dt.Rows.Add(new[] { "", "Damping Qnp", DTMHelper.GetFloatObjectValue("MVMeasurement_QnPartialDampingTime") + "sec" });
            }
            if (imediumtype != (int)eOperatingMode.eOperMode_VortexSteam)
            {
                dt.Rows.Add(new[] { "", "Damping Qn", DTMHelper.GetFloatObjectValue("MVMeasurement_QnDampingTime") + "sec" });
            }
            dt.Rows.Add(new[] { "", "Damping Temperature", DTMHelper.GetFloatObjectValue("Mapper_dvInletTDampingTime") + "sec" });
            dt.Rows.Add(new[] { "", "Damping QPower", DTMHelper.GetFloatObjectValue("MVMeasurement_QpDampingTime") + "sec" });
            dt.Rows.Add(new[] { "", "Low Flow Cutoff", DTMHelper.GetFloatObjectValue("SVMeasurement_QvLowCutOff") + "%" });
            dt.Rows.Add(new[] { "Plant/Customize", "", "" });
            sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MediumType");
            // Shows the medium type fetched live; the branches below use the cached value.
            dt.Rows.Add(new[] { "", "Medium Type", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa,DTMHelper.GetUIntObjectValue("SVMeasurement_MediumType"))) });
            // These branches read the cached fields _svMeasurementMediumType,
            // _mVMeasurementliquidCorrection, _mVMeasurementgasDensitySelection and
            // _mVMeasurementSteamPwrrFR rather than fetching them here. Those fields must already
            // hold current values before this method is called. A mode other than 0, 1 or 2 adds
            // no rows to this section.
            if (_svMeasurementMediumType == (int)eOperatingMode.eOperMode_VortexLiquid)
            {
                // Liquid correction text comes from the _LIQUIDCORRECTION enumeration, looked up
                // with the live correction code.
                sa = DTMHelper.objSvItems.FncEnumFromDdm2String("_LIQUIDCORRECTION");
                dt.Rows.Add(new[] { "", "Liquid Mass Corr.", DTMHelper.ObjAlwaysView.LoadResString( DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("MVMeasurement_liquidCorrection")))});
                dt.Rows.Add(new[] { "", "Spec. Heat Capacity", DTMHelper.GetFloatObjectValue("MVMeasurement_heatCapacity") + "kJ/(kg*K)" });
                // At most one expansion-coefficient row appears. These rows use object arrays, so
                // the raw numeric value goes into the table with no unit text.
                if (_mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidDensityExpand)
                {
                    dt.Rows.Add(new object[] { "", "Density Exp.Coef.", DTMHelper.GetFloatObjectValue("MVMeasurement_densityExpandBeta2") });
                }
                else if (_mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidVolumeExpand)
                {
                    dt.Rows.Add(new object[] { "", "Volume Exp.Coef.", DTMHelper.GetFloatObjectValue("MVMeasurement_volumeExpandBeta1") });
                }
                // Density or volume expansion shows the reference density, liquidNone shows the
                // measured density, and any other correction mode shows neither row.
                if (_mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidDensityExpand || _mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidVolumeExpand)
                {
                    sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY");
                    dt.Rows.Add(new[] { "", "Ref. Density", DTMHelper.GetFloatObjectValue("MVMeasurement_densigyRefObj_value") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Mapper_dvDensityUnitCode"))) });
                }
                else if (_mVMeasurementliquidCorrection == (int)dtTypeLiquidCorrection.liquidNone)
                {
                    sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY");
                    dt.Rows.Add(new[] { "", "Density", DTMHelper.GetFloatObjectValue("Mapper_dvDensityObj_value") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Mapper_dvDensityUnitCode"))) });
                }
                sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMPERATURE");
                // The reference temperature uses the outlet temperature unit code, the same code
                // as the Units section's temperature row.
                dt.Rows.Add(new[] { "", "Ref. Temperature", DTMHelper.GetFloatObjectValue("MVMeasurement_refTemperatureObj_value") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Mapper_dvOutletTUnitCode"))) });
                dt.Rows.Add(new[] { "", "Dynamic Viscosity", DTMHelper.GetFloatObjectValue("SVMeasurement_dynViscosity") + "Pa·s" });
                sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMPERATURE");
                // Liquid always shows the second temperature; steam shows it only under the
                // condition further down.
                dt.Rows.Add(new[] { "", "2nd Temperature", DTMHelper.GetFloatObjectValue("Mapper_dvOutletTObj") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Mapper_dvOutletTUnitCode"))) });
            }
            else if (_svMeasurementMediumType == (int)eOperatingMode.eOperMode_VortexGas)
            {
                sa = DTMHelper.objSvItems.FncEnumFromDdm2String("_GAS_MASS_COMPUTATION");
                // The gas density selection label is looked up with the live parameter, but the
                // row choice below uses the cached _mVMeasurementgasDensitySelection field.
                dt.Rows.Add(new[] { "", "Gas Density Selec.", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("MVMeasurement_gasDensitySelection"))) });
                sa = DTMHelper.objSvItems.FncEnumFromDdm2String("_GAS_REF_CONDITIONS");
                dt.Rows.Add(new[] { "", "Gas Ref. Conditions", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("MVMeasurement_gasRef"))) });
                sa = DTMHelper.objSvItems.FncEnumFromDdm2String("_GAS_COMPUTATION_TYPE");
                dt.Rows.Add(new[] { "", "Gas Std. Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("MVMeasurement_gasComputeType"))) });
                dt.Rows.Add(new[] { "", "Gas Energy Density", DTMHelper.GetFloatObjectValue("MVMeasurement_calorificEnergy") + " MJ/m3" });
                dt.Rows.Add(new[] { "", "Dynamic Viscosity", DTMHelper.GetFloatObjectValue("SVMeasurement_dynViscosity") + "Pa·s" });
        
                // A cached selection of 0 adds the reference density row, 1 adds the measured
                // density row, and any other value adds neither.
                if (_mVMeasurementgasDensitySelection == 0)
                {
                    sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY");
                    dt.Rows.Add(new[] { "", "Ref. Density", DTMHelper.GetFloatObjectValue("MVMeasurement_densigyRefObj_value") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Mapper_dvDensityUnitCode"))) });
                }
                else if (_mVMeasurementgasDensitySelection == 1)
                {
                    sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY");
                    dt.Rows.Add(new[] { "", "Density", DTMHelper.GetFloatObjectValue("Mapper_dvDensityObj_value") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Mapper_dvDensityUnitCode"))) });
                }
                sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE");
                // Pressure and gas content are shown for gas whatever the density selection.
                dt.Rows.Add(new[] { "", "Pressure(a)", DTMHelper.GetFloatObjectValue("Mapper_dvPressureObj_value") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Mapper_dvPressureUnitCode"))) });
                dt.Rows.Add(new[] { "", "Gas Content", DTMHelper.GetFloatObjectValue("Mapper_dvContent_100") + "%" });
            }
            else if (_svMeasurementMediumType == (int)eOperatingMode.eOperMode_VortexSteam)
            {
                sa = DTMHelper.objSvItems.FncEnumFromDdm2String("_STEAMTYPE");
                // The steam branch always shows type, density selection, energy method, viscosity,
                // density and pressure, in that order.
                dt.Rows.Add(new[] { "", "Water/Steam Type", DTMHelper.ObjAlwaysView.LoadResString( DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("MVMeasurement_steamType"))) });
                sa = DTMHelper.objSvItems.FncEnumFromDdm2String("DENSITY_SELECTION_TABLE");
                // The density selection text comes from the Coordinator_actualDensitySelection
                // parameter, not from a measurement-block parameter.
                dt.Rows.Add(new[] { "", "Density Selection", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Coordinator_actualDensitySelection"))) });
                sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_SteamPwrrFR");
                dt.Rows.Add(new[] { "", "Energy Calc. Method", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("MVMeasurement_SteamPwrrFR"))) });
                dt.Rows.Add(new[] { "", "Dynamic Viscosity", DTMHelper.GetFloatObjectValue("SVMeasurement_dynViscosity") + "Pa·s" });
                sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY");
                dt.Rows.Add(new[] { "", "Density", DTMHelper.GetFloatObjectValue("Mapper_dvDensityObj_value") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Mapper_dvDensityUnitCode"))) });
                sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE");
                dt.Rows.Add(new[] { "", "Pressure(a)", DTMHelper.GetFloatObjectValue("Mapper_dvPressureObj_value") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("Mapper_dvPressureUnitCode"))) });
                // The second temperature appears only when the cached _mVMeasurementSteamPwrrFR
                // equals 1; the Energy Calc. Method row above shows the live value of the same
                // parameter.
                if (_mVMeasurementSteamPwrrFR == 1)
                {
                    sa = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMPERATURE");
                    dt.Rows.Add(new[] { "", "2nd Temperature", DTMHelper.GetFloatObjectValue("Mapper_dvOutletTObj") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, (DTMHelper.GetUIntObjectValue("Mapper_dvOutletTUnitCode"))))});
                }
            }
            // The Field Optimization section is added for every medium type, after any
            // medium-specific rows.
            dt.Rows.Add(new[] { "Field Optimization", "", "" });
            // The offset is always labelled in °C, whatever temperature unit code the device is
            // set to.
            dt.Rows.Add(new[] { "", "Temperature Offset", DTMHelper.GetFloatObjectValue("Mapper_RTDSensorOffsetCorrectUserDisp") + "°C" });
            sa = DTMHelper.objSvItems.FncEnumFromDdm2String("_AUTOZERO_STATUS");
            dt.Rows.Add(new[] { "", "Auto Zero Status", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref sa, DTMHelper.GetUIntObjectValue("ElettronicServices_autozeroStatus"))) });
            // An object array keeps the threshold as its raw value, with no unit appended, like
            // the expansion coefficients.
            dt.Rows.Add(new object[] { "", "Low Flow Thld.", DTMHelper.GetFloatObjectValue("Mapper_lowFlowThresh") });     
        }
        
        /// <summary>
        /// Blocks the calling thread for ten seconds with the wait cursor shown, then restores the
        /// default cursor. When run on the UI thread, the control does not respond during that
        /// time.
        /// </summary>
        private void WaitForStatus()
        {
            Cursor.Current = Cursors.WaitCursor;          
            System.Threading.Thread.Sleep(10000);
            Cursor.Current = Cursors.Default;           
        }
        /// <summary>
        /// Makes sure WaitForStatus runs on the UI thread. When the event is raised on another
        /// thread, BeginInvoke queues the call there and EndInvoke blocks the raising thread until
        /// the ten-second wait ends.
        /// </summary>
        private void AlwaysView_OnAutoZeroComplete(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {                
                EndInvoke(BeginInvoke(new MethodInvoker(this.WaitForStatus)));
            }
            else
            {                
                WaitForStatus();
            }
        }

        /// <summary>
        /// Removes the auto-zero completion handler so _alwaysView no longer calls into this
        /// control. A new delegate instance still removes the subscription because delegates
        /// compare equal by target and method. Call this before the control is discarded.
        /// </summary>
        internal void CleanUp()
        {
            _alwaysView.OnAutoZeroComplete -= new EventHandler<EventArgs>(AlwaysView_OnAutoZeroComplete);
        }

        private void cmbDensitySelection_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The auto-zero write item is set to 1 before the StartUserAdjust sequence starts, so the
        /// sequence runs with that value already written; isbuttonpressed records that the user
        /// started it.
        /// </summary>
        private void btnManualAdjust1_Click(object sender, EventArgs e)
        {
            isbuttonpressed = true;
            _objDtgItems.PutItemValue("ElettronicServices_writeAutoZero", 1);
            _alwaysView.StartSequence("StartUserAdjust", true);
        }

        private void grpTransmitter_Enter(object sender, EventArgs e)
        {
        }

        private void txtGasContent_Load(object sender, EventArgs e)
        {
        }

        #region REGIONS

        #region IResource Members

        /// <summary>
        /// Always throws; callers must not ask this control for icons.
        /// </summary>
        public Icon GetIconFromResource(string ResourceId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Always throws; callers must not ask this control for images.
        /// </summary>
        public Image GetImageFromResource(string ResourceId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns null when no _alwaysView is set; otherwise it casts _alwaysView to IResource and
        /// forwards the request. The cast throws InvalidCastException if _alwaysView does not
        /// implement IResource.
        /// </summary>
        public string GetTextFromResource(string ResourceId)
        {
            if (_alwaysView == null)
            {
                return null;
            }
            else
            {
                return ((IResource)_alwaysView).GetTextFromResource(ResourceId);
            }
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Empty body, so the call has no effect on this control.
        /// </summary>
        public void IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// Write-only property whose setter always throws, so any assignment fails.
        /// </summary>
        public bool IsLaunchedfromMDI
        {
            set { throw new NotImplementedException(); }
        }

        #endregion

        #region IView Members

        /// <summary>
        /// The ref parameters are left unchanged, so the caller's index, last-control and error
        /// values come back as passed.
        /// </summary>
        public void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Audit-trail events are accepted and ignored.
        /// </summary>
        public void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Parameter data-state updates are ignored; no display state changes.
        /// </summary>
        public void UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        #endregion

        #endregion

        #region METHODS

        private void dtgLabel1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose and only if it was
        /// created; the base UserControl is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
