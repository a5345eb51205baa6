namespace FSx400DTM
{
    partial class DeviceSetup
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPlantCustomize = new System.Windows.Forms.GroupBox();
            grpCompensationSetting = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            txtVolumeExpCoef = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            cmbLiquidMassCorr = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            txtDynamicViscosity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtPressurea = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            cmbDensitySelection = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            txt2ndTemperature = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            cmbGasDensitySelec = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            txtTemperature = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            cmbGasStdMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            txtDensity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtGasEnergyDensity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtSpecHeatCapacity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtRefDensity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtRefTemperature = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            cmbEnergyCalcMethod = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            txtDensityExpCoef = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            cmbWaterSteamType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            txtGasContent = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            cmbGasRefConditions = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            cmbMediumType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            grpFieldOptimization = new System.Windows.Forms.GroupBox();
            txtLowFlowThreshold = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            cmbAutoZeroStatus = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            txtSNRThreshHoldSetValue1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            btnManualAdjust1tnAutoZero = new System.Windows.Forms.Button();
            grpTransmitter = new System.Windows.Forms.GroupBox();
            grpDamping = new System.Windows.Forms.GroupBox();
            txtlowflow = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtDampingQpower = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtDampingQv = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtDampingQn = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtDampingQm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtDampingQvp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtDampingQnp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtTemperatureDampingtime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            grpUnits = new System.Windows.Forms.GroupBox();
            cmbUnitQn = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            cmbUnitPressure = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            cmbUnitTemperature = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            cmbUnitDensity = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            cmbUnitQpower = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            cmbUnitQm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            cmbUnitQv = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            grpSensor = new System.Windows.Forms.GroupBox();
            dtgLabel1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            dtgLabel6 = new DRAVEVIO.DTM500.Library.DTGLabel();
            txtSensorLocationTag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtSensorTAG = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtQMaxDN = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            grpPlantCustomize.SuspendLayout();
            grpCompensationSetting.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            grpFieldOptimization.SuspendLayout();
            grpTransmitter.SuspendLayout();
            grpDamping.SuspendLayout();
            grpUnits.SuspendLayout();
            grpSensor.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPlantCustomize
            // 
            this.grpPlantCustomize.Location = new System.Drawing.Point(6, 340);
            this.grpPlantCustomize.Controls.Add(grpCompensationSetting);
            this.grpPlantCustomize.Controls.Add(cmbMediumType);
            this.grpPlantCustomize.Name = "grpPlantCustomize";
            this.grpPlantCustomize.Size = new System.Drawing.Size(1035, 358);
            this.grpPlantCustomize.TabIndex = 0;
            this.grpPlantCustomize.TabStop = false;
            this.grpPlantCustomize.Text = "Plant/Customize";
            // 
            // grpCompensationSetting
            // 
            grpCompensationSetting.Controls.Add(tableLayoutPanel1);
            grpCompensationSetting.Location = new System.Drawing.Point(8, 47);
            grpCompensationSetting.Name = "grpCompensationSetting";
            grpCompensationSetting.Size = new System.Drawing.Size(996, 290);
            grpCompensationSetting.TabIndex = 24;
            grpCompensationSetting.TabStop = false;
            grpCompensationSetting.Text = "Compensation Setting";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(txtVolumeExpCoef, 1, 8);
            tableLayoutPanel1.Controls.Add(cmbLiquidMassCorr, 0, 7);
            tableLayoutPanel1.Controls.Add(txtDynamicViscosity, 0, 0);
            tableLayoutPanel1.Controls.Add(txtPressurea, 1, 7);
            tableLayoutPanel1.Controls.Add(cmbDensitySelection, 0, 1);
            tableLayoutPanel1.Controls.Add(txt2ndTemperature, 1, 6);
            tableLayoutPanel1.Controls.Add(cmbGasDensitySelec, 1, 1);
            tableLayoutPanel1.Controls.Add(txtTemperature, 0, 6);
            tableLayoutPanel1.Controls.Add(cmbGasStdMode, 0, 2);
            tableLayoutPanel1.Controls.Add(txtDensity, 1, 2);
            tableLayoutPanel1.Controls.Add(txtGasEnergyDensity, 1, 5);
            tableLayoutPanel1.Controls.Add(txtSpecHeatCapacity, 0, 3);
            tableLayoutPanel1.Controls.Add(txtRefDensity, 0, 5);
            tableLayoutPanel1.Controls.Add(txtRefTemperature, 1, 4);
            tableLayoutPanel1.Controls.Add(cmbEnergyCalcMethod, 0, 9);
            tableLayoutPanel1.Controls.Add(txtDensityExpCoef, 1, 0);
            tableLayoutPanel1.Controls.Add(cmbWaterSteamType, 1, 3);
            tableLayoutPanel1.Controls.Add(txtGasContent, 0, 4);
            tableLayoutPanel1.Controls.Add(cmbGasRefConditions, 0, 8);
            tableLayoutPanel1.Location = new System.Drawing.Point(10, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 11;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(959, 245);
            tableLayoutPanel1.TabIndex = 6;
            // 
            // txtVolumeExpCoef
            // 
            txtVolumeExpCoef.AcceptsReturn = false;
            txtVolumeExpCoef.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtVolumeExpCoef.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtVolumeExpCoef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtVolumeExpCoef.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtVolumeExpCoef.AutoSize = true;
            txtVolumeExpCoef.BackColorControl = System.Drawing.SystemColors.Window;
            txtVolumeExpCoef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtVolumeExpCoef.CaptionLabel = "Volume Exp.Coef.";
            txtVolumeExpCoef.CaptionUnit = "/°C";
            txtVolumeExpCoef.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtVolumeExpCoef.CycleTimeText = ((short)(0));
            txtVolumeExpCoef.CycleTimeUnit = ((short)(0));
            txtVolumeExpCoef.HideSelection = true;
            txtVolumeExpCoef.LabelTextId = "Volume Exp.Coef.";
            txtVolumeExpCoef.LeftLabel = 0;
            txtVolumeExpCoef.LeftText = 210;
            txtVolumeExpCoef.LeftUnit = 316;
            txtVolumeExpCoef.Lines = new string[0];
            txtVolumeExpCoef.Location = new System.Drawing.Point(482, 215);
            txtVolumeExpCoef.MaxLength = 32767;
            txtVolumeExpCoef.MaxLimt = "";
            txtVolumeExpCoef.MinLimt = "";
            txtVolumeExpCoef.Multiline = false;
            txtVolumeExpCoef.Name = "txtVolumeExpCoef";
            txtVolumeExpCoef.ObjectNameDispVal = "";
            txtVolumeExpCoef.ObjectNameText = "MVMeasurement_volumeExpandBeta1";
            txtVolumeExpCoef.ObjectNameUnit = "";
            txtVolumeExpCoef.PasswordChar = '\0';
            txtVolumeExpCoef.ReadOnly = false;
            txtVolumeExpCoef.RegisterStatusText = false;
            txtVolumeExpCoef.RegisterStatusUnit = false;
            txtVolumeExpCoef.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtVolumeExpCoef.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Hand;
            txtVolumeExpCoef.SetPrecision = ((short)(4));
            txtVolumeExpCoef.ShowIcon = true;
            txtVolumeExpCoef.Size = new System.Drawing.Size(357, 20);
            txtVolumeExpCoef.SuppressResize = true;
            txtVolumeExpCoef.TabIndex = 23;
            txtVolumeExpCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtVolumeExpCoef.TextWidth = 100;
            txtVolumeExpCoef.ToolTipIcon = null;
            txtVolumeExpCoef.ToolTipText = "0...100";
            txtVolumeExpCoef.UnitTextId = "";
            txtVolumeExpCoef.UseSystemPasswordChar = false;
            txtVolumeExpCoef.VisibleLabel = true;
            txtVolumeExpCoef.VisibleUnit = true;
            txtVolumeExpCoef.WidthLabel = 180;
            txtVolumeExpCoef.WidthUnit = 40;
            txtVolumeExpCoef.WordWrap = true;
            // 
            // cmbLiquidMassCorr
            // 
            cmbLiquidMassCorr.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cmbLiquidMassCorr.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cmbLiquidMassCorr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cmbLiquidMassCorr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cmbLiquidMassCorr.BackColorControl = System.Drawing.SystemColors.Window;
            cmbLiquidMassCorr.CaptionLabel = "Liquid Mass Corr.";
            cmbLiquidMassCorr.CaptionUnit = null;
            cmbLiquidMassCorr.ComboWidth = 262;
            cmbLiquidMassCorr.CycleTimeCombo = 0;
            cmbLiquidMassCorr.DataSource = null;
            cmbLiquidMassCorr.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbLiquidMassCorr.DropDownHeight = 106;
            cmbLiquidMassCorr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbLiquidMassCorr.DropDownWidth = 100;
            cmbLiquidMassCorr.Editable = true;
            cmbLiquidMassCorr.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            cmbLiquidMassCorr.FormatInfo = null;
            cmbLiquidMassCorr.FormattingEnabled = true;
            cmbLiquidMassCorr.IntegralHeight = true;
            cmbLiquidMassCorr.ItemHeight = 13;
            cmbLiquidMassCorr.LabelTextId = "Liquid Mass Corr.";
            cmbLiquidMassCorr.LeftCombo = 210;
            cmbLiquidMassCorr.LeftLabel = 0;
            cmbLiquidMassCorr.LeftUnit = 478;
            cmbLiquidMassCorr.Location = new System.Drawing.Point(3, 188);
            cmbLiquidMassCorr.MaxDropDownItems = 8;
            cmbLiquidMassCorr.MaxLength = 0;
            cmbLiquidMassCorr.Name = "cmbLiquidMassCorr";
            cmbLiquidMassCorr.ObjectNameCombo = "MVMeasurement_liquidCorrection";
            cmbLiquidMassCorr.ObjectNameUnit = "";
            cmbLiquidMassCorr.RegisterStatusCombo = false;
            cmbLiquidMassCorr.RegisterStatusUnit = false;
            cmbLiquidMassCorr.SelectedIndex = -1;
            cmbLiquidMassCorr.SelectedItem = null;
            cmbLiquidMassCorr.SelectedValue = null;
            cmbLiquidMassCorr.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Hand;
            cmbLiquidMassCorr.ShowIcon = true;
            cmbLiquidMassCorr.Size = new System.Drawing.Size(473, 21);
            cmbLiquidMassCorr.Sorted = false;
            cmbLiquidMassCorr.SuppressResize = true;
            cmbLiquidMassCorr.TabIndex = 20;
            cmbLiquidMassCorr.ToolTipIcon = null;
            cmbLiquidMassCorr.ToolTipText = "";
            cmbLiquidMassCorr.UnitTextId = "";
            cmbLiquidMassCorr.VisibleLabel = true;
            cmbLiquidMassCorr.VisibleUnit = true;
            cmbLiquidMassCorr.WidthLabel = 180;
            cmbLiquidMassCorr.WidthUnit = 24;
            // 
            // txtDynamicViscosity
            // 
            txtDynamicViscosity.AcceptsReturn = false;
            txtDynamicViscosity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtDynamicViscosity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtDynamicViscosity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtDynamicViscosity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtDynamicViscosity.AutoSize = true;
            txtDynamicViscosity.BackColorControl = System.Drawing.SystemColors.Window;
            txtDynamicViscosity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtDynamicViscosity.CaptionLabel = "Dynamic Viscosity";
            txtDynamicViscosity.CaptionUnit = "Pa·s";
            txtDynamicViscosity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtDynamicViscosity.CycleTimeText = ((short)(0));
            txtDynamicViscosity.CycleTimeUnit = ((short)(0));
            txtDynamicViscosity.HideSelection = true;
            txtDynamicViscosity.LabelTextId = "Dynamic Viscosity";
            txtDynamicViscosity.LeftLabel = 0;
            txtDynamicViscosity.LeftText = 210;
            txtDynamicViscosity.LeftUnit = 316;
            txtDynamicViscosity.Lines = new string[0];
            txtDynamicViscosity.Location = new System.Drawing.Point(3, 3);
            txtDynamicViscosity.MaxLength = 32767;
            txtDynamicViscosity.MaxLimt = "";
            txtDynamicViscosity.MinLimt = "";
            txtDynamicViscosity.Multiline = false;
            txtDynamicViscosity.Name = "txtDynamicViscosity";
            txtDynamicViscosity.ObjectNameDispVal = "";
            txtDynamicViscosity.ObjectNameText = "SVMeasurement_dynViscosity";
            txtDynamicViscosity.ObjectNameUnit = "";
            txtDynamicViscosity.PasswordChar = '\0';
            txtDynamicViscosity.ReadOnly = false;
            txtDynamicViscosity.RegisterStatusText = false;
            txtDynamicViscosity.RegisterStatusUnit = false;
            txtDynamicViscosity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtDynamicViscosity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Hand;
            txtDynamicViscosity.SetPrecision = ((short)(4));
            txtDynamicViscosity.ShowIcon = true;
            txtDynamicViscosity.Size = new System.Drawing.Size(357, 20);
            txtDynamicViscosity.SuppressResize = true;
            txtDynamicViscosity.TabIndex = 12;
            txtDynamicViscosity.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtDynamicViscosity.TextWidth = 100;
            txtDynamicViscosity.ToolTipIcon = null;
            txtDynamicViscosity.ToolTipText = "";
            txtDynamicViscosity.UnitTextId = "";
            txtDynamicViscosity.UseSystemPasswordChar = false;
            txtDynamicViscosity.VisibleLabel = true;
            txtDynamicViscosity.VisibleUnit = true;
            txtDynamicViscosity.WidthLabel = 180;
            txtDynamicViscosity.WidthUnit = 40;
            txtDynamicViscosity.WordWrap = true;
            // 
            // txtPressurea
            // 
            txtPressurea.AcceptsReturn = false;
            txtPressurea.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtPressurea.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtPressurea.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtPressurea.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtPressurea.AutoSize = true;
            txtPressurea.BackColorControl = System.Drawing.SystemColors.Window;
            txtPressurea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtPressurea.CaptionLabel = "Pressure(a)";
            txtPressurea.CaptionUnit = "";
            txtPressurea.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtPressurea.CycleTimeText = ((short)(0));
            txtPressurea.CycleTimeUnit = ((short)(0));
            txtPressurea.HideSelection = true;
            txtPressurea.LabelTextId = "Pressure(a)";
            txtPressurea.LeftLabel = 0;
            txtPressurea.LeftText = 210;
            txtPressurea.LeftUnit = 316;
            txtPressurea.Lines = new string[0];
            txtPressurea.Location = new System.Drawing.Point(482, 188);
            txtPressurea.MaxLength = 32767;
            txtPressurea.MaxLimt = "";
            txtPressurea.MinLimt = "";
            txtPressurea.Multiline = false;
            txtPressurea.Name = "txtPressurea";
            txtPressurea.ObjectNameDispVal = "";
            txtPressurea.ObjectNameText = "Mapper_dvPressureObj_value";
            txtPressurea.ObjectNameUnit = "Mapper_dvPressureUnitCode";
            txtPressurea.PasswordChar = '\0';
            txtPressurea.ReadOnly = false;
            txtPressurea.RegisterStatusText = false;
            txtPressurea.RegisterStatusUnit = false;
            txtPressurea.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtPressurea.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Hand;
            txtPressurea.SetPrecision = ((short)(6));
            txtPressurea.ShowIcon = true;
            txtPressurea.Size = new System.Drawing.Size(357, 20);
            txtPressurea.SuppressResize = true;
            txtPressurea.TabIndex = 27;
            txtPressurea.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtPressurea.TextWidth = 100;
            txtPressurea.ToolTipIcon = null;
            txtPressurea.ToolTipText = "";
            txtPressurea.UnitTextId = "";
            txtPressurea.UseSystemPasswordChar = false;
            txtPressurea.VisibleLabel = true;
            txtPressurea.VisibleUnit = true;
            txtPressurea.WidthLabel = 180;
            txtPressurea.WidthUnit = 40;
            txtPressurea.WordWrap = true;
            // 
            // cmbDensitySelection
            // 
            cmbDensitySelection.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cmbDensitySelection.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cmbDensitySelection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cmbDensitySelection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cmbDensitySelection.BackColorControl = System.Drawing.SystemColors.Window;
            cmbDensitySelection.CaptionLabel = "Density Selection";
            cmbDensitySelection.CaptionUnit = null;
            cmbDensitySelection.ComboWidth = 262;
            cmbDensitySelection.CycleTimeCombo = 0;
            cmbDensitySelection.DataSource = null;
            cmbDensitySelection.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbDensitySelection.DropDownHeight = 106;
            cmbDensitySelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDensitySelection.DropDownWidth = 100;
            cmbDensitySelection.Editable = true;
            cmbDensitySelection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            cmbDensitySelection.FormatInfo = null;
            cmbDensitySelection.FormattingEnabled = true;
            cmbDensitySelection.IntegralHeight = true;
            cmbDensitySelection.ItemHeight = 13;
            cmbDensitySelection.LabelTextId = "Density Selection";
            cmbDensitySelection.LeftCombo = 210;
            cmbDensitySelection.LeftLabel = 0;
            cmbDensitySelection.LeftUnit = 478;
            cmbDensitySelection.Location = new System.Drawing.Point(3, 29);
            cmbDensitySelection.MaxDropDownItems = 8;
            cmbDensitySelection.MaxLength = 0;
            cmbDensitySelection.Name = "cmbDensitySelection";
            cmbDensitySelection.ObjectNameCombo = "Coordinator_actualDensitySelection";
            cmbDensitySelection.ObjectNameUnit = "";
            cmbDensitySelection.RegisterStatusCombo = false;
            cmbDensitySelection.RegisterStatusUnit = false;
            cmbDensitySelection.SelectedIndex = -1;
            cmbDensitySelection.SelectedItem = null;
            cmbDensitySelection.SelectedValue = null;
            cmbDensitySelection.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Hand;
            cmbDensitySelection.ShowIcon = true;
            cmbDensitySelection.Size = new System.Drawing.Size(473, 21);
            cmbDensitySelection.Sorted = false;
            cmbDensitySelection.SuppressResize = true;
            cmbDensitySelection.TabIndex = 10;
            cmbDensitySelection.ToolTipIcon = null;
            cmbDensitySelection.ToolTipText = "";
            cmbDensitySelection.UnitTextId = "";
            cmbDensitySelection.VisibleLabel = true;
            cmbDensitySelection.VisibleUnit = true;
            cmbDensitySelection.WidthLabel = 180;
            cmbDensitySelection.WidthUnit = 15;
            cmbDensitySelection.Load += new System.EventHandler(this.cmbDensitySelection_Load);
            // 
            // txt2ndTemperature
            // 
            txt2ndTemperature.AcceptsReturn = false;
            txt2ndTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txt2ndTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txt2ndTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txt2ndTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txt2ndTemperature.AutoSize = true;
            txt2ndTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            txt2ndTemperature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txt2ndTemperature.CaptionLabel = "2nd Temperature";
            txt2ndTemperature.CaptionUnit = "";
            txt2ndTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txt2ndTemperature.CycleTimeText = ((short)(0));
            txt2ndTemperature.CycleTimeUnit = ((short)(0));
            txt2ndTemperature.HideSelection = true;
            txt2ndTemperature.LabelTextId = "2nd Temperature";
            txt2ndTemperature.LeftLabel = 0;
            txt2ndTemperature.LeftText = 210;
            txt2ndTemperature.LeftUnit = 316;
            txt2ndTemperature.Lines = new string[0];
            txt2ndTemperature.Location = new System.Drawing.Point(482, 162);
            txt2ndTemperature.MaxLength = 32767;
            txt2ndTemperature.MaxLimt = "";
            txt2ndTemperature.MinLimt = "";
            txt2ndTemperature.Multiline = false;
            txt2ndTemperature.Name = "txt2ndTemperature";
            txt2ndTemperature.ObjectNameDispVal = "";
            txt2ndTemperature.ObjectNameText = "Mapper_dvOutletTObj";
            txt2ndTemperature.ObjectNameUnit = "Mapper_dvOutletTUnitCode";
            txt2ndTemperature.PasswordChar = '\0';
            txt2ndTemperature.ReadOnly = false;
            txt2ndTemperature.RegisterStatusText = false;
            txt2ndTemperature.RegisterStatusUnit = false;
            txt2ndTemperature.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txt2ndTemperature.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Hand;
            txt2ndTemperature.SetPrecision = ((short)(2));
            txt2ndTemperature.ShowIcon = true;
            txt2ndTemperature.Size = new System.Drawing.Size(357, 20);
            txt2ndTemperature.SuppressResize = true;
            txt2ndTemperature.TabIndex = 26;
            txt2ndTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txt2ndTemperature.TextWidth = 100;
            txt2ndTemperature.ToolTipIcon = null;
            txt2ndTemperature.ToolTipText = "";
            txt2ndTemperature.UnitTextId = "";
            txt2ndTemperature.UseSystemPasswordChar = false;
            txt2ndTemperature.VisibleLabel = true;
            txt2ndTemperature.VisibleUnit = true;
            txt2ndTemperature.WidthLabel = 180;
            txt2ndTemperature.WidthUnit = 40;
            txt2ndTemperature.WordWrap = true;
            // 
            // cmbGasDensitySelec
            // 
            cmbGasDensitySelec.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cmbGasDensitySelec.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cmbGasDensitySelec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cmbGasDensitySelec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cmbGasDensitySelec.BackColorControl = System.Drawing.SystemColors.Window;
            cmbGasDensitySelec.CaptionLabel = "Gas Density Selec.";
            cmbGasDensitySelec.CaptionUnit = null;
            cmbGasDensitySelec.ComboWidth = 262;
            cmbGasDensitySelec.CycleTimeCombo = 0;
            cmbGasDensitySelec.DataSource = null;
            cmbGasDensitySelec.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbGasDensitySelec.DropDownHeight = 106;
            cmbGasDensitySelec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGasDensitySelec.DropDownWidth = 100;
            cmbGasDensitySelec.Editable = true;
            cmbGasDensitySelec.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            cmbGasDensitySelec.FormatInfo = null;
            cmbGasDensitySelec.FormattingEnabled = true;
            cmbGasDensitySelec.IntegralHeight = true;
            cmbGasDensitySelec.ItemHeight = 13;
            cmbGasDensitySelec.LabelTextId = "Gas Density Selec.";
            cmbGasDensitySelec.LeftCombo = 210;
            cmbGasDensitySelec.LeftLabel = 0;
            cmbGasDensitySelec.LeftUnit = 478;
            cmbGasDensitySelec.Location = new System.Drawing.Point(482, 29);
            cmbGasDensitySelec.MaxDropDownItems = 8;
            cmbGasDensitySelec.MaxLength = 0;
            cmbGasDensitySelec.Name = "cmbGasDensitySelec";
            cmbGasDensitySelec.ObjectNameCombo = "MVMeasurement_gasDensitySelection";
            cmbGasDensitySelec.ObjectNameUnit = "";
            cmbGasDensitySelec.RegisterStatusCombo = false;
            cmbGasDensitySelec.RegisterStatusUnit = false;
            cmbGasDensitySelec.SelectedIndex = -1;
            cmbGasDensitySelec.SelectedItem = null;
            cmbGasDensitySelec.SelectedValue = null;
            cmbGasDensitySelec.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Hand;
            cmbGasDensitySelec.ShowIcon = true;
            cmbGasDensitySelec.Size = new System.Drawing.Size(474, 21);
            cmbGasDensitySelec.Sorted = false;
            cmbGasDensitySelec.SuppressResize = true;
            cmbGasDensitySelec.TabIndex = 9;
            cmbGasDensitySelec.ToolTipIcon = null;
            cmbGasDensitySelec.ToolTipText = "";
            cmbGasDensitySelec.UnitTextId = "";
            cmbGasDensitySelec.VisibleLabel = true;
            cmbGasDensitySelec.VisibleUnit = true;
            cmbGasDensitySelec.WidthLabel = 180;
            cmbGasDensitySelec.WidthUnit = 15;
            // 
            // txtTemperature
            // 
            txtTemperature.AcceptsReturn = false;
            txtTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtTemperature.AutoSize = true;
            txtTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            txtTemperature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtTemperature.CaptionLabel = "Temperature";
            txtTemperature.CaptionUnit = "";
            txtTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtTemperature.CycleTimeText = ((short)(0));
            txtTemperature.CycleTimeUnit = ((short)(0));
            txtTemperature.HideSelection = true;
            txtTemperature.LabelTextId = "Temperature";
            txtTemperature.LeftLabel = 0;
            txtTemperature.LeftText = 210;
            txtTemperature.LeftUnit = 316;
            txtTemperature.Lines = new string[0];
            txtTemperature.Location = new System.Drawing.Point(3, 162);
            txtTemperature.MaxLength = 32767;
            txtTemperature.MaxLimt = "";
            txtTemperature.MinLimt = "";
            txtTemperature.Multiline = false;
            txtTemperature.Name = "txtTemperature";
            txtTemperature.ObjectNameDispVal = "";
            txtTemperature.ObjectNameText = "Mapper_dvInletTObj";
            txtTemperature.ObjectNameUnit = "Mapper_dvOutletTUnitCode";
            txtTemperature.PasswordChar = '\0';
            txtTemperature.ReadOnly = false;
            txtTemperature.RegisterStatusText = false;
            txtTemperature.RegisterStatusUnit = false;
            txtTemperature.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtTemperature.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Hand;
            txtTemperature.SetPrecision = ((short)(2));
            txtTemperature.ShowIcon = true;
            txtTemperature.Size = new System.Drawing.Size(357, 20);
            txtTemperature.SuppressResize = true;
            txtTemperature.TabIndex = 25;
            txtTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtTemperature.TextWidth = 100;
            txtTemperature.ToolTipIcon = null;
            txtTemperature.ToolTipText = "";
            txtTemperature.UnitTextId = "";
            txtTemperature.UseSystemPasswordChar = false;
            txtTemperature.VisibleLabel = true;
            txtTemperature.VisibleUnit = true;
            txtTemperature.WidthLabel = 180;
            txtTemperature.WidthUnit = 40;
            txtTemperature.WordWrap = true;
            // 
            // cmbGasStdMode
            // 
            cmbGasStdMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cmbGasStdMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cmbGasStdMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cmbGasStdMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cmbGasStdMode.BackColorControl = System.Drawing.SystemColors.Window;
            cmbGasStdMode.CaptionLabel = "Gas Std. Mode";
            cmbGasStdMode.CaptionUnit = null;
            cmbGasStdMode.ComboWidth = 262;
            cmbGasStdMode.CycleTimeCombo = 0;
            cmbGasStdMode.DataSource = null;
            cmbGasStdMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbGasStdMode.DropDownHeight = 106;
            cmbGasStdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGasStdMode.DropDownWidth = 100;
            cmbGasStdMode.Editable = true;
            cmbGasStdMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            cmbGasStdMode.FormatInfo = null;
            cmbGasStdMode.FormattingEnabled = true;
            cmbGasStdMode.IntegralHeight = true;
            cmbGasStdMode.ItemHeight = 13;
            cmbGasStdMode.LabelTextId = "Gas Std. Mode";
            cmbGasStdMode.LeftCombo = 210;
            cmbGasStdMode.LeftLabel = 0;
            cmbGasStdMode.LeftUnit = 478;
            cmbGasStdMode.Location = new System.Drawing.Point(3, 56);
            cmbGasStdMode.MaxDropDownItems = 8;
            cmbGasStdMode.MaxLength = 0;
            cmbGasStdMode.Name = "cmbGasStdMode";
            cmbGasStdMode.ObjectNameCombo = "MVMeasurement_gasComputeType";
            cmbGasStdMode.ObjectNameUnit = "";
            cmbGasStdMode.RegisterStatusCombo = false;
            cmbGasStdMode.RegisterStatusUnit = false;
            cmbGasStdMode.SelectedIndex = -1;
            cmbGasStdMode.SelectedItem = null;
            cmbGasStdMode.SelectedValue = null;
            cmbGasStdMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Hand;
            cmbGasStdMode.ShowIcon = true;
            cmbGasStdMode.Size = new System.Drawing.Size(473, 21);
            cmbGasStdMode.Sorted = false;
            cmbGasStdMode.SuppressResize = true;
            cmbGasStdMode.TabIndex = 8;
            cmbGasStdMode.ToolTipIcon = null;
            cmbGasStdMode.ToolTipText = "Gas Std. Mode";
            cmbGasStdMode.UnitTextId = "";
            cmbGasStdMode.VisibleLabel = true;
            cmbGasStdMode.VisibleUnit = true;
            cmbGasStdMode.WidthLabel = 180;
            cmbGasStdMode.WidthUnit = 15;
            // 
            // txtDensity
            // 
            txtDensity.AcceptsReturn = false;
            txtDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtDensity.AutoSize = true;
            txtDensity.BackColorControl = System.Drawing.SystemColors.Window;
            txtDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtDensity.CaptionLabel = "Density";
            txtDensity.CaptionUnit = "";
            txtDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtDensity.CycleTimeText = ((short)(0));
            txtDensity.CycleTimeUnit = ((short)(0));
            txtDensity.HideSelection = true;
            txtDensity.LabelTextId = "Density";
            txtDensity.LeftLabel = 0;
            txtDensity.LeftText = 210;
            txtDensity.LeftUnit = 316;
            txtDensity.Lines = new string[0];
            txtDensity.Location = new System.Drawing.Point(482, 56);
            txtDensity.MaxLength = 32767;
            txtDensity.MaxLimt = "";
            txtDensity.MinLimt = "";
            txtDensity.Multiline = false;
            txtDensity.Name = "txtDensity";
            txtDensity.ObjectNameDispVal = "";
            txtDensity.ObjectNameText = "Mapper_dvDensityObj_value";
            txtDensity.ObjectNameUnit = "Mapper_dvDensityUnitCode";
            txtDensity.PasswordChar = '\0';
            txtDensity.ReadOnly = false;
            txtDensity.RegisterStatusText = false;
            txtDensity.RegisterStatusUnit = false;
            txtDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtDensity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Hand;
            txtDensity.SetPrecision = ((short)(2));
            txtDensity.ShowIcon = true;
            txtDensity.Size = new System.Drawing.Size(357, 20);
            txtDensity.SuppressResize = true;
            txtDensity.TabIndex = 7;
            txtDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtDensity.TextWidth = 100;
            txtDensity.ToolTipIcon = null;
            txtDensity.ToolTipText = "";
            txtDensity.UnitTextId = "";
            txtDensity.UseSystemPasswordChar = false;
            txtDensity.VisibleLabel = true;
            txtDensity.VisibleUnit = true;
            txtDensity.WidthLabel = 180;
            txtDensity.WidthUnit = 40;
            txtDensity.WordWrap = true;
            // 
            // txtGasEnergyDensity
            // 
            txtGasEnergyDensity.AcceptsReturn = false;
            txtGasEnergyDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtGasEnergyDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtGasEnergyDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtGasEnergyDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtGasEnergyDensity.AutoSize = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        #endregion
    }
}
