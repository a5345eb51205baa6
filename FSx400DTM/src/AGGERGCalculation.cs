/*
 * Hosts a WinForms panel that builds a 7 by 9 table of gas compression factors from
 * device-configured pressure and temperature points. Selecting a gas compute type runs SetRules
 * through NotifyChanged, which shows the settings group for that method. The two buttons run
 * BeginGERGCalculation or BeginAGACalculation. Each one converts the device pressure, temperature
 * and density unit codes through UnitValues.xml, then writes every result to the
 * compressFactorArray items. SetAlwaysView must be assigned before SetAppletItemManagRef, because
 * registration reads and subscribes to that view, and Destroy removes the subscription.
 */
#region Using

using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;

#endregion //using

namespace FSx400DTM
{
	public partial class AGGERGCalculation : UserControl, IView
	{
		#region Private Members

		private const string STR_COMPONENT_NAME = "Parameterize-Medium AGA";
		/// <summary>
		/// Cached gas compute type, written by NotifyChanged and read by SetRules to choose which
		/// settings group is visible.
		/// </summary>
		private uint _mVMeasurementgasComputeType;
		private IAlwaysView _objAlwaysView;
		private DTGSVItems _objAppItems;
		private IDlg _objDlg;
		/// <summary>
		/// Localized prefixes for calculation error dialogs; they stay empty until ApplyResources
		/// runs with a view set.
		/// </summary>
		private string _strResponseCode = string.Empty;
		private string _strResponseMessage = string.Empty;

		#endregion //Private Members

		#region Constructor and Destructor

		/// <summary>
		///     Constructor
		/// </summary>
		public AGGERGCalculation()
		{
			InitializeComponent();
			// Combo widths are set here because the combo controls exist only after
			// InitializeComponent has created them.
			cmbGasCompressFactorComputation1.ComboWidth = 160;
			cmbReferenceConditions1.ComboWidth = 260;
			cmbMatrixSize1.ComboWidth = 90;
		}

		internal IAlwaysView SetAlwaysView
		{
			set
			{
				// one for handling update via update all option 
				_objAlwaysView = value;
			}
		}

		/// <summary>
		///     Destructor
		/// </summary>
		public ViewResult Destroy()
		{
			// Throws if SetAlwaysView was never assigned, since the handler was added through the
			// same reference.
			_objAlwaysView.OnValuesUpdatedAfterUnitIsChanged -= _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
			return ViewResult.RES_SUCCESS;
		}

		/// <summary>
		///     Hides the applet
		/// </summary>
		/// <returns>An Applet result which indicates the completion state</returns>
		public ViewResult Hide()
		{
			return ViewResult.RES_SUCCESS;
		}

		/// <summary>
		///     This function is called to inform of changes in data values monitored by this applet
		///     which are exposed through session variable objects.
		/// </summary>
		/// <param name="lAppletItemHandle">handle of the associated item</param>
		/// <param name="bShadowValue">indicates that the value is a draft, read from the device</param>
		/// <param name="lStateInfo">information on the current visibility state of the associated view</param>
		/// <param name="lUserlong">value stored previously in the set handler for reuse at this point</param>
		/// <returns>An Applet result which indicates the completion state</returns>
		public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			if ((lStateInfo & 0x10) > 0) // If Page not refreshed then return.
				return ViewResult.RES_SUCCESS;

			var objSVDItem = _objAppItems.GetItemByHandle(lAppletItemHandle);
			if (objSVDItem == null || objSVDItem.ItemName == null) return ViewResult.RES_SUCCESS;
			// Only the compute type item changes layout; every other registered item is accepted
			// without effect.
			switch (objSVDItem.ItemName)
			{
				case "MVMeasurement_gasComputeType":
					// The enum value is read as a string and parsed with the frame culture's
					// number format.
					_mVMeasurementgasComputeType = Convert.ToUInt32(_objAppItems.GetItemCurrentValue("MVMeasurement_gasComputeType"),
				                                                    _objAlwaysView.CurrentFrameCulture.NumberFormat);
					if (InvokeRequired)
					{
						// Pairing EndInvoke with BeginInvoke blocks the calling thread until
						// SetRules has finished on the UI thread, so the visibility change is done
						// before this returns.
						EndInvoke(BeginInvoke(new MethodInvoker(SetRules)));
						break;
					}
					SetRules();
					break;
			}
			return ViewResult.RES_SUCCESS;
		}

