namespace FSx400DTM
{
    partial class Sensor
    {
        private System.Windows.Forms.GroupBox grpSensorInfomation1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorType1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorID1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMeterSize1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQMaxDN1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorRunHours1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMeterSize2;
        private System.Windows.Forms.GroupBox grpSensorCalibration1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorCalibraionDate1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorCalibraionLocation1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorCalibraionCertification1;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLBLTempUnit;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel1;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel6;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel7;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit1;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel4;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel3;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel2;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.grpSensorInfomation1 = new System.Windows.Forms.GroupBox();
			this.dtgLabelTextUnit1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.dtgLabel8 = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.dtgLabel7 = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.dtgLabel6 = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.dtgLabel1 = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.dtgLBLTempUnit = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.txtSensorType1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtSensorID1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.cmbMeterSize1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.txtQMaxDN1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtSensorRunHours1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.cmbMeterSize2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.grpSensorCalibration1 = new System.Windows.Forms.GroupBox();
			this.dtgLabel4 = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.dtgLabel3 = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.dtgLabel2 = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.txtSensorCalibraionDate1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtSensorCalibraionLocation1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtSensorCalibraionCertification1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpSensorInfomation1.SuspendLayout();
			this.grpSensorCalibration1.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpSensorInfomation1
			// 
			this.grpSensorInfomation1.Controls.Add(this.dtgLabelTextUnit1);
			this.grpSensorInfomation1.Controls.Add(this.dtgLabel8);
			this.grpSensorInfomation1.Controls.Add(this.dtgLabel7);
			this.grpSensorInfomation1.Controls.Add(this.dtgLabel6);
			this.grpSensorInfomation1.Controls.Add(this.dtgLabel1);
			this.grpSensorInfomation1.Controls.Add(this.dtgLBLTempUnit);
			this.grpSensorInfomation1.Controls.Add(this.txtSensorType1);
			this.grpSensorInfomation1.Controls.Add(this.txtSensorID1);
			this.grpSensorInfomation1.Controls.Add(this.cmbMeterSize1);
			this.grpSensorInfomation1.Controls.Add(this.txtQMaxDN1);
			this.grpSensorInfomation1.Controls.Add(this.txtSensorRunHours1);
			this.grpSensorInfomation1.Controls.Add(this.cmbMeterSize2);
			this.grpSensorInfomation1.Location = new System.Drawing.Point(8, 18);
			this.grpSensorInfomation1.Name = "grpSensorInfomation1";
			this.grpSensorInfomation1.Size = new System.Drawing.Size(699, 195);
			this.grpSensorInfomation1.TabIndex = 0;
			this.grpSensorInfomation1.TabStop = false;
			this.grpSensorInfomation1.Text = "Sensor Infomation";
			// 
			// dtgLabelTextUnit1
			// 
			this.dtgLabelTextUnit1.AcceptsReturn = false;
			this.dtgLabelTextUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLabelTextUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLabelTextUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.dtgLabelTextUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.dtgLabelTextUnit1.AutoSize = true;
			this.dtgLabelTextUnit1.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLabelTextUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dtgLabelTextUnit1.CaptionLabel = "SAP/ERP. No";
			this.dtgLabelTextUnit1.CaptionUnit = "";
			this.dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.dtgLabelTextUnit1.CycleTimeText = 0;
			this.dtgLabelTextUnit1.CycleTimeUnit = 0;
			this.dtgLabelTextUnit1.HideSelection = true;
			this.dtgLabelTextUnit1.LabelTextId = "SAP/ERP. No";
			this.dtgLabelTextUnit1.LeftLabel = 0;
			this.dtgLabelTextUnit1.LeftText = 150;
			this.dtgLabelTextUnit1.LeftUnit = 216;
			this.dtgLabelTextUnit1.Lines = new string[0];
			this.dtgLabelTextUnit1.Location = new System.Drawing.Point(8, 169);
			this.dtgLabelTextUnit1.MaxLength = 32767;
			this.dtgLabelTextUnit1.MaxLimt = "";
			this.dtgLabelTextUnit1.MinLimt = "";
			this.dtgLabelTextUnit1.Multiline = false;
			this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
			this.dtgLabelTextUnit1.ObjectNameDispVal = "";
			this.dtgLabelTextUnit1.ObjectNameText = "ElettronicServices_sensorSapErpNo";
			this.dtgLabelTextUnit1.ObjectNameUnit = "";
			this.dtgLabelTextUnit1.PasswordChar = '\0';
			this.dtgLabelTextUnit1.ReadOnly = true;
			this.dtgLabelTextUnit1.RegisterStatusText = false;
			this.dtgLabelTextUnit1.RegisterStatusUnit = false;
			this.dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dtgLabelTextUnit1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
			this.dtgLabelTextUnit1.SetPrecision = -1;
			this.dtgLabelTextUnit1.ShowIcon = true;
			this.dtgLabelTextUnit1.Size = new System.Drawing.Size(232, 20);
			this.dtgLabelTextUnit1.SuppressResize = true;
			this.dtgLabelTextUnit1.TabIndex = 12;
			this.dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.dtgLabelTextUnit1.TextWidth = 60;
			this.dtgLabelTextUnit1.ToolTipIcon = null;
			this.dtgLabelTextUnit1.ToolTipText = "SAP/ERP. No";
			this.dtgLabelTextUnit1.UnitTextId = "";
			this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
			this.dtgLabelTextUnit1.VisibleLabel = true;
			this.dtgLabelTextUnit1.VisibleUnit = true;
			this.dtgLabelTextUnit1.WidthLabel = 120;
			this.dtgLabelTextUnit1.WidthUnit = 15;
			this.dtgLabelTextUnit1.WordWrap = true;
			// 
			// dtgLabel8
			// 
			this.dtgLabel8.Caption = "dtgLabel8";
			this.dtgLabel8.LabelTextID = "";
			this.dtgLabel8.Location = new System.Drawing.Point(140, 78);
			this.dtgLabel8.MinimumSize = new System.Drawing.Size(80, 20);
			this.dtgLabel8.Name = "dtgLabel8";
			this.dtgLabel8.ObjectNameLabel = "Coordinator_swirlmeterSize";
			this.dtgLabel8.SetPrecision = 0;
			this.dtgLabel8.Size = new System.Drawing.Size(214, 21);
			this.dtgLabel8.TabIndex = 11;
			this.dtgLabel8.Tag = "";
			this.dtgLabel8.Text = "dtgLabel8";
			this.dtgLabel8.ToolTipTextID = "";
			// 
			// dtgLabel7
			// 
			this.dtgLabel7.Caption = "dtgLabel7";
			this.dtgLabel7.LabelTextID = "";
			this.dtgLabel7.Location = new System.Drawing.Point(140, 78);
			this.dtgLabel7.MinimumSize = new System.Drawing.Size(80, 19);
			this.dtgLabel7.Name = "dtgLabel7";
			this.dtgLabel7.ObjectNameLabel = "Coordinator_vortexmeterSize";
			this.dtgLabel7.SetPrecision = 0;
			this.dtgLabel7.Size = new System.Drawing.Size(214, 21);
			this.dtgLabel7.TabIndex = 10;
			this.dtgLabel7.Tag = "";
			this.dtgLabel7.Text = "dtgLabel7";
			this.dtgLabel7.ToolTipTextID = "";
			// 
			// dtgLabel6
			// 
			this.dtgLabel6.AutoSize = true;
			this.dtgLabel6.Caption = "dtgLabel1";
			this.dtgLabel6.LabelTextID = "";
			this.dtgLabel6.Location = new System.Drawing.Point(140, 136);
			this.dtgLabel6.MinimumSize = new System.Drawing.Size(80, 20);
			this.dtgLabel6.Name = "dtgLabel6";
			this.dtgLabel6.ObjectNameLabel = "Coordinator_frontendOperationHour";
			this.dtgLabel6.SetPrecision = 0;
			this.dtgLabel6.Size = new System.Drawing.Size(80, 20);
			this.dtgLabel6.TabIndex = 9;
			this.dtgLabel6.Tag = "";
			this.dtgLabel6.Text = "dtgLabel1";
			this.dtgLabel6.ToolTipTextID = "";
			// 
			// dtgLabel1
			// 
			this.dtgLabel1.AutoSize = true;
			this.dtgLabel1.Caption = "dtgLabel1";
			this.dtgLabel1.LabelTextID = "";
			this.dtgLabel1.Location = new System.Drawing.Point(140, 49);
			this.dtgLabel1.MinimumSize = new System.Drawing.Size(80, 20);
			this.dtgLabel1.Name = "dtgLabel1";
			this.dtgLabel1.ObjectNameLabel = "ElettronicServices_sensorID";
			this.dtgLabel1.SetPrecision = 0;
			this.dtgLabel1.Size = new System.Drawing.Size(80, 20);
			this.dtgLabel1.TabIndex = 7;
			this.dtgLabel1.Tag = "";
			this.dtgLabel1.Text = "dtgLabel1";
			this.dtgLabel1.ToolTipTextID = "";
			// 
			// dtgLBLTempUnit
			// 
			this.dtgLBLTempUnit.AutoSize = true;
			this.dtgLBLTempUnit.Caption = "dtgLabel1";
			this.dtgLBLTempUnit.LabelTextID = "";
			this.dtgLBLTempUnit.Location = new System.Drawing.Point(140, 20);
			this.dtgLBLTempUnit.MinimumSize = new System.Drawing.Size(80, 20);
			this.dtgLBLTempUnit.Name = "dtgLBLTempUnit";
			this.dtgLBLTempUnit.ObjectNameLabel = "Coordinator_converterType";
			this.dtgLBLTempUnit.SetPrecision = 0;
			this.dtgLBLTempUnit.Size = new System.Drawing.Size(80, 20);
			this.dtgLBLTempUnit.TabIndex = 6;
			this.dtgLBLTempUnit.Tag = "";
			this.dtgLBLTempUnit.Text = "dtgLabel1";
			this.dtgLBLTempUnit.ToolTipTextID = "";
			// 
			// txtSensorType1
			// 
			this.txtSensorType1.AcceptsReturn = false;
			this.txtSensorType1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorType1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorType1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtSensorType1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtSensorType1.AutoSize = true;
			this.txtSensorType1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtSensorType1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSensorType1.CaptionLabel = "Sensor Type";
			this.txtSensorType1.CaptionUnit = "";
			this.txtSensorType1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtSensorType1.CycleTimeText = 0;
			this.txtSensorType1.CycleTimeUnit = 0;
			this.txtSensorType1.HideSelection = true;
			this.txtSensorType1.LabelTextId = "SENSOR_TYPE";
			this.txtSensorType1.LeftLabel = 0;
			this.txtSensorType1.LeftText = 150;
			this.txtSensorType1.LeftUnit = 216;
			this.txtSensorType1.Lines = new string[0];
			this.txtSensorType1.Location = new System.Drawing.Point(8, 20);
			this.txtSensorType1.MaxLength = 32767;
			this.txtSensorType1.MaxLimt = "";
			this.txtSensorType1.MinLimt = "";
			this.txtSensorType1.Multiline = false;
			this.txtSensorType1.Name = "txtSensorType1";
			this.txtSensorType1.ObjectNameDispVal = "";
			this.txtSensorType1.ObjectNameText = "Coordinator_converterType";
			this.txtSensorType1.ObjectNameUnit = "";
			this.txtSensorType1.PasswordChar = '\0';
			this.txtSensorType1.ReadOnly = false;
			this.txtSensorType1.RegisterStatusText = false;
			this.txtSensorType1.RegisterStatusUnit = false;
			this.txtSensorType1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSensorType1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
			this.txtSensorType1.SetPrecision = -1;
			this.txtSensorType1.ShowIcon = true;
			this.txtSensorType1.Size = new System.Drawing.Size(232, 20);
			this.txtSensorType1.SuppressResize = true;
			this.txtSensorType1.TabIndex = 0;
			this.txtSensorType1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSensorType1.TextWidth = 60;
			this.txtSensorType1.ToolTipIcon = null;
			this.txtSensorType1.ToolTipText = "Sensor Type";
			this.txtSensorType1.UnitTextId = "";
			this.txtSensorType1.UseSystemPasswordChar = false;
			this.txtSensorType1.VisibleLabel = true;
			this.txtSensorType1.VisibleUnit = true;
			this.txtSensorType1.WidthLabel = 120;
			this.txtSensorType1.WidthUnit = 15;
			this.txtSensorType1.WordWrap = true;
			// 
			// txtSensorID1
			// 
			this.txtSensorID1.AcceptsReturn = false;
			this.txtSensorID1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorID1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorID1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtSensorID1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtSensorID1.AutoSize = true;
			this.txtSensorID1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtSensorID1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSensorID1.CaptionLabel = "Sensor ID";
			this.txtSensorID1.CaptionUnit = "";
			this.txtSensorID1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtSensorID1.CycleTimeText = 0;
			this.txtSensorID1.CycleTimeUnit = 0;
			this.txtSensorID1.HideSelection = true;
			this.txtSensorID1.LabelTextId = "Sensor ID";
			this.txtSensorID1.LeftLabel = 0;
			this.txtSensorID1.LeftText = 150;
			this.txtSensorID1.LeftUnit = 216;
			this.txtSensorID1.Lines = new string[0];
			this.txtSensorID1.Location = new System.Drawing.Point(8, 49);
			this.txtSensorID1.MaxLength = 32767;
			this.txtSensorID1.MaxLimt = "";
			this.txtSensorID1.MinLimt = "";
			this.txtSensorID1.Multiline = false;
			this.txtSensorID1.Name = "txtSensorID1";
			this.txtSensorID1.ObjectNameDispVal = "";
			this.txtSensorID1.ObjectNameText = "ElettronicServices_sensorID";
			this.txtSensorID1.ObjectNameUnit = "";
			this.txtSensorID1.PasswordChar = '\0';
			this.txtSensorID1.ReadOnly = false;
			this.txtSensorID1.RegisterStatusText = false;
			this.txtSensorID1.RegisterStatusUnit = false;
			this.txtSensorID1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSensorID1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
			this.txtSensorID1.SetPrecision = -1;
			this.txtSensorID1.ShowIcon = true;
			this.txtSensorID1.Size = new System.Drawing.Size(232, 20);
			this.txtSensorID1.SuppressResize = true;
			this.txtSensorID1.TabIndex = 1;
			this.txtSensorID1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSensorID1.TextWidth = 60;
			this.txtSensorID1.ToolTipIcon = null;
			this.txtSensorID1.ToolTipText = "Sensor ID Code";
			this.txtSensorID1.UnitTextId = "";
			this.txtSensorID1.UseSystemPasswordChar = false;
			this.txtSensorID1.VisibleLabel = true;
			this.txtSensorID1.VisibleUnit = true;
			this.txtSensorID1.WidthLabel = 120;
			this.txtSensorID1.WidthUnit = 15;
			this.txtSensorID1.WordWrap = true;
			// 
			// cmbMeterSize1
			// 
			this.cmbMeterSize1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbMeterSize1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbMeterSize1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbMeterSize1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbMeterSize1.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbMeterSize1.CaptionLabel = "Meter(V) Size";
			this.cmbMeterSize1.CaptionUnit = null;
			this.cmbMeterSize1.ComboWidth = 188;
			this.cmbMeterSize1.CycleTimeCombo = 0;
			this.cmbMeterSize1.DataSource = null;
			this.cmbMeterSize1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbMeterSize1.DropDownHeight = 106;
			this.cmbMeterSize1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMeterSize1.DropDownWidth = 150;
			this.cmbMeterSize1.Editable = true;
			this.cmbMeterSize1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbMeterSize1.FormatInfo = null;
			this.cmbMeterSize1.FormattingEnabled = true;
			this.cmbMeterSize1.IntegralHeight = true;
			this.cmbMeterSize1.ItemHeight = 13;
			this.cmbMeterSize1.LabelTextId = "Meter(V) Size";
			this.cmbMeterSize1.LeftCombo = 150;
			this.cmbMeterSize1.LeftLabel = 0;
			this.cmbMeterSize1.LeftUnit = 344;
			this.cmbMeterSize1.Location = new System.Drawing.Point(8, 78);
			this.cmbMeterSize1.MaxDropDownItems = 8;
			this.cmbMeterSize1.MaxLength = 0;
			this.cmbMeterSize1.Name = "cmbMeterSize1";
			this.cmbMeterSize1.ObjectNameCombo = "Coordinator_vortexmeterSize";
			this.cmbMeterSize1.ObjectNameUnit = "";
			this.cmbMeterSize1.RegisterStatusCombo = false;
			this.cmbMeterSize1.RegisterStatusUnit = false;
			this.cmbMeterSize1.SelectedIndex = -1;
			this.cmbMeterSize1.SelectedItem = null;
			this.cmbMeterSize1.SelectedValue = null;
			this.cmbMeterSize1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
			this.cmbMeterSize1.ShowIcon = true;
			this.cmbMeterSize1.Size = new System.Drawing.Size(360, 21);
			this.cmbMeterSize1.Sorted = false;
			this.cmbMeterSize1.SuppressResize = true;
			this.cmbMeterSize1.TabIndex = 2;
			this.cmbMeterSize1.ToolTipIcon = null;
			this.cmbMeterSize1.ToolTipText = "Meter size of the vortex body";
			this.cmbMeterSize1.UnitTextId = "";
			this.cmbMeterSize1.Visible = false;
			this.cmbMeterSize1.VisibleLabel = true;
			this.cmbMeterSize1.VisibleUnit = true;
			this.cmbMeterSize1.WidthLabel = 120;
			this.cmbMeterSize1.WidthUnit = 15;
			// 
			// txtQMaxDN1
			// 
			this.txtQMaxDN1.AcceptsReturn = false;
			this.txtQMaxDN1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtQMaxDN1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtQMaxDN1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtQMaxDN1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtQMaxDN1.AutoSize = true;
			this.txtQMaxDN1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtQMaxDN1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtQMaxDN1.CaptionLabel = "QvMaxDN";
			this.txtQMaxDN1.CaptionUnit = "";
			this.txtQMaxDN1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtQMaxDN1.CycleTimeText = 0;
			this.txtQMaxDN1.CycleTimeUnit = 0;
			this.txtQMaxDN1.Enabled = false;
			this.txtQMaxDN1.HideSelection = true;
			this.txtQMaxDN1.LabelTextId = "QvMaxDN";
			this.txtQMaxDN1.LeftLabel = 0;
			this.txtQMaxDN1.LeftText = 130;
			this.txtQMaxDN1.LeftUnit = 236;
			this.txtQMaxDN1.Lines = new string[0];
			this.txtQMaxDN1.Location = new System.Drawing.Point(8, 107);
			this.txtQMaxDN1.MaxLength = 32767;
			this.txtQMaxDN1.MaxLimt = "";
			this.txtQMaxDN1.MinLimt = "";
			this.txtQMaxDN1.Multiline = false;
			this.txtQMaxDN1.Name = "txtQMaxDN1";
			this.txtQMaxDN1.ObjectNameDispVal = "";
			this.txtQMaxDN1.ObjectNameText = "SVMeasurement_QvMaxDN";
			this.txtQMaxDN1.ObjectNameUnit = "SVMeasurement_QvUnitCode";
			this.txtQMaxDN1.PasswordChar = '\0';
			this.txtQMaxDN1.ReadOnly = true;
			this.txtQMaxDN1.RegisterStatusText = false;
			this.txtQMaxDN1.RegisterStatusUnit = false;
			this.txtQMaxDN1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtQMaxDN1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
			this.txtQMaxDN1.SetPrecision = -1;
			this.txtQMaxDN1.ShowIcon = false;
			this.txtQMaxDN1.Size = new System.Drawing.Size(272, 20);
			this.txtQMaxDN1.SuppressResize = true;
			this.txtQMaxDN1.TabIndex = 3;
			this.txtQMaxDN1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtQMaxDN1.TextWidth = 100;
			this.txtQMaxDN1.ToolTipIcon = null;
			this.txtQMaxDN1.ToolTipText = "Max Flowrate in Volume flow rate.";
			this.txtQMaxDN1.UnitTextId = "";
			this.txtQMaxDN1.UseSystemPasswordChar = false;
			this.txtQMaxDN1.VisibleLabel = true;
			this.txtQMaxDN1.VisibleUnit = true;
			this.txtQMaxDN1.WidthLabel = 100;
			this.txtQMaxDN1.WidthUnit = 35;
			this.txtQMaxDN1.WordWrap = true;
			// 
			// txtSensorRunHours1
			// 
			this.txtSensorRunHours1.AcceptsReturn = false;
			this.txtSensorRunHours1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorRunHours1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorRunHours1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtSensorRunHours1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtSensorRunHours1.AutoSize = true;
			this.txtSensorRunHours1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtSensorRunHours1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSensorRunHours1.CaptionLabel = "SensorRunHours";
			this.txtSensorRunHours1.CaptionUnit = "hours";
			this.txtSensorRunHours1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtSensorRunHours1.CycleTimeText = 0;
			this.txtSensorRunHours1.CycleTimeUnit = 0;
			this.txtSensorRunHours1.HideSelection = true;
			this.txtSensorRunHours1.LabelTextId = "Sensor Run Hours";
			this.txtSensorRunHours1.LeftLabel = 0;
			this.txtSensorRunHours1.LeftText = 150;
			this.txtSensorRunHours1.LeftUnit = 216;
			this.txtSensorRunHours1.Lines = new string[0];
			this.txtSensorRunHours1.Location = new System.Drawing.Point(8, 136);
			this.txtSensorRunHours1.MaxLength = 32767;
			this.txtSensorRunHours1.MaxLimt = "";
			this.txtSensorRunHours1.MinLimt = "";
			this.txtSensorRunHours1.Multiline = false;
			this.txtSensorRunHours1.Name = "txtSensorRunHours1";
			this.txtSensorRunHours1.ObjectNameDispVal = "";
			this.txtSensorRunHours1.ObjectNameText = "Coordinator_frontendOperationHour";
			this.txtSensorRunHours1.ObjectNameUnit = "";
			this.txtSensorRunHours1.PasswordChar = '\0';
			this.txtSensorRunHours1.ReadOnly = false;
			this.txtSensorRunHours1.RegisterStatusText = false;
			this.txtSensorRunHours1.RegisterStatusUnit = false;
			this.txtSensorRunHours1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSensorRunHours1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
			this.txtSensorRunHours1.SetPrecision = -1;
			this.txtSensorRunHours1.ShowIcon = true;
			this.txtSensorRunHours1.Size = new System.Drawing.Size(266, 20);
			this.txtSensorRunHours1.SuppressResize = true;
			this.txtSensorRunHours1.TabIndex = 4;
			this.txtSensorRunHours1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSensorRunHours1.TextWidth = 60;
			this.txtSensorRunHours1.ToolTipIcon = null;
			this.txtSensorRunHours1.ToolTipText = "Sensor Run Hours";
			this.txtSensorRunHours1.UnitTextId = "";
			this.txtSensorRunHours1.UseSystemPasswordChar = false;
			this.txtSensorRunHours1.VisibleLabel = true;
			this.txtSensorRunHours1.VisibleUnit = true;
			this.txtSensorRunHours1.WidthLabel = 120;
			this.txtSensorRunHours1.WidthUnit = 50;
			this.txtSensorRunHours1.WordWrap = true;
			// 
			// cmbMeterSize2
			// 
			this.cmbMeterSize2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbMeterSize2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbMeterSize2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbMeterSize2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbMeterSize2.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbMeterSize2.CaptionLabel = "Meter(S) Size";
			this.cmbMeterSize2.CaptionUnit = null;
			this.cmbMeterSize2.ComboWidth = 188;
			this.cmbMeterSize2.CycleTimeCombo = 0;
			this.cmbMeterSize2.DataSource = null;
			this.cmbMeterSize2.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbMeterSize2.DropDownHeight = 106;
			this.cmbMeterSize2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMeterSize2.DropDownWidth = 150;
			this.cmbMeterSize2.Editable = true;
			this.cmbMeterSize2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbMeterSize2.FormatInfo = null;
			this.cmbMeterSize2.FormattingEnabled = true;
			this.cmbMeterSize2.IntegralHeight = true;
			this.cmbMeterSize2.ItemHeight = 13;
			this.cmbMeterSize2.LabelTextId = "Meter(S) Size";
			this.cmbMeterSize2.LeftCombo = 150;
			this.cmbMeterSize2.LeftLabel = 0;
			this.cmbMeterSize2.LeftUnit = 344;
			this.cmbMeterSize2.Location = new System.Drawing.Point(8, 78);
			this.cmbMeterSize2.MaxDropDownItems = 8;
			this.cmbMeterSize2.MaxLength = 0;
			this.cmbMeterSize2.Name = "cmbMeterSize2";
			this.cmbMeterSize2.ObjectNameCombo = "Coordinator_swirlmeterSize";
			this.cmbMeterSize2.ObjectNameUnit = "";
			this.cmbMeterSize2.RegisterStatusCombo = false;
			this.cmbMeterSize2.RegisterStatusUnit = false;
			this.cmbMeterSize2.SelectedIndex = -1;
			this.cmbMeterSize2.SelectedItem = null;
			this.cmbMeterSize2.SelectedValue = null;
			this.cmbMeterSize2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
			this.cmbMeterSize2.ShowIcon = true;
			this.cmbMeterSize2.Size = new System.Drawing.Size(360, 21);
			this.cmbMeterSize2.Sorted = false;
			this.cmbMeterSize2.SuppressResize = true;
			this.cmbMeterSize2.TabIndex = 5;
			this.cmbMeterSize2.ToolTipIcon = null;
			this.cmbMeterSize2.ToolTipText = "Meter size of the Swirl body.";
			this.cmbMeterSize2.UnitTextId = "";
			this.cmbMeterSize2.Visible = false;
			this.cmbMeterSize2.VisibleLabel = true;
			this.cmbMeterSize2.VisibleUnit = true;
			this.cmbMeterSize2.WidthLabel = 120;
			this.cmbMeterSize2.WidthUnit = 15;
			// 
			// grpSensorCalibration1
			// 
			this.grpSensorCalibration1.Controls.Add(this.dtgLabel4);
			this.grpSensorCalibration1.Controls.Add(this.dtgLabel3);
			this.grpSensorCalibration1.Controls.Add(this.dtgLabel2);
			this.grpSensorCalibration1.Controls.Add(this.txtSensorCalibraionDate1);
			this.grpSensorCalibration1.Controls.Add(this.txtSensorCalibraionLocation1);
			this.grpSensorCalibration1.Controls.Add(this.txtSensorCalibraionCertification1);
			this.grpSensorCalibration1.Location = new System.Drawing.Point(8, 229);
			this.grpSensorCalibration1.Name = "grpSensorCalibration1";
			this.grpSensorCalibration1.Size = new System.Drawing.Size(699, 115);
			this.grpSensorCalibration1.TabIndex = 1;
			this.grpSensorCalibration1.TabStop = false;
			this.grpSensorCalibration1.Text = "Calibration";
			// 
			// dtgLabel4
			// 
			this.dtgLabel4.AutoSize = true;
			this.dtgLabel4.Caption = "dtgLabel1";
			this.dtgLabel4.LabelTextID = "";
			this.dtgLabel4.Location = new System.Drawing.Point(160, 78);
			this.dtgLabel4.MinimumSize = new System.Drawing.Size(80, 20);
			this.dtgLabel4.Name = "dtgLabel4";
			this.dtgLabel4.ObjectNameLabel = "ElettronicServices_sensorCalCertNo";
			this.dtgLabel4.SetPrecision = 0;
			this.dtgLabel4.Size = new System.Drawing.Size(80, 20);
			this.dtgLabel4.TabIndex = 9;
			this.dtgLabel4.Tag = "";
			this.dtgLabel4.Text = "dtgLabel1";
			this.dtgLabel4.ToolTipTextID = "";
			// 
			// dtgLabel3
			// 
			this.dtgLabel3.AutoSize = true;
			this.dtgLabel3.Caption = "dtgLabel1";
			this.dtgLabel3.LabelTextID = "";
			this.dtgLabel3.Location = new System.Drawing.Point(160, 49);
			this.dtgLabel3.MinimumSize = new System.Drawing.Size(80, 20);
			this.dtgLabel3.Name = "dtgLabel3";
			this.dtgLabel3.ObjectNameLabel = "ElettronicServices_sensorCalLocation";
			this.dtgLabel3.SetPrecision = 0;
			this.dtgLabel3.Size = new System.Drawing.Size(80, 20);
			this.dtgLabel3.TabIndex = 8;
			this.dtgLabel3.Tag = "";
			this.dtgLabel3.Text = "dtgLabel1";
			this.dtgLabel3.ToolTipTextID = "";
			// 
			// dtgLabel2
			// 
			this.dtgLabel2.AutoSize = true;
			this.dtgLabel2.Caption = "dtgLabel1";
			this.dtgLabel2.LabelTextID = "";
			this.dtgLabel2.Location = new System.Drawing.Point(160, 20);
			this.dtgLabel2.MinimumSize = new System.Drawing.Size(80, 20);
			this.dtgLabel2.Name = "dtgLabel2";
			this.dtgLabel2.ObjectNameLabel = "ElettronicServices_sensorCalDate";
			this.dtgLabel2.SetPrecision = 0;
			this.dtgLabel2.Size = new System.Drawing.Size(80, 20);
			this.dtgLabel2.TabIndex = 7;
			this.dtgLabel2.Tag = "";
			this.dtgLabel2.Text = "dtgLabel1";
			this.dtgLabel2.ToolTipTextID = "";
			// 
			// txtSensorCalibraionDate1
			// 
			this.txtSensorCalibraionDate1.AcceptsReturn = false;
			this.txtSensorCalibraionDate1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorCalibraionDate1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorCalibraionDate1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtSensorCalibraionDate1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtSensorCalibraionDate1.AutoSize = true;
			this.txtSensorCalibraionDate1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtSensorCalibraionDate1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSensorCalibraionDate1.CaptionLabel = "SensorCalibraionDate";
			this.txtSensorCalibraionDate1.CaptionUnit = "";
			this.txtSensorCalibraionDate1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtSensorCalibraionDate1.CycleTimeText = 0;
			this.txtSensorCalibraionDate1.CycleTimeUnit = 0;
			this.txtSensorCalibraionDate1.HideSelection = true;
			this.txtSensorCalibraionDate1.LabelTextId = "Cal. Date";
			this.txtSensorCalibraionDate1.LeftLabel = 0;
			this.txtSensorCalibraionDate1.LeftText = 150;
			this.txtSensorCalibraionDate1.LeftUnit = 356;
			this.txtSensorCalibraionDate1.Lines = new string[0];
			this.txtSensorCalibraionDate1.Location = new System.Drawing.Point(8, 20);
			this.txtSensorCalibraionDate1.MaxLength = 32767;
			this.txtSensorCalibraionDate1.MaxLimt = "";
			this.txtSensorCalibraionDate1.MinLimt = "";
			this.txtSensorCalibraionDate1.Multiline = false;
			this.txtSensorCalibraionDate1.Name = "txtSensorCalibraionDate1";
			this.txtSensorCalibraionDate1.ObjectNameDispVal = "";
			this.txtSensorCalibraionDate1.ObjectNameText = "ElettronicServices_sensorCalDate";
			this.txtSensorCalibraionDate1.ObjectNameUnit = "";
			this.txtSensorCalibraionDate1.PasswordChar = '\0';
			this.txtSensorCalibraionDate1.ReadOnly = true;
			this.txtSensorCalibraionDate1.RegisterStatusText = false;
			this.txtSensorCalibraionDate1.RegisterStatusUnit = false;
			this.txtSensorCalibraionDate1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSensorCalibraionDate1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
			this.txtSensorCalibraionDate1.SetPrecision = -1;
			this.txtSensorCalibraionDate1.ShowIcon = true;
			this.txtSensorCalibraionDate1.Size = new System.Drawing.Size(371, 20);
			this.txtSensorCalibraionDate1.SuppressResize = true;
			this.txtSensorCalibraionDate1.TabIndex = 0;
			this.txtSensorCalibraionDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSensorCalibraionDate1.TextWidth = 200;
			this.txtSensorCalibraionDate1.ToolTipIcon = null;
			this.txtSensorCalibraionDate1.ToolTipText = "Sensor Calibraion Date";
			this.txtSensorCalibraionDate1.UnitTextId = "";
			this.txtSensorCalibraionDate1.UseSystemPasswordChar = false;
			this.txtSensorCalibraionDate1.VisibleLabel = true;
			this.txtSensorCalibraionDate1.VisibleUnit = true;
			this.txtSensorCalibraionDate1.WidthLabel = 120;
			this.txtSensorCalibraionDate1.WidthUnit = 15;
			this.txtSensorCalibraionDate1.WordWrap = true;
			this.txtSensorCalibraionDate1.Load += new System.EventHandler(this.txtSensorCalibraionDate1_Load);
			// 
			// txtSensorCalibraionLocation1
			// 
			this.txtSensorCalibraionLocation1.AcceptsReturn = false;
			this.txtSensorCalibraionLocation1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorCalibraionLocation1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorCalibraionLocation1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtSensorCalibraionLocation1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtSensorCalibraionLocation1.AutoSize = true;
			this.txtSensorCalibraionLocation1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtSensorCalibraionLocation1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSensorCalibraionLocation1.CaptionLabel = "SensorCalibraionLocation";
			this.txtSensorCalibraionLocation1.CaptionUnit = "";
			this.txtSensorCalibraionLocation1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtSensorCalibraionLocation1.CycleTimeText = 0;
			this.txtSensorCalibraionLocation1.CycleTimeUnit = 0;
			this.txtSensorCalibraionLocation1.HideSelection = true;
			this.txtSensorCalibraionLocation1.LabelTextId = "Cal. Location";
			this.txtSensorCalibraionLocation1.LeftLabel = 0;
			this.txtSensorCalibraionLocation1.LeftText = 150;
			this.txtSensorCalibraionLocation1.LeftUnit = 356;
			this.txtSensorCalibraionLocation1.Lines = new string[0];
			this.txtSensorCalibraionLocation1.Location = new System.Drawing.Point(8, 49);
			this.txtSensorCalibraionLocation1.MaxLength = 32767;
			this.txtSensorCalibraionLocation1.MaxLimt = "";
			this.txtSensorCalibraionLocation1.MinLimt = "";
			this.txtSensorCalibraionLocation1.Multiline = false;
			this.txtSensorCalibraionLocation1.Name = "txtSensorCalibraionLocation1";
			this.txtSensorCalibraionLocation1.ObjectNameDispVal = "";
			this.txtSensorCalibraionLocation1.ObjectNameText = "ElettronicServices_sensorCalLocation";
			this.txtSensorCalibraionLocation1.ObjectNameUnit = "";
			this.txtSensorCalibraionLocation1.PasswordChar = '\0';
			this.txtSensorCalibraionLocation1.ReadOnly = true;
			this.txtSensorCalibraionLocation1.RegisterStatusText = false;
			this.txtSensorCalibraionLocation1.RegisterStatusUnit = false;
			this.txtSensorCalibraionLocation1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSensorCalibraionLocation1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
			this.txtSensorCalibraionLocation1.SetPrecision = -1;
			this.txtSensorCalibraionLocation1.ShowIcon = true;
			this.txtSensorCalibraionLocation1.Size = new System.Drawing.Size(371, 20);
			this.txtSensorCalibraionLocation1.SuppressResize = true;
			this.txtSensorCalibraionLocation1.TabIndex = 1;
			this.txtSensorCalibraionLocation1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSensorCalibraionLocation1.TextWidth = 200;
			this.txtSensorCalibraionLocation1.ToolTipIcon = null;
			this.txtSensorCalibraionLocation1.ToolTipText = "Sensor Calibraion Location";
			this.txtSensorCalibraionLocation1.UnitTextId = "";
			this.txtSensorCalibraionLocation1.UseSystemPasswordChar = false;
			this.txtSensorCalibraionLocation1.VisibleLabel = true;
			this.txtSensorCalibraionLocation1.VisibleUnit = true;
			this.txtSensorCalibraionLocation1.WidthLabel = 120;
			this.txtSensorCalibraionLocation1.WidthUnit = 15;
			this.txtSensorCalibraionLocation1.WordWrap = true;
			// 
			// txtSensorCalibraionCertification1
			// 
			this.txtSensorCalibraionCertification1.AcceptsReturn = false;
			this.txtSensorCalibraionCertification1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorCalibraionCertification1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorCalibraionCertification1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtSensorCalibraionCertification1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtSensorCalibraionCertification1.AutoSize = true;
			this.txtSensorCalibraionCertification1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtSensorCalibraionCertification1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSensorCalibraionCertification1.CaptionLabel = "SensorCalibraionCertification";
			this.txtSensorCalibraionCertification1.CaptionUnit = "";
			this.txtSensorCalibraionCertification1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtSensorCalibraionCertification1.CycleTimeText = 0;
			this.txtSensorCalibraionCertification1.CycleTimeUnit = 0;
			this.txtSensorCalibraionCertification1.HideSelection = true;
			this.txtSensorCalibraionCertification1.LabelTextId = "Cal. Cert. No.";
			this.txtSensorCalibraionCertification1.LeftLabel = 0;
			this.txtSensorCalibraionCertification1.LeftText = 150;
			this.txtSensorCalibraionCertification1.LeftUnit = 356;
			this.txtSensorCalibraionCertification1.Lines = new string[0];
			this.txtSensorCalibraionCertification1.Location = new System.Drawing.Point(8, 78);
			this.txtSensorCalibraionCertification1.MaxLength = 32767;
			this.txtSensorCalibraionCertification1.MaxLimt = "";
			this.txtSensorCalibraionCertification1.MinLimt = "";
			this.txtSensorCalibraionCertification1.Multiline = false;
			this.txtSensorCalibraionCertification1.Name = "txtSensorCalibraionCertification1";
			this.txtSensorCalibraionCertification1.ObjectNameDispVal = "";
			this.txtSensorCalibraionCertification1.ObjectNameText = "ElettronicServices_sensorCalCertNo";
			this.txtSensorCalibraionCertification1.ObjectNameUnit = "";
			this.txtSensorCalibraionCertification1.PasswordChar = '\0';
			this.txtSensorCalibraionCertification1.ReadOnly = true;
			this.txtSensorCalibraionCertification1.RegisterStatusText = false;
			this.txtSensorCalibraionCertification1.RegisterStatusUnit = false;
			this.txtSensorCalibraionCertification1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSensorCalibraionCertification1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
			this.txtSensorCalibraionCertification1.SetPrecision = -1;
			this.txtSensorCalibraionCertification1.ShowIcon = true;
			this.txtSensorCalibraionCertification1.Size = new System.Drawing.Size(371, 20);
			this.txtSensorCalibraionCertification1.SuppressResize = true;
			this.txtSensorCalibraionCertification1.TabIndex = 2;
			this.txtSensorCalibraionCertification1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSensorCalibraionCertification1.TextWidth = 200;
			this.txtSensorCalibraionCertification1.ToolTipIcon = null;
			this.txtSensorCalibraionCertification1.ToolTipText = "Sensor Calibraion Certification No.";
			this.txtSensorCalibraionCertification1.UnitTextId = "";
			this.txtSensorCalibraionCertification1.UseSystemPasswordChar = false;
			this.txtSensorCalibraionCertification1.VisibleLabel = true;
			this.txtSensorCalibraionCertification1.VisibleUnit = true;
			this.txtSensorCalibraionCertification1.WidthLabel = 120;
			this.txtSensorCalibraionCertification1.WidthUnit = 15;
			this.txtSensorCalibraionCertification1.WordWrap = true;
			// 
			// Sensor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpSensorInfomation1);
			this.Controls.Add(this.grpSensorCalibration1);
			this.Name = "Sensor";
			this.Size = new System.Drawing.Size(724, 519);
			this.Tag = "Sensor";
			this.grpSensorInfomation1.ResumeLayout(false);
			this.grpSensorInfomation1.PerformLayout();
			this.grpSensorCalibration1.ResumeLayout(false);
			this.grpSensorCalibration1.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
