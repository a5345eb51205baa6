/*
 * Shows one of three compress-factor grids in a WinForms control, chosen by a matrix-size value
 * taken from the applet item manager, and resets the pressure and temperature axes and the factor
 * cells when that value changes. SetAppletItemManagRef registers the items and must run before
 * NotifyChanged, which dereferences the item wrapper it creates. A change of the matrix-size item
 * is stored in a field; SetRules then runs on the UI thread, shows the matching group and calls
 * UpdateRanges. UpdateRanges hands off to one reset method per size, and each writes through
 * DTMHelper. The buttons start named sequences on the IAlwaysView, and LoadvaluesforAppId copies
 * the visible grid into a three-column DataTable.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;

#endregion


namespace FSx400DTM
{
  public partial class GasCompressFactor : UserControl, IView
  {
    /// <summary>
    /// Last matrix size read in NotifyChanged: 0, 1 and 2 select a layout in SetRules and
    /// UpdateRanges, and any other value hides every group and resets nothing.
    /// </summary>
    private uint _mVMeasurementMatrixSize;
    /// <summary>
    /// Created in SetAppletItemManagRef; NotifyChanged throws NullReferenceException if a
    /// notification comes before that call.
    /// </summary>
    private DTGSVItems _objDtgItems;
    /// <summary>
    /// Assigned only through the AlwaysView setter; the button handlers and LoadvaluesforAppId
    /// dereference it, so it must be set before a click or an export.
    /// </summary>
    private IAlwaysView _alwaysView;
    private const string STR_COMPONENT_NAME = "Parameterize-GasCompressFactor";
    private GroupBox gbCompressFactors;
    private DTGLabel dtgLBLPressUnit;
    private DTGLabel dtgLBLTempUnit;
    private Label label2;
    private Label label1;
    private DTGLabelTextUnit dtgLTUT7P9;
    private DTGLabelTextUnit dtgLTUT7P8;
    private DTGLabelTextUnit dtgLTUT7P7;
    private DTGLabelTextUnit dtgLTUT7P6;
    private DTGLabelTextUnit dtgLTUT7P5;
    private DTGLabelTextUnit dtgLTUT7P4;
    private DTGLabelTextUnit dtgLTUT7P3;
    private DTGLabelTextUnit dtgLTUT7P2;
    private DTGLabelTextUnit dtgLTUT7P1;
    private DTGLabelTextUnit dtgLTUT6P9;
    private DTGLabelTextUnit dtgLTUT6P8;
    private DTGLabelTextUnit dtgLTUT6P7;
    private DTGLabelTextUnit dtgLTUT6P6;
    private DTGLabelTextUnit dtgLTUT6P5;
    private DTGLabelTextUnit dtgLTUT6P4;
    private DTGLabelTextUnit dtgLTUT6P3;
    private DTGLabelTextUnit dtgLTUT6P2;
    private DTGLabelTextUnit dtgLTUT6P1;
    private DTGLabelTextUnit dtgLTUT5P9;
    private DTGLabelTextUnit dtgLTUT5P8;
    private DTGLabelTextUnit dtgLTUT5P7;
    private DTGLabelTextUnit dtgLTUT5P6;
    private DTGLabelTextUnit dtgLTUT5P5;
    private DTGLabelTextUnit dtgLTUT5P4;
    private DTGLabelTextUnit dtgLTUT5P3;
    private DTGLabelTextUnit dtgLTUT5P2;
    private DTGLabelTextUnit dtgLTUT5P1;
    private DTGLabelTextUnit dtgLTUT4P9;
    private DTGLabelTextUnit dtgLTUT4P8;
    private DTGLabelTextUnit dtgLTUT4P7;
    private DTGLabelTextUnit dtgLTUT4P6;
    private DTGLabelTextUnit dtgLTUT4P5;
    private DTGLabelTextUnit dtgLTUT4P4;
    private DTGLabelTextUnit dtgLTUT4P3;
    private DTGLabelTextUnit dtgLTUT4P2;
    private DTGLabelTextUnit dtgLTUT4P1;
    private DTGLabelTextUnit dtgLTUT3P9;
    private DTGLabelTextUnit dtgLTUT3P8;
    private DTGLabelTextUnit dtgLTUT3P7;
    private DTGLabelTextUnit dtgLTUT3P6;
    private DTGLabelTextUnit dtgLTUT3P5;
    private DTGLabelTextUnit dtgLTUT3P4;
    private DTGLabelTextUnit dtgLTUT3P3;
    private DTGLabelTextUnit dtgLTUT3P2;
    private DTGLabelTextUnit dtgLTUT3P1;
    private DTGLabelTextUnit dtgLTUT2P9;
    private DTGLabelTextUnit dtgLTUT2P8;
    private DTGLabelTextUnit dtgLTUT2P7;
    private DTGLabelTextUnit dtgLTUT2P6;
    private DTGLabelTextUnit dtgLTUT2P5;
    private DTGLabelTextUnit dtgLTUT2P4;
    private DTGLabelTextUnit dtgLTUT2P3;
    private DTGLabelTextUnit dtgLTUT2P2;
    private DTGLabelTextUnit dtgLTUT2P1;
    private DTGLabelTextUnit dtgLTUT1P9;
    private DTGLabelTextUnit dtgLTUT1P8;
    private DTGLabelTextUnit dtgLTUT1P7;
    private DTGLabelTextUnit dtgLTUT1P6;
    private DTGLabelTextUnit dtgLTUT1P5;
    private DTGLabelTextUnit dtgLTUT1P4;
    private DTGLabelTextUnit dtgLTUT1P3;
    private DTGLabelTextUnit dtgLTUT1P2;
    private DTGLabelTextUnit dtgLTUT1P1;
    private DTGLabelTextUnit dtgLTUP9;
    private DTGLabelTextUnit dtgLTUP8;
    private DTGLabelTextUnit dtgLTUP7;
    private DTGLabelTextUnit dtgLTUP6;
    private DTGLabelTextUnit dtgLTUP5;
    private DTGLabelTextUnit dtgLTUP4;
    private DTGLabelTextUnit dtgLTUP3;
    private DTGLabelTextUnit dtgLTUP2;
    private DTGLabelTextUnit dtgLTUP1;
    private DTGLabelTextUnit dtgLTUT7;
    private DTGLabelTextUnit dtgLTUT6;
    private DTGLabelTextUnit dtgLTUT5;
    private DTGLabelTextUnit dtgLTUT4;
    private DTGLabelTextUnit dtgLTUT3;
    private DTGLabelTextUnit dtgLTUT2;
    private DTGLabelTextUnit dtgLTUT1;
    private GroupBox grp4cross3;
    private DTGLabelTextUnit dtgLabelTextUnit1;
    private DTGLabelTextUnit dtgLabelTextUnit2;
    private DTGLabelTextUnit dtgLabelTextUnit3;
    private DTGLabelTextUnit dtgLabelTextUnit4;
    private DTGLabel dtgLabel1;
    private DTGLabel dtgLabel2;
    private Label label3;
    private Label label4;
    private DTGLabelTextUnit dtgLabelTextUnit5;
    private DTGLabelTextUnit dtgLabelTextUnit6;
    private DTGLabelTextUnit dtgLabelTextUnit7;
    private DTGLabelTextUnit dtgLabelTextUnit8;
    private DTGLabelTextUnit dtgLabelTextUnit9;
    private DTGLabelTextUnit dtgLabelTextUnit10;
    private DTGLabelTextUnit dtgLabelTextUnit11;
    private DTGLabelTextUnit dtgLabelTextUnit12;
    private DTGLabelTextUnit dtgLabelTextUnit13;
    private DTGLabelTextUnit dtgLabelTextUnit14;
    private DTGLabelTextUnit dtgLabelTextUnit15;
    private DTGLabelTextUnit dtgLabelTextUnit16;
    private DTGLabelTextUnit dtgLabelTextUnit17;
    private DTGLabelTextUnit dtgLabelTextUnit18;
    private DTGLabelTextUnit dtgLabelTextUnit19;
    private GroupBox grp3cross3;
    private DTGLabel dtgLabel3;
    private DTGLabel dtgLabel4;
    private Label label5;
    private Label label6;
    private DTGLabelTextUnit dtgLabelTextUnit20;
    private DTGLabelTextUnit dtgLabelTextUnit21;
    private DTGLabelTextUnit dtgLabelTextUnit22;
    private DTGLabelTextUnit dtgLabelTextUnit23;
    private DTGLabelTextUnit dtgLabelTextUnit24;
    private DTGLabelTextUnit dtgLabelTextUnit25;
    private DTGLabelTextUnit dtgLabelTextUnit26;
    private DTGLabelTextUnit dtgLabelTextUnit27;
    private DTGLabelTextUnit dtgLabelTextUnit28;
    private DTGLabelTextUnit dtgLabelTextUnit29;
    private DTGLabelTextUnit dtgLabelTextUnit30;
    private DTGLabelTextUnit dtgLabelTextUnit31;
    private DTGLabelTextUnit dtgLabelTextUnit32;
    private DTGLabelTextUnit dtgLabelTextUnit33;
    private DTGLabelTextUnit dtgLabelTextUnit34;
    private Button button3;
    private Button button2;
    private Button button1;
    /// <summary>
    /// Fixed en-US culture (LCID 1033), so turning the item value into a number does not depend on
    /// the machine's regional settings.
    /// </summary>
    internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);
    /// <summary>
    /// Container released in Dispose when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public GasCompressFactor()
    {
        InitializeComponent();
    }

    #region IView Member

    /// <summary>
    /// Write-only: there is no getter, so the view cannot be read back from outside.
    /// </summary>
    public IAlwaysView AlwaysView
    {
        set
        {
            _alwaysView = value;
        }
    }

    /// <summary>
    /// Destroy, Hide and Show do no work here and always report Ok.
    /// </summary>
    public ViewResult Destroy()
    {
      return ViewResult.Ok;
    }

    public ViewResult Hide()
    {
      return ViewResult.Ok;
    }

    public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
    {
      // Any set bit shared with the Off flag makes the notification be ignored, even if other
      // state bits are set too.
      if ((lStateInfo & (int)SVBrowserNotifyChangedStates.Off) > 0)
      {
        return ViewResult.Ok;
      }

      // Handles that are unknown to the wrapper, or items without a name, are ignored rather than
      // treated as errors.
      DTGSVItem changedItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
      if (changedItem == null || changedItem.ItemName == null)
      {
        return ViewResult.Ok;
      }

      switch (changedItem.ItemName)
      {
        case "MVMeasurement_matrixSize":
          // The field is updated on the calling thread before SetRules is queued, so SetRules
          // reads the newest size.
          _mVMeasurementMatrixSize = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_matrixSize"), ObjCurrentCulture.NumberFormat);
          // BeginInvoke queues SetRules asynchronously, so NotifyChanged returns Ok before the
          // layout and the range writes have happened.
          if (InvokeRequired)
          {
              BeginInvoke(new MethodInvoker(SetRules));
          }
          else
          {
              SetRules();
          }
          break;
      }

      return ViewResult.Ok;
    }

    /// <summary>
    /// Builds the item wrapper for this view and registers the items it needs; a failed
    /// registration is only logged, and the method still returns Ok.
    /// </summary>
    public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
    {
      _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

      if (_objDtgItems.Register(DataTypeId.Float, "MVMeasurement_matrixSize", false, DTGSVItemType.DDObject) == null)
      {
        DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object MVMeasurement_matrixSize");
      }
      
      if (_objDtgItems.Register(DataTypeId.Boolean, "DUMMY", false, DTGSVItemType.DDObject) == null)
      {
          DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object Coordinator_simulationMode");
      }
      return ViewResult.Ok;
    }

    public ViewResult Show()
    {
      return ViewResult.Ok;
    }

    #endregion

    /// <summary>
    /// Hides all three groups first so that at most one is visible afterwards; the 3x3 and 4x3
    /// groups are moved to the same spot, while the 9x7 group keeps its own position.
    /// </summary>
    private void SetRules()
    {
      gbCompressFactors.Visible = false;
      grp3cross3.Visible = false;
      grp4cross3.Visible = false;
      switch (_mVMeasurementMatrixSize)
      {
        case 0:
          grp3cross3.Visible = true;
          grp3cross3.Location = new Point(12, 36);
          break;

        case 1:
          grp4cross3.Visible = true;
          grp4cross3.Location = new Point(12, 36);

          break;

        case 2:  //9 CROSS 3
          gbCompressFactors.Visible = true;
          break;
      }
      // Runs after the visibility change, so every size change also rewrites the axis values and
      // resets the factors.
      UpdateRanges(_mVMeasurementMatrixSize);
    }

    /// <summary>
    /// this methos is make changes in some label according to selection of dropdown is matrix size
    /// </summary>
    private void UpdateRanges(uint matrixSize)
    {
      // Values other than 0, 1 and 2 fall through without any write.
      switch (matrixSize)
      {
        case 0:
          Update3Cross3Range();
          break;
        case 1:
          Update4Cross3Range();
          break;
        case 2:
          Update9Cross7Range();
          break;

      }
    }

    /// <summary>
    /// Recomputes the ranges through VT5Helper, then sets all 63 factor cells to 1.
    /// </summary>
    private void Update9Cross7Range()
    {
      VT5Helper.CalculatePressureTemperatureRange();
      for (int k = 0; k <= 8; k++)
      {
        for (int j = 0; j <= 6; j++)
        {
          // Index 9*j+k covers 0 to 62 exactly once; for example, k=8 and j=6 gives 62.
          DTMHelper.UpdateFloatSVDObject("MVMeasurement_compressFactorArray_" + (9 * j + k), (float)1);
        }
      }

    }

    /// <summary>
    /// This method scale properties according to the 4cross3 matrix dimension that you have checked in Apply tab
    /// </summary>
    private void Update4Cross3Range()
    {
      // Only NullReferenceException is caught and traced; any other exception reaches the caller,
      // and a failure partway leaves the earlier writes in place.
      try
      {
        // get the value from the view
        double minP = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_0", false));
        double maxP = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_8", false));
        double minT = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_0", false));
        double maxT = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_6", false));

        // Four pressure points need three intervals and three temperature points need two; with
        // minP=0 and maxP=30, stepP=10 gives 0, 10, 20 and 30.
        double stepP = (maxP - minP) / 3;
        // With minT=0 and maxT=100, stepT=50 gives temperature points 0, 50 and 100.
        double stepT = (maxT - minT) / 2;
        int temperatureIndex = 0, pressureIndex = 0;
        DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_" + pressureIndex, (float)minP);
        DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_" + temperatureIndex, (float)minT);
        // The upper bounds go to the last index of the smaller axes, pressure 3 and temperature 2.
        DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_3", (float)maxP);
        DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_2", (float)maxT);
        // The inner write runs only on the first pass, so temperature index 1 is written once.
        for (pressureIndex = 1; pressureIndex <= 2; pressureIndex++)
        {
          // Fills the inner pressure points; pressureIndex 2 with the numbers above gives 0 + 10*2
          // = 20.
          double value = minP + stepP * pressureIndex;
          DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_" + pressureIndex, (float)value);
          for (temperatureIndex = 1; temperatureIndex <= 1; temperatureIndex++)
          {
            if (pressureIndex == 1)
            {
              double value1 = minT + stepT * temperatureIndex;
              DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_" + temperatureIndex, (float)value1);
            }
          }
        }
        // Index 4*t+p covers cells 0 to 11 once each, and each is reset to 1; for example, p=3 and
        // t=2 gives 11.
        for (pressureIndex = 0; pressureIndex <= 3; pressureIndex++)
        {
          for (temperatureIndex = 0; temperatureIndex <= 2; temperatureIndex++)
          {
            DTMHelper.UpdateFloatSVDObject("MVMeasurement_compressFactorArray_" + (4 * temperatureIndex + pressureIndex), (float)1);
          }
        }
      }
      catch (NullReferenceException e)
      {
        DTGDebuggerHelper.GetInstance.DTGTraceMessage("", Severity.Exception, "Error occured in Reset 4x3:" + e.Message);

      }
    }


    /// <summary>
    /// This method scale properties according to the 3cross3 matrix dimension that you have checked in Apply tab
    /// </summary>
    private void Update3Cross3Range()
    {
      try
      {
        int p = 0, t = 0;

        // get the value from the view
        double minP = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_0", false));
        // Same source indices as the 4x3 reset; all four reads come before any write.
        double maxP = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_8", false));
        double minT = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_0", false));
        double maxT = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_6", false));

        DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_" + p, (float)minP);
        DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_" + t, (float)minT);

        // Index 2 is the last point of each three-point axis.
        DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_2", (float)maxP);
        DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_2", (float)maxT);

        // Midpoint of the pressure bounds; minP=2 and maxP=8 give 5.
        double mid = (maxP + minP) / 2;
        DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_" + 1, (float)mid);

        double midT = (maxT + minT) / 2;
        DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_" + 1, (float)midT);

        for (p = 0; p <= 2; p++)
        {
          for (t = 0; t <= 2; t++)
          {
            // Index 3*t+p covers cells 0 to 8 once each; for example, p=2 and t=2 gives 8.
            DTMHelper.UpdateFloatSVDObject("MVMeasurement_compressFactorArray_" + (3 * t + p), (float)1);//DefaultCompressVlaue
          }
        }
      }
      catch (NullReferenceException e)
      {
        // As in the 4x3 reset, only a NullReferenceException is caught, and the writes made before
        // it remain.
        DTGDebuggerHelper.GetInstance.DTGTraceMessage("", Severity.Exception, "Error occured in Reset 3x3:" + e.Message);
      }
    }
    /// <summary>
    /// this method make matrix defualt when you click on 3x3 matrix button
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      // Starts the named sequence on the always-view; nothing else is done here.
      _alwaysView.StartSequence("Write3cross3", true);
    }

    private void button2_Click(object sender, EventArgs e)
    {
      // Starts the 4x3 sequence.
      _alwaysView.StartSequence("Write4cross3", true);
      
    }

    private void button3_Click(object sender, EventArgs e)
    {
      // Starts the 9x7 sequence.
      _alwaysView.StartSequence("Write9cross7", true);
    }

    /// <summary>
    /// Appends rows of three columns (group, caption, value) to dt, beginning with a header row,
    /// then covers only visible GroupBoxes among the direct child controls.
    /// </summary>
    internal void LoadvaluesforAppId(ref System.Data.DataTable dt)
    {
      dt.Rows.Add("GAS Compress factors", "", "");
      foreach (Object obj in this.Controls)
      {
        var groupBox = obj as GroupBox;
        if (groupBox != null)
        {
          if (groupBox.Visible)
          {
            // A hidden group is skipped together with all of its children, so only the active grid
            // is exported.
            dt.Rows.Add(groupBox.Text, "", "");
          }
          else
          {
            continue;
          }
          // Only visible DTGLabelTextUnit and DTGLblCmbUnit children produce rows; other control
          // types are passed over.
          foreach (Object obj1 in groupBox.Controls)
          {
            var labelTextUnit = obj1 as DTGLabelTextUnit;
            if (labelTextUnit != null && labelTextUnit.Visible)
            {
              if (labelTextUnit.ObjectNameText.Contains("MVMeasurement_compressFactorArray"))
              {
                string str = labelTextUnit.ObjectNameText;
                // Keeps the text from the last underscore on; for example,
                // "MVMeasurement_compressFactorArray_5" gives "_5", so the caption becomes
                // "CompressFactor_5".
                string strValue = str.Substring(str.LastIndexOf("_", StringComparison.Ordinal));
                dt.Rows.Add("", "CompressFactor" + strValue, labelTextUnit.Text);
              }
              else
              {
                string strUnit = labelTextUnit.CaptionUnit;
                // A unit caption equal to "Unit" in any letter case is dropped, so the value is
                // followed only by a trailing space.
                if (strUnit != null && strUnit.Equals("Unit", StringComparison.OrdinalIgnoreCase)) strUnit = string.Empty; 
                // The label caption is used as a resource key and turned into display text by the
                // always-view.
                dt.Rows.Add("", _alwaysView.LoadResString(labelTextUnit.CaptionLabel), labelTextUnit.Text +" "+ strUnit);
              }
              
            }

            var lblCmbUnit = obj1 as DTGLblCmbUnit;
            if (lblCmbUnit != null && lblCmbUnit.Visible)
            {
              // Combo-style rows export the shown text without a unit.
              dt.Rows.Add("", _alwaysView.LoadResString(lblCmbUnit.CaptionLabel), lblCmbUnit.Text);

            }


          }
        }



      }
    }

    /// <summary>
    /// Frees the container's components only on an explicit dispose, then lets the base class
    /// dispose the control and its children.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


  }
}