		/// <summary>
		///     Sets the session variable object manager into the object
		/// </summary>
		/// <param name="lViewHandle">Handle of the view</param>
		/// <param name="clsAppletItemManager">Session Variable Object Manager Reference</param>
		/// <returns>An Applet result which indicates the completion state</returns>
		public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			// Every later item read and write goes through this manager, so it must be created
			// before any button or notification handler runs.
			_objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

			_objDlg = Dlg.GetInstance;

			// Registering the compute type is what makes NotifyChanged receive its changes; a
			// failed registration is only logged.
			if (_objAppItems.Register(DataTypeId.ENUM, "MVMeasurement_gasComputeType", false, DTGSVItemType.READONLY) == null)
				DebugTrace.LogError("FSX400 PA", "Failed to Register SVD Object MVMeasurement_gasComputeType");

			if (_objAppItems.Register(DataTypeId.FLOAT, "DUMMY", false, DTGSVItemType.READONLY) == null)
				DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object Coordinator_simulationMode");

			// The tooltips fetch limit values, so they are filled only after the item manager
			// exists.
			UpdateToolTipsOnLoad();
			_objAlwaysView.OnValuesUpdatedAfterUnitIsChanged += _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
			ApplyResources();
			return ViewResult.RES_SUCCESS;
		}

		/// <summary>
		///     Shows the Applet
		/// </summary>
		/// <returns>An Applet result which indicates the completion state</returns>
		public ViewResult Show()
		{
			return ViewResult.RES_SUCCESS;
		}
        
		#endregion

		#region Calculate Compression Factor

		private void btnGenerateCompressFactors1_Click(object sender, EventArgs e)
		{
			if (InvokeRequired)
				BeginInvoke(new MethodInvoker(BeginGERGCalculation));
			else
				BeginGERGCalculation();
		}

		private int GetHartUnitForPAUnit(int PAUnit, string UnitType)
		{
			// The unit table is expected in the same directory as the help file: everything up to
			// and including the last backslash is kept, and "UnitValues.xml" is appended.
			string HelpFileName = _objDlg.GetInstallationRoot + _objAppItems.FetchHelpFileName();
			string FilePath = HelpFileName.Substring(0, HelpFileName.LastIndexOf('\\') + 1) + "UnitValues.xml";
			if (!File.Exists(FilePath))
				return -1;

			var unitDocument = new XmlDocument();
			// With no resolver, loading the file does not fetch external resources it references.
			unitDocument.XmlResolver = null;
			unitDocument.Load(FilePath);

			// Only the first element whose tag equals UnitType is searched, for example the first
			// "Pressure" element.
			var unitTypeNode = (XmlElement) unitDocument.GetElementsByTagName(UnitType).Item(0);
			if (unitTypeNode != null)
			{
				XmlNodeList unitNodes = unitTypeNode.ChildNodes;
				foreach (XmlNode unit in unitNodes)
				{
					// Child text or comment nodes carry no attributes and are skipped; element
					// children must have at least four attributes.
					if (unit.Attributes != null)
					{
						string paUnit = unit.Attributes[3].Value;
						// The fourth attribute holds the PA unit code as an invariant string, and
						// the second holds the code that is returned. For PA unit 1001, the child
						// whose fourth attribute is "1001" gives its second attribute, for example
						// "7".
						if (paUnit.Equals(PAUnit.ToString(CultureInfo.InvariantCulture)))
						{
							int unitValue;
							if (Int32.TryParse(unit.Attributes[1].Value, out unitValue))
								return unitValue;
							return -1;
						}
					}
				}
			}
			// -1 marks a missing file, a missing unit type or an unmatched code, and it is passed
			// on unchanged to the calculation.
			return -1;
		}

		private void BeginAGACalculation()
        {
            double dRetVal = 0, dGasDensity = 0;
			
            var dMolFractions = new double[21];
			int lRetVal, i, j, i_, u;
            
            // Reads all 21 component fractions, entered as percents, and scales them to fractions
            // rounded to seven places. For example, 85.5 becomes 0.855.
            for (u = 0; u < 21; u++)
			    {
			        var dMolFraction = (Convert.ToDouble(GetObjectValue("MVMeasurement_molFractions_" + u, DataTypeId.FLOAT, false),
			                                             _objAlwaysView.CurrentFrameCulture)/100.0);
			        dMolFractions[u] = Math.Round(dMolFraction, 7);
			    }

			//Obtaining the G divice pressure UOM
			var pressureEngUOM = GetHartUnitForPAUnit(FSx400SAV.VT5Helper.GetUIntObjectValue("Mapper_dvPressureUnitCode", false), "Pressure");

			//Obtaining the G divice Temperature UOM
			var tempEngUOM = GetHartUnitForPAUnit(FSx400SAV.VT5Helper.GetUIntObjectValue("Mapper_dvOutletTUnitCode", false), "Temperature");

			lRetVal = 0;
			// Run before the loops so the pressure and temperature point items are current when
			// they are read.
			FSx400SAV.VT5Helper.CalculatePressureTemperatureRange();

			int idx = 0;

			// The outer loop walks the 7 temperature points and the inner loop walks the 9
			// pressure points. Results are stored temperature-major, so idx equals i_*9 + j_.
			// Temperature index 1 with pressure index 2 writes compressFactorArray_11.
			for (i = 1; i <= 7; i++)
			{
			    i_ = i - 1;
				for (j = 1; j <= 9; j++)
				{
					var j_ = j - 1;
					var pressureEngVal = FSx400SAV.VT5Helper.GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_" + (j_), false);
					var tempEngVal = FSx400SAV.VT5Helper.GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_" + (i_), false);

                    lRetVal = FSx400SAV.Vt5CalcMgr.AGA3Calc(pressureEngVal, pressureEngUOM, tempEngVal, tempEngUOM, dMolFractions, ref dRetVal, ref dGasDensity);
					// A positive return code is an error: the dialog shows the code and its
					// description, and both loops stop. Factors already written stay, and later
					// cells keep their old values.
					if (lRetVal > 0)
					{
					    _objDlg.DTGMessageBox(
                            _strResponseCode + " " + lRetVal.ToString(FSx400SAV.VT5Helper.AlwaysView.CurrentFrameCulture) + "\n" + _strResponseMessage + _objAlwaysView.ResCodeReader.GetDescription(2600,lRetVal),
                            MessageBoxButtons.OK, MessageBoxIcon.Error
                            );
						break;
					}
					else
					{
						PutObjectValue("MVMeasurement_compressFactorArray_" + (idx), dRetVal, DataTypeId.FLOAT, false);
                        idx++;
					}
				}
				if (lRetVal > 0)
				{
					break;
				}
			}
		}

		/// <summary>
		/// The second button runs the AGA routine; the first button runs GERG.
		/// </summary>
		private void btnGenerateCompressFactors2_Click(object sender, EventArgs e)
		{
			if (InvokeRequired)
				BeginInvoke(new MethodInvoker(BeginAGACalculation));
			else
				BeginAGACalculation();
		}

		private void ApplyResources()
		{
			if (_objAlwaysView != null)
			{
				var strMin = _objAlwaysView.LoadResString("DTM_MIN");
				var strMax = _objAlwaysView.LoadResString("DTM_MAX");

				_strResponseCode = _objAlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
				_strResponseMessage = _objAlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");

				// Both groups give their mol fraction fields the same percent tooltip built from
				// the field caption; other controls are left alone.
				foreach (Control ctrl in grpSepcificSettingforAGA8ISO1221221.Controls)
				{
					var objLtb = ctrl as DTGLabelTextUnit;
					if (objLtb != null)
					{
						if (objLtb.ObjectNameText.Contains("MVMeasurement_molFractions_"))
						{
							var imin = Convert.ToString(DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + objLtb.ObjectNameText, false), _objAlwaysView.CurrentFrameCulture);
							var imax = Convert.ToString(DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + objLtb.ObjectNameText, false), _objAlwaysView.CurrentFrameCulture);
							objLtb.ToolTipText = "Mol fraction as percent for " + objLtb.CaptionLabel + "\n";
						}
					}
				}

				foreach (Control ctrl in grpSepcificSettingforGERG88ISO1221231.Controls)
				{
					var objLtb = ctrl as DTGLabelTextUnit;
					if (objLtb != null)
					{
						if (objLtb.ObjectNameText.Contains("MVMeasurement_molFractions_"))
						{
							var imin = Convert.ToString(DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + objLtb.ObjectNameText, false), _objAlwaysView.CurrentFrameCulture);
							var imax = Convert.ToString(DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + objLtb.ObjectNameText, false), _objAlwaysView.CurrentFrameCulture);
							objLtb.ToolTipText = "Mol fraction as percent for " + objLtb.CaptionLabel + "\n";
						}
					}
				}
			}
		}

		private void BeginGERGCalculation()
		{
			double dRetVal = 0.0, dGasDensity = 0.0;
			int i, j;
			int lRetVal;
			double dTemperature;
			double dPressure;
			int lCnt;

			int pressureEngUOM, tempEngUOM, density_UOM;

			//get all engineering values while calling the compression function
			double gasCalorificValue = Convert.ToDouble(GetObjectValue("flowCalorificVal", DataTypeId.FLOAT, false), _objAlwaysView.CurrentFrameCulture);
			double moleFractionCO2 = Convert.ToDouble(GetObjectValue("MVMeasurement_molFractions_12", DataTypeId.FLOAT, false), _objAlwaysView.CurrentFrameCulture) / 100;
			double moleFractionH2 = Convert.ToDouble(GetObjectValue("MVMeasurement_molFractions_19", DataTypeId.FLOAT, false), _objAlwaysView.CurrentFrameCulture) / 100;
			int calorificRefTemp = Convert.ToInt32(GetObjectValue("flowCalorificTempRef", DataTypeId.ENUM, false), _objAlwaysView.CurrentFrameCulture);
			double gasDensityStdVal = Convert.ToDouble(GetObjectValue("flowGasDensityStd", DataTypeId.FLOAT, false), _objAlwaysView.CurrentFrameCulture);
			pressureEngUOM = GetHartUnitForPAUnit(FSx400SAV.VT5Helper.GetUIntObjectValue("Mapper_dvPressureUnitCode", false), "Pressure");
			tempEngUOM = GetHartUnitForPAUnit(FSx400SAV.VT5Helper.GetUIntObjectValue("Mapper_dvOutletTUnitCode", false), "Temperature");
			// Density needs its own unit lookup because standard density is passed along with its
			// unit code.
			density_UOM = GetHartUnitForPAUnit(FSx400SAV.VT5Helper.GetUIntObjectValue("Mapper_dvDensityUnitCode", false), "Density");

			lRetVal = 0;
			FSx400SAV.VT5Helper.CalculatePressureTemperatureRange();

			lCnt = 0;
			// Same 7 by 9 temperature-major traversal as the AGA routine. lCnt++ stores at the
			// current index and then advances, giving 63 outputs from 0 to 62 when no error
			// occurs.
			for (i = 1; i <= 7; i++)
			{
				for (j = 1; j <= 9; j++)
				{
					// Point names are built from the zero-based loop index as a string, for
					// example "MVMeasurement_CFPressArrayObj_value_0" for j = 1.
					var indexVal = Convert.ToString((j - 1), _objAlwaysView.CurrentFrameCulture);
					dPressure = FSx400SAV.VT5Helper.GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_" + indexVal, false);
					//Getting Temperature values for compression calculation
					indexVal = Convert.ToString((i - 1), _objAlwaysView.CurrentFrameCulture);
					dTemperature = FSx400SAV.VT5Helper.GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_" + indexVal, false);

					lRetVal = FSx400SAV.Vt5CalcMgr.GERG88Calc(dPressure, pressureEngUOM, dTemperature, tempEngUOM, calorificRefTemp, gasDensityStdVal, density_UOM, gasCalorificValue, 0, moleFractionCO2, moleFractionH2, ref dRetVal, ref dGasDensity);
					// On a positive error code the inner break skips the write for this cell, and
					// the check after the inner loop stops the outer one.
					if (lRetVal > 0)
					{
						_objDlg.DTGMessageBox(
                            _strResponseCode + " " + lRetVal.ToString(FSx400SAV.VT5Helper.AlwaysView.CurrentFrameCulture) + "\n" + 
                            _strResponseMessage +" "+ _objAlwaysView.ResCodeReader.GetDescription(2600,lRetVal),
                            MessageBoxButtons.OK, MessageBoxIcon.Error
                            );
						break;
					}

					PutObjectValue("MVMeasurement_compressFactorArray_" + (lCnt++), dRetVal, DataTypeId.FLOAT, false);
				}
				if (lRetVal > 0)
				{
					break;
				}
			}
		}

		#endregion //Calculate Compression Factor

		#region Application Specific Functions

		/// <summary>
		///     Wrapper function to get the value of the SVD Object
		/// </summary>
		/// <param name="objectName">SVD Name</param>
		/// <param name="dataType">SVD datatype</param>
		/// <param name="blnShadow">shadow value</param>
		/// <returns></returns>
		private Object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
		{
			// Fallback returned when the name is empty, the manager is missing or a
			// NullReferenceException is caught.
			var returnValue = new Object();

			try
			{
				if (!string.IsNullOrEmpty(objectName) && _objAppItems != null)
				{
					// Registers the item only when it is not already known, reads it, and then
					// unregisters it whether or not this call registered it.
					if (_objAppItems.GetItemByName(objectName) == null)
					{
						_objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.READONLY);
					}
					returnValue = _objAppItems.GetItemCurrentValue(objectName);
					_objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
				}
			}
			catch (NullReferenceException objNRE)
			{
				DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, objNRE.Message);
			}
			return returnValue;
		}

		/// <summary>
		///     Wrapper function to put the values to the SVD Object
		/// </summary>
		/// <param name="objectName">SVD Name</param>
		/// <param name="value">Value</param>
		/// <param name="dataType">SVD datatype</param>
		/// <param name="blnShadow">shadow value</param>
		private void PutObjectValue(string objectName, Object value, DataTypeId dataType, bool blnShadow)
		{
			try
			{
				if (!string.IsNullOrEmpty(objectName) && _objAppItems != null)
				{
					if (_objAppItems.GetItemByName(objectName) == null)
					{
						_objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.READONLY);
					}
					// A null value is not written, but the item is still unregistered afterwards.
					if (value != null)
						_objAppItems.PutItemValue(objectName, value);
				}
				// Unregistering happens even when the name is empty. Only NullReferenceException
				// is caught, so other exceptions reach the caller.
				if (_objAppItems != null)
					_objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
			}
			catch (NullReferenceException objNRE)
			{
				DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, objNRE.Message);
			}
		}

		private void SetRules()
		{
			// Each group is visible only when the cached type equals its constant, so any other
			// type hides both groups.
			grpSepcificSettingforAGA8ISO1221221.Visible = _mVMeasurementgasComputeType == DTMConstants.GAS_DENSCALC_AGA8_92_DC;
			grpSepcificSettingforGERG88ISO1221231.Visible = _mVMeasurementgasComputeType == DTMConstants.GAS_DENSCALC_GERG88;
		}

		void _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged(object sender, UnitsChangeEventArgs e)
		{
			UpdateToolTipsAfterUnitsChange(e.AffectedObjectName);
		}

		private void UpdateToolTipsAfterUnitsChange(string affectedObjectName)
		{
			// Limits are formatted with the invariant culture, unlike the frame culture used
			// elsewhere in this class.
			var currentLimitMin = DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + affectedObjectName, false).ToString(CultureInfo.InvariantCulture);
			var currentLimitMax = DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + affectedObjectName, false).ToString(CultureInfo.InvariantCulture);
			
            var rangeMessage = "Min Limit : " + currentLimitMin + " ... Max Limit : " + currentLimitMax;

			// Only the first and last points of each array have range tooltips: temperature
			// indices 0 and 6 of 7, and pressure indices 0 and 8 of 9. Any other name builds the
			// message and discards it.
			switch (affectedObjectName)
			{
				case "MVMeasurement_CFTempArrayObj_value_0":
					txtTemperatureLowerRange1.ToolTipText = rangeMessage;
					break;
				case "MVMeasurement_CFTempArrayObj_value_6":
					txtTemperatureUpperRange1.ToolTipText = rangeMessage;
					break;
				case "MVMeasurement_CFPressArrayObj_value_0":
					txtPressureLowerRange1.ToolTipText = rangeMessage;
					break;
				case "MVMeasurement_CFPressArrayObj_value_8":
					txtPressureUpperRange1.ToolTipText = rangeMessage;
					break;
			}
		}

		private void UpdateToolTipsOnLoad()
		{
			// Seeds all four range tooltips once, because later unit changes refresh only the
			// object that was affected.
			UpdateToolTipsAfterUnitsChange("MVMeasurement_CFPressArrayObj_value_0");
			UpdateToolTipsAfterUnitsChange("MVMeasurement_CFPressArrayObj_value_8");
			UpdateToolTipsAfterUnitsChange("MVMeasurement_CFTempArrayObj_value_0");
			UpdateToolTipsAfterUnitsChange("MVMeasurement_CFTempArrayObj_value_6");
		}

		/// <summary>
		/// Assign configurations to print view
		/// </summary>
		/// <param name="dataTable"></param>
		internal void LoadvaluesforAppId(ref DataTable dataTable)
		{
			// Each row has three columns (group, caption, value), and this first row is the
			// section header.
			dataTable.Rows.Add("GAS Calculation", "", "");
			// Only visible group boxes placed directly on this control are printed, so a hidden
			// method group is left out.
			foreach (var grpObjView in from object ctrl in Controls select ctrl as GroupBox into @group where @group != null && @group.Visible select @group)
			{
				dataTable.Rows.Add(grpObjView.Text, "", "");
				foreach (object obj in grpObjView.Controls)
				{
					var ltbObjView = obj as DTGLabelTextUnit;
					if (ltbObjView != null && ltbObjView.Visible)
					{
						// Captions are treated as resource keys and localized, and the value
						// carries its unit text.
						dataTable.Rows.Add("", _objAlwaysView.LoadResString(ltbObjView.CaptionLabel), ltbObjView.Text + " " + ltbObjView.CaptionUnit);
					}
					var lcuObjView = obj as DTGLblCmbUnit;
					if (lcuObjView != null && lcuObjView.Visible)
					{
						dataTable.Rows.Add("", _objAlwaysView.LoadResString(lcuObjView.CaptionLabel), lcuObjView.Text);
					}
				}
			}
		}

		#endregion //Application Specific Functions

		#region Component Designer generated code /

		private GroupBox grpCommonCalculationSetting1;
		private DTGLblCmbUnit cmbGasCompressFactorComputation1;
		private DTGLabelTextUnit txtPressureLowerRange1;
		private DTGLabelTextUnit txtTemperatureLowerRange1;
		private DTGLblCmbUnit cmbMatrixSize1;
		private DTGLabelTextUnit txtPressureUpperRange1;
		private DTGLabelTextUnit txtTemperatureUpperRange1;
		/// <summary>
		/// Shown by SetRules only for GERG88; ApplyResources scans its mol fraction fields.
		/// </summary>
		private GroupBox grpSepcificSettingforGERG88ISO1221231;
		private DTGLabelTextUnit txtCalorificValue1;
		private DTGLabelTextUnit txtCarbonDioxide1;
		private DTGLabelTextUnit txtHydrogen1;
		private DTGLblCmbUnit cmbReferenceConditions1;
		private DTGLabelTextUnit txtStandardDenisty1;
		private Button btnGenerateCompressFactors1;
		/// <summary>
		/// Shown by SetRules only for AGA8; ApplyResources scans its mol fraction fields.
		/// </summary>
		private GroupBox grpSepcificSettingforAGA8ISO1221221;
		private DTGLabelTextUnit txtMethane1;
		private DTGLabelTextUnit txtNitrogen1;
		private DTGLabelTextUnit txtCarbonDioxide2;
		private DTGLabelTextUnit txtEthane1;
		private DTGLabelTextUnit txtPropane1;
		private DTGLabelTextUnit txtCarbonMonoxide1;
		private DTGLabelTextUnit txtHydrogen2;
		private DTGLabelTextUnit txtWater1;
		private DTGLabelTextUnit txtOxygen1;
		private DTGLabelTextUnit txtIsobutane1;
		private DTGLabelTextUnit txtHidrogenSulfide1;
		private DTGLabelTextUnit txtnButane1;
		private DTGLabelTextUnit txtIsopentane1;
		private DTGLabelTextUnit txtnPentane1;
		private DTGLabelTextUnit txtnHexane1;
		private DTGLabelTextUnit txtnHeptane1;
		private DTGLabelTextUnit txtnOctane1;
		private DTGLabelTextUnit txtnNonane1;
		private DTGLabelTextUnit txtnDecane1;
		private DTGLabelTextUnit txtHelium1;
		private DTGLabelTextUnit txtArgon1;
		private Button btnGenerateCompressFactors2;

		/// <summary>
		///     Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on explicit disposal, not during finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        private System.ComponentModel.IContainer components = null;
		#endregion Component Designer generated code
	}
}
