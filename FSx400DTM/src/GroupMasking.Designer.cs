namespace FSx400DTM
{
    partial class GroupMasking
    {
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
            this.grpGroupMasking1 = new System.Windows.Forms.GroupBox();
            this.cmbMaintainanceRequired1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbFunctionCheck1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbOutofSepcification1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpAlarmConfig1 = new System.Windows.Forms.GroupBox();
            this.cmbMinQvAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbMaxQvAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbMaxTempAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbMinTempAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbFlowCutoffAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpAlarmLimits = new System.Windows.Forms.GroupBox();
            this.txtReynolds_Number = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpGroupMasking1.SuspendLayout();
            this.grpAlarmConfig1.SuspendLayout();
            this.grpAlarmLimits.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGroupMasking1
            // 
            this.grpGroupMasking1.Controls.Add(this.cmbMaintainanceRequired1);
            this.grpGroupMasking1.Controls.Add(this.cmbFunctionCheck1);
            this.grpGroupMasking1.Controls.Add(this.cmbOutofSepcification1);
            this.grpGroupMasking1.Location = new System.Drawing.Point(8, 18);
            this.grpGroupMasking1.Name = "grpGroupMasking1";
            this.grpGroupMasking1.Size = new System.Drawing.Size(669, 118);
            this.grpGroupMasking1.TabIndex = 0;
            this.grpGroupMasking1.TabStop = false;
            this.grpGroupMasking1.Text = "Group Masking";
            // 
            // cmbMaintainanceRequired1
            // 
            this.cmbMaintainanceRequired1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMaintainanceRequired1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMaintainanceRequired1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMaintainanceRequired1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMaintainanceRequired1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMaintainanceRequired1.CaptionLabel = "Maintainance Required";
            this.cmbMaintainanceRequired1.CaptionUnit = null;
            this.cmbMaintainanceRequired1.ComboWidth = 250;
            this.cmbMaintainanceRequired1.CycleTimeCombo = ((short)(0));
            this.cmbMaintainanceRequired1.DataSource = null;
            this.cmbMaintainanceRequired1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMaintainanceRequired1.DropDownHeight = 106;
            this.cmbMaintainanceRequired1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaintainanceRequired1.DropDownWidth = 150;
            this.cmbMaintainanceRequired1.Editable = true;
            this.cmbMaintainanceRequired1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMaintainanceRequired1.FormatInfo = null;
            this.cmbMaintainanceRequired1.FormattingEnabled = true;
            this.cmbMaintainanceRequired1.IntegralHeight = true;
            this.cmbMaintainanceRequired1.ItemHeight = 13;
            this.cmbMaintainanceRequired1.LabelTextId = "MAINTAINANCE_REQUIRED";
            this.cmbMaintainanceRequired1.LeftCombo = 230;
            this.cmbMaintainanceRequired1.LeftLabel = 0;
            this.cmbMaintainanceRequired1.LeftUnit = 486;
            this.cmbMaintainanceRequired1.Location = new System.Drawing.Point(8, 20);
            this.cmbMaintainanceRequired1.MaxDropDownItems = 8;
            this.cmbMaintainanceRequired1.MaxLength = 0;
            this.cmbMaintainanceRequired1.Name = "cmbMaintainanceRequired1";
            this.cmbMaintainanceRequired1.ObjectNameCombo = "Mapper_diagMaintainMask";
            this.cmbMaintainanceRequired1.ObjectNameUnit = "";
            this.cmbMaintainanceRequired1.RegisterStatusCombo = false;
            this.cmbMaintainanceRequired1.RegisterStatusUnit = false;
            this.cmbMaintainanceRequired1.SelectedIndex = -1;
            this.cmbMaintainanceRequired1.SelectedItem = null;
            this.cmbMaintainanceRequired1.SelectedValue = null;
            this.cmbMaintainanceRequired1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.SVItemError;
            this.cmbMaintainanceRequired1.ShowIcon = true;
            this.cmbMaintainanceRequired1.Size = new System.Drawing.Size(503, 21);
            this.cmbMaintainanceRequired1.Sorted = false;
            this.cmbMaintainanceRequired1.SuppressResize = true;
            this.cmbMaintainanceRequired1.TabIndex = 0;
            this.cmbMaintainanceRequired1.ToolTipIcon = null;
            this.cmbMaintainanceRequired1.ToolTipText = "Mask Maintainance Alarm Group ";
            this.cmbMaintainanceRequired1.UnitTextId = "";
            this.cmbMaintainanceRequired1.VisibleLabel = true;
            this.cmbMaintainanceRequired1.VisibleUnit = true;
            this.cmbMaintainanceRequired1.WidthLabel = 200;
            this.cmbMaintainanceRequired1.WidthUnit = 15;
            // 
            // cmbFunctionCheck1
            // 
            this.cmbFunctionCheck1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFunctionCheck1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFunctionCheck1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbFunctionCheck1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbFunctionCheck1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbFunctionCheck1.CaptionLabel = "Function Check";
            this.cmbFunctionCheck1.CaptionUnit = null;
            this.cmbFunctionCheck1.ComboWidth = 250;
            this.cmbFunctionCheck1.CycleTimeCombo = ((short)(0));
            this.cmbFunctionCheck1.DataSource = null;
            this.cmbFunctionCheck1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbFunctionCheck1.DropDownHeight = 106;
            this.cmbFunctionCheck1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunctionCheck1.DropDownWidth = 150;
            this.cmbFunctionCheck1.Editable = true;
            this.cmbFunctionCheck1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFunctionCheck1.FormatInfo = null;
            this.cmbFunctionCheck1.FormattingEnabled = true;
            this.cmbFunctionCheck1.IntegralHeight = true;
            this.cmbFunctionCheck1.ItemHeight = 13;
            this.cmbFunctionCheck1.LabelTextId = "FUNCTION_CHECK";
            this.cmbFunctionCheck1.LeftCombo = 230;
            this.cmbFunctionCheck1.LeftLabel = 0;
            this.cmbFunctionCheck1.LeftUnit = 486;
            this.cmbFunctionCheck1.Location = new System.Drawing.Point(8, 49);
            this.cmbFunctionCheck1.MaxDropDownItems = 8;
            this.cmbFunctionCheck1.MaxLength = 0;
            this.cmbFunctionCheck1.Name = "cmbFunctionCheck1";
            this.cmbFunctionCheck1.ObjectNameCombo = "Mapper_diagFunCheckMask";
            this.cmbFunctionCheck1.ObjectNameUnit = "";
            this.cmbFunctionCheck1.RegisterStatusCombo = false;
            this.cmbFunctionCheck1.RegisterStatusUnit = false;
            this.cmbFunctionCheck1.SelectedIndex = -1;
            this.cmbFunctionCheck1.SelectedItem = null;
            this.cmbFunctionCheck1.SelectedValue = null;
            this.cmbFunctionCheck1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.SVItemError;
            this.cmbFunctionCheck1.ShowIcon = true;
            this.cmbFunctionCheck1.Size = new System.Drawing.Size(503, 21);
            this.cmbFunctionCheck1.Sorted = false;
            this.cmbFunctionCheck1.SuppressResize = true;
            this.cmbFunctionCheck1.TabIndex = 1;
            this.cmbFunctionCheck1.ToolTipIcon = null;
            this.cmbFunctionCheck1.ToolTipText = "Mask Function Check Group Alarms";
            this.cmbFunctionCheck1.UnitTextId = "";
            this.cmbFunctionCheck1.VisibleLabel = true;
            this.cmbFunctionCheck1.VisibleUnit = true;
            this.cmbFunctionCheck1.WidthLabel = 200;
            this.cmbFunctionCheck1.WidthUnit = 15;
            // 
            // cmbOutofSepcification1
            // 
            this.cmbOutofSepcification1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbOutofSepcification1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbOutofSepcification1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbOutofSepcification1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbOutofSepcification1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbOutofSepcification1.CaptionLabel = "Out of Sepcification";
            this.cmbOutofSepcification1.CaptionUnit = null;
            this.cmbOutofSepcification1.ComboWidth = 250;
            this.cmbOutofSepcification1.CycleTimeCombo = ((short)(0));
            this.cmbOutofSepcification1.DataSource = null;
            this.cmbOutofSepcification1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbOutofSepcification1.DropDownHeight = 106;
            this.cmbOutofSepcification1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutofSepcification1.DropDownWidth = 150;
            this.cmbOutofSepcification1.Editable = true;
            this.cmbOutofSepcification1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbOutofSepcification1.FormatInfo = null;
            this.cmbOutofSepcification1.FormattingEnabled = true;
            this.cmbOutofSepcification1.IntegralHeight = true;
            this.cmbOutofSepcification1.ItemHeight = 13;
            this.cmbOutofSepcification1.LabelTextId = "OUT_OF_SEPCIFICATION";
            this.cmbOutofSepcification1.LeftCombo = 230;
            this.cmbOutofSepcification1.LeftLabel = 0;
            this.cmbOutofSepcification1.LeftUnit = 486;
            this.cmbOutofSepcification1.Location = new System.Drawing.Point(8, 78);
            this.cmbOutofSepcification1.MaxDropDownItems = 8;
            this.cmbOutofSepcification1.MaxLength = 0;
            this.cmbOutofSepcification1.Name = "cmbOutofSepcification1";
            this.cmbOutofSepcification1.ObjectNameCombo = "Mapper_diagOffSpecMask";
            this.cmbOutofSepcification1.ObjectNameUnit = "";
            this.cmbOutofSepcification1.RegisterStatusCombo = false;
            this.cmbOutofSepcification1.RegisterStatusUnit = false;
            this.cmbOutofSepcification1.SelectedIndex = -1;
            this.cmbOutofSepcification1.SelectedItem = null;
            this.cmbOutofSepcification1.SelectedValue = null;
            this.cmbOutofSepcification1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.SVItemError;
            this.cmbOutofSepcification1.ShowIcon = true;
            this.cmbOutofSepcification1.Size = new System.Drawing.Size(503, 21);
            this.cmbOutofSepcification1.Sorted = false;
            this.cmbOutofSepcification1.SuppressResize = true;
            this.cmbOutofSepcification1.TabIndex = 2;
            this.cmbOutofSepcification1.ToolTipIcon = null;
            this.cmbOutofSepcification1.ToolTipText = "Mask Out of Specificaiton Group Alarm";
            this.cmbOutofSepcification1.UnitTextId = "";
            this.cmbOutofSepcification1.VisibleLabel = true;
            this.cmbOutofSepcification1.VisibleUnit = true;
            this.cmbOutofSepcification1.WidthLabel = 200;
            this.cmbOutofSepcification1.WidthUnit = 15;
            // 
            // grpAlarmConfig1
            // 
            this.grpAlarmConfig1.Controls.Add(this.cmbMinQvAlarm);
            this.grpAlarmConfig1.Controls.Add(this.cmbMaxQvAlarm);
            this.grpAlarmConfig1.Controls.Add(this.cmbMaxTempAlarm);
            this.grpAlarmConfig1.Controls.Add(this.cmbMinTempAlarm);
            this.grpAlarmConfig1.Controls.Add(this.cmbFlowCutoffAlarm);
            this.grpAlarmConfig1.Location = new System.Drawing.Point(8, 142);
            this.grpAlarmConfig1.Name = "grpAlarmConfig1";
            this.grpAlarmConfig1.Size = new System.Drawing.Size(669, 181);
            this.grpAlarmConfig1.TabIndex = 3;
            this.grpAlarmConfig1.TabStop = false;
            this.grpAlarmConfig1.Text = "Individual Masking";
            // 
            // cmbMinQvAlarm
            // 
            this.cmbMinQvAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMinQvAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMinQvAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMinQvAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMinQvAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMinQvAlarm.CaptionLabel = "Min Qv Alarm";
            this.cmbMinQvAlarm.CaptionUnit = null;
            this.cmbMinQvAlarm.ComboWidth = 250;
            this.cmbMinQvAlarm.CycleTimeCombo = ((short)(0));
            this.cmbMinQvAlarm.DataSource = null;
            this.cmbMinQvAlarm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMinQvAlarm.DropDownHeight = 106;
            this.cmbMinQvAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinQvAlarm.DropDownWidth = 200;
            this.cmbMinQvAlarm.Editable = true;
            this.cmbMinQvAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMinQvAlarm.FormatInfo = null;
            this.cmbMinQvAlarm.FormattingEnabled = true;
            this.cmbMinQvAlarm.IntegralHeight = true;
            this.cmbMinQvAlarm.ItemHeight = 13;
            this.cmbMinQvAlarm.LabelTextId = "Min Qv Alarm";
            this.cmbMinQvAlarm.LeftCombo = 230;
            this.cmbMinQvAlarm.LeftLabel = 0;
            this.cmbMinQvAlarm.LeftUnit = 486;
            this.cmbMinQvAlarm.Location = new System.Drawing.Point(8, 20);
            this.cmbMinQvAlarm.MaxDropDownItems = 8;
            this.cmbMinQvAlarm.MaxLength = 0;
            this.cmbMinQvAlarm.Name = "cmbMinQvAlarm";
            this.cmbMinQvAlarm.ObjectNameCombo = "DigitalOutput_minFlowrateAlarm";
            this.cmbMinQvAlarm.ObjectNameUnit = "";
            this.cmbMinQvAlarm.RegisterStatusCombo = false;
            this.cmbMinQvAlarm.RegisterStatusUnit = false;
            this.cmbMinQvAlarm.SelectedIndex = -1;
            this.cmbMinQvAlarm.SelectedItem = null;
            this.cmbMinQvAlarm.SelectedValue = null;
            this.cmbMinQvAlarm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.SVItemError;
            this.cmbMinQvAlarm.ShowIcon = true;
            this.cmbMinQvAlarm.Size = new System.Drawing.Size(503, 21);
            this.cmbMinQvAlarm.Sorted = false;
            this.cmbMinQvAlarm.SuppressResize = true;
            this.cmbMinQvAlarm.TabIndex = 0;
            this.cmbMinQvAlarm.ToolTipIcon = null;
            this.cmbMinQvAlarm.ToolTipText = "";
            this.cmbMinQvAlarm.UnitTextId = "";
            this.cmbMinQvAlarm.VisibleLabel = true;
            this.cmbMinQvAlarm.VisibleUnit = true;
            this.cmbMinQvAlarm.WidthLabel = 200;
            this.cmbMinQvAlarm.WidthUnit = 15;
            // 
            // cmbMaxQvAlarm
            // 
            this.cmbMaxQvAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMaxQvAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMaxQvAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMaxQvAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMaxQvAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMaxQvAlarm.CaptionLabel = "Max Qv Alarm";
            this.cmbMaxQvAlarm.CaptionUnit = null;
            this.cmbMaxQvAlarm.ComboWidth = 250;
            this.cmbMaxQvAlarm.CycleTimeCombo = ((short)(0));
            this.cmbMaxQvAlarm.DataSource = null;
            this.cmbMaxQvAlarm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMaxQvAlarm.DropDownHeight = 106;
            this.cmbMaxQvAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxQvAlarm.DropDownWidth = 200;
            this.cmbMaxQvAlarm.Editable = true;
            this.cmbMaxQvAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMaxQvAlarm.FormatInfo = null;
            this.cmbMaxQvAlarm.FormattingEnabled = true;
            this.cmbMaxQvAlarm.IntegralHeight = true;
            this.cmbMaxQvAlarm.ItemHeight = 13;
            this.cmbMaxQvAlarm.LabelTextId = "Max Qv Alarm";
            this.cmbMaxQvAlarm.LeftCombo = 230;
            this.cmbMaxQvAlarm.LeftLabel = 0;
            this.cmbMaxQvAlarm.LeftUnit = 486;
            this.cmbMaxQvAlarm.Location = new System.Drawing.Point(8, 49);
            this.cmbMaxQvAlarm.MaxDropDownItems = 8;
            this.cmbMaxQvAlarm.MaxLength = 0;
            this.cmbMaxQvAlarm.Name = "cmbMaxQvAlarm";
            this.cmbMaxQvAlarm.ObjectNameCombo = "DigitalOutput_maxFlowrateAlarm";
            this.cmbMaxQvAlarm.ObjectNameUnit = "";
            this.cmbMaxQvAlarm.RegisterStatusCombo = false;
            this.cmbMaxQvAlarm.RegisterStatusUnit = false;
            this.cmbMaxQvAlarm.SelectedIndex = -1;
            this.cmbMaxQvAlarm.SelectedItem = null;
            this.cmbMaxQvAlarm.SelectedValue = null;
            this.cmbMaxQvAlarm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.SVItemError;
            this.cmbMaxQvAlarm.ShowIcon = true;
            this.cmbMaxQvAlarm.Size = new System.Drawing.Size(503, 21);
            this.cmbMaxQvAlarm.Sorted = false;
            this.cmbMaxQvAlarm.SuppressResize = true;
            this.cmbMaxQvAlarm.TabIndex = 1;
            this.cmbMaxQvAlarm.ToolTipIcon = null;
            this.cmbMaxQvAlarm.ToolTipText = "";
            this.cmbMaxQvAlarm.UnitTextId = "";
            this.cmbMaxQvAlarm.VisibleLabel = true;
            this.cmbMaxQvAlarm.VisibleUnit = true;
            this.cmbMaxQvAlarm.WidthLabel = 200;
            this.cmbMaxQvAlarm.WidthUnit = 15;
            // 
            // cmbMaxTempAlarm
            // 
            this.cmbMaxTempAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMaxTempAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMaxTempAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMaxTempAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMaxTempAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMaxTempAlarm.CaptionLabel = "Max Temp. Alarm";
            this.cmbMaxTempAlarm.CaptionUnit = null;
            this.cmbMaxTempAlarm.ComboWidth = 250;
            this.cmbMaxTempAlarm.CycleTimeCombo = ((short)(0));
            this.cmbMaxTempAlarm.DataSource = null;
            this.cmbMaxTempAlarm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMaxTempAlarm.DropDownHeight = 106;
            this.cmbMaxTempAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxTempAlarm.DropDownWidth = 200;
            this.cmbMaxTempAlarm.Editable = true;
            this.cmbMaxTempAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMaxTempAlarm.FormatInfo = null;
            this.cmbMaxTempAlarm.FormattingEnabled = true;
            this.cmbMaxTempAlarm.IntegralHeight = true;
            this.cmbMaxTempAlarm.ItemHeight = 13;
            this.cmbMaxTempAlarm.LabelTextId = "Max Temp. Alarm";
            this.cmbMaxTempAlarm.LeftCombo = 230;
            this.cmbMaxTempAlarm.LeftLabel = 0;
            this.cmbMaxTempAlarm.LeftUnit = 486;
            this.cmbMaxTempAlarm.Location = new System.Drawing.Point(8, 78);
            this.cmbMaxTempAlarm.MaxDropDownItems = 8;
            this.cmbMaxTempAlarm.MaxLength = 0;
            this.cmbMaxTempAlarm.Name = "cmbMaxTempAlarm";
            this.cmbMaxTempAlarm.ObjectNameCombo = "DigitalOutput_maxTemperatureAlarm";
            this.cmbMaxTempAlarm.ObjectNameUnit = "";
            this.cmbMaxTempAlarm.RegisterStatusCombo = false;
            this.cmbMaxTempAlarm.RegisterStatusUnit = false;
            this.cmbMaxTempAlarm.SelectedIndex = -1;
            this.cmbMaxTempAlarm.SelectedItem = null;
            this.cmbMaxTempAlarm.SelectedValue = null;
            this.cmbMaxTempAlarm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.SVItemError;
            this.cmbMaxTempAlarm.ShowIcon = true;
            this.cmbMaxTempAlarm.Size = new System.Drawing.Size(503, 21);
            this.cmbMaxTempAlarm.Sorted = false;
            this.cmbMaxTempAlarm.SuppressResize = true;
            this.cmbMaxTempAlarm.TabIndex = 2;
            this.cmbMaxTempAlarm.ToolTipIcon = null;
            this.cmbMaxTempAlarm.ToolTipText = "";
            this.cmbMaxTempAlarm.UnitTextId = "";
            this.cmbMaxTempAlarm.VisibleLabel = true;
            this.cmbMaxTempAlarm.VisibleUnit = true;
            this.cmbMaxTempAlarm.WidthLabel = 200;
            this.cmbMaxTempAlarm.WidthUnit = 15;
            // 
            // cmbMinTempAlarm
            // 
            this.cmbMinTempAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMinTempAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMinTempAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMinTempAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMinTempAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMinTempAlarm.CaptionLabel = "Min Temp. Alarm";
            this.cmbMinTempAlarm.CaptionUnit = null;
            this.cmbMinTempAlarm.ComboWidth = 250;
            this.cmbMinTempAlarm.CycleTimeCombo = ((short)(0));
            this.cmbMinTempAlarm.DataSource = null;
            this.cmbMinTempAlarm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMinTempAlarm.DropDownHeight = 106;
            this.cmbMinTempAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinTempAlarm.DropDownWidth = 200;
            this.cmbMinTempAlarm.Editable = true;
            this.cmbMinTempAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMinTempAlarm.FormatInfo = null;
            this.cmbMinTempAlarm.FormattingEnabled = true;
            this.cmbMinTempAlarm.IntegralHeight = true;
            this.cmbMinTempAlarm.ItemHeight = 13;
            this.cmbMinTempAlarm.LabelTextId = "Min Temp. Alarm";
            this.cmbMinTempAlarm.LeftCombo = 230;
            this.cmbMinTempAlarm.LeftLabel = 0;
            this.cmbMinTempAlarm.LeftUnit = 486;
            this.cmbMinTempAlarm.Location = new System.Drawing.Point(8, 107);
            this.cmbMinTempAlarm.MaxDropDownItems = 8;
            this.cmbMinTempAlarm.MaxLength = 0;
            this.cmbMinTempAlarm.Name = "cmbMinTempAlarm";
            this.cmbMinTempAlarm.ObjectNameCombo = "DigitalOutput_minTemperatureAlarm";
            this.cmbMinTempAlarm.ObjectNameUnit = "";
            this.cmbMinTempAlarm.RegisterStatusCombo = false;
            this.cmbMinTempAlarm.RegisterStatusUnit = false;
            this.cmbMinTempAlarm.SelectedIndex = -1;
            this.cmbMinTempAlarm.SelectedItem = null;
            this.cmbMinTempAlarm.SelectedValue = null;
            this.cmbMinTempAlarm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.SVItemError;
            this.cmbMinTempAlarm.ShowIcon = true;
            this.cmbMinTempAlarm.Size = new System.Drawing.Size(503, 21);
            this.cmbMinTempAlarm.Sorted = false;
            this.cmbMinTempAlarm.SuppressResize = true;
            this.cmbMinTempAlarm.TabIndex = 3;
            this.cmbMinTempAlarm.ToolTipIcon = null;
            this.cmbMinTempAlarm.ToolTipText = "";
            this.cmbMinTempAlarm.UnitTextId = "";
            this.cmbMinTempAlarm.VisibleLabel = true;
            this.cmbMinTempAlarm.VisibleUnit = true;
            this.cmbMinTempAlarm.WidthLabel = 200;
            this.cmbMinTempAlarm.WidthUnit = 15;
            // 
            // cmbFlowCutoffAlarm
            // 
            this.cmbFlowCutoffAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFlowCutoffAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFlowCutoffAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbFlowCutoffAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbFlowCutoffAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbFlowCutoffAlarm.CaptionLabel = "Flow Cutoff Alarm";
            this.cmbFlowCutoffAlarm.CaptionUnit = null;
            this.cmbFlowCutoffAlarm.ComboWidth = 250;
            this.cmbFlowCutoffAlarm.CycleTimeCombo = ((short)(0));
            this.cmbFlowCutoffAlarm.DataSource = null;
            this.cmbFlowCutoffAlarm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbFlowCutoffAlarm.DropDownHeight = 106;
            this.cmbFlowCutoffAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlowCutoffAlarm.DropDownWidth = 200;
            this.cmbFlowCutoffAlarm.Editable = true;
            this.cmbFlowCutoffAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFlowCutoffAlarm.FormatInfo = null;
            this.cmbFlowCutoffAlarm.FormattingEnabled = true;
            this.cmbFlowCutoffAlarm.IntegralHeight = true;
            this.cmbFlowCutoffAlarm.ItemHeight = 13;
            this.cmbFlowCutoffAlarm.LabelTextId = "Flow Cutoff Alarm";
            this.cmbFlowCutoffAlarm.LeftCombo = 230;
            this.cmbFlowCutoffAlarm.LeftLabel = 0;
            this.cmbFlowCutoffAlarm.LeftUnit = 486;
            this.cmbFlowCutoffAlarm.Location = new System.Drawing.Point(8, 136);
            this.cmbFlowCutoffAlarm.MaxDropDownItems = 8;
            this.cmbFlowCutoffAlarm.MaxLength = 0;
            this.cmbFlowCutoffAlarm.Name = "cmbFlowCutoffAlarm";
            this.cmbFlowCutoffAlarm.ObjectNameCombo = "DigitalOutput_lowFlowCutOff";
            this.cmbFlowCutoffAlarm.ObjectNameUnit = "";
            this.cmbFlowCutoffAlarm.RegisterStatusCombo = false;
            this.cmbFlowCutoffAlarm.RegisterStatusUnit = false;
            this.cmbFlowCutoffAlarm.SelectedIndex = -1;
            this.cmbFlowCutoffAlarm.SelectedItem = null;
            this.cmbFlowCutoffAlarm.SelectedValue = null;
            this.cmbFlowCutoffAlarm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.SVItemError;
            this.cmbFlowCutoffAlarm.ShowIcon = true;
            this.cmbFlowCutoffAlarm.Size = new System.Drawing.Size(503, 21);
            this.cmbFlowCutoffAlarm.Sorted = false;
            this.cmbFlowCutoffAlarm.SuppressResize = true;
            this.cmbFlowCutoffAlarm.TabIndex = 4;
            this.cmbFlowCutoffAlarm.ToolTipIcon = null;
            this.cmbFlowCutoffAlarm.ToolTipText = "";
            this.cmbFlowCutoffAlarm.UnitTextId = "";
            this.cmbFlowCutoffAlarm.VisibleLabel = true;
            this.cmbFlowCutoffAlarm.VisibleUnit = true;
            this.cmbFlowCutoffAlarm.WidthLabel = 200;
            this.cmbFlowCutoffAlarm.WidthUnit = 15;
            // 
            // grpAlarmLimits
            // 
            this.grpAlarmLimits.Controls.Add(this.txtReynolds_Number);
            this.grpAlarmLimits.Location = new System.Drawing.Point(8, 346);
            this.grpAlarmLimits.Name = "grpAlarmLimits";
            this.grpAlarmLimits.Size = new System.Drawing.Size(669, 55);
            this.grpAlarmLimits.TabIndex = 4;
            this.grpAlarmLimits.TabStop = false;
            this.grpAlarmLimits.Text = "Alarm Limits";
            // 
            // txtReynolds_Number
            // 
            this.txtReynolds_Number.AcceptsReturn = false;
            this.txtReynolds_Number.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReynolds_Number.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReynolds_Number.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtReynolds_Number.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtReynolds_Number.AutoSize = true;
            this.txtReynolds_Number.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReynolds_Number.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtReynolds_Number.CaptionLabel = "Min Re Alarm";
            this.txtReynolds_Number.CaptionUnit = "";
            this.txtReynolds_Number.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReynolds_Number.CycleTimeText = ((short)(0));
            this.txtReynolds_Number.CycleTimeUnit = ((short)(0));
            this.txtReynolds_Number.HideSelection = true;
            this.txtReynolds_Number.LabelTextId = "Min Re Alarm";
            this.txtReynolds_Number.LeftLabel = 0;
            this.txtReynolds_Number.LeftText = 150;
            this.txtReynolds_Number.LeftUnit = 256;
            this.txtReynolds_Number.Lines = new string[0];
            this.txtReynolds_Number.Location = new System.Drawing.Point(8, 19);
            this.txtReynolds_Number.MaxLength = 32767;
            this.txtReynolds_Number.MaxLimt = "";
            this.txtReynolds_Number.MinLimt = "";
            this.txtReynolds_Number.Multiline = false;
            this.txtReynolds_Number.Name = "txtReynolds_Number";
            this.txtReynolds_Number.ObjectNameDispVal = "";
            this.txtReynolds_Number.ObjectNameText = "SVMeasurement_ReAlmLimits";
            this.txtReynolds_Number.ObjectNameUnit = "";
            this.txtReynolds_Number.PasswordChar = '\0';
            this.txtReynolds_Number.ReadOnly = false;
            this.txtReynolds_Number.RegisterStatusText = false;
            this.txtReynolds_Number.RegisterStatusUnit = false;
            this.txtReynolds_Number.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReynolds_Number.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.SVItemError;
            this.txtReynolds_Number.SetPrecision = 6;
            this.txtReynolds_Number.ShowIcon = true;
            this.txtReynolds_Number.Size = new System.Drawing.Size(272, 20);
            this.txtReynolds_Number.SuppressResize = true;
            this.txtReynolds_Number.TabIndex = 2;
            this.txtReynolds_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtReynolds_Number.TextWidth = 100;
            this.txtReynolds_Number.ToolTipIcon = null;
            this.txtReynolds_Number.ToolTipText = "";
            this.txtReynolds_Number.UnitTextId = "";
            this.txtReynolds_Number.UseSystemPasswordChar = false;
            this.txtReynolds_Number.VisibleLabel = true;
            this.txtReynolds_Number.VisibleUnit = true;
            this.txtReynolds_Number.WidthLabel = 120;
            this.txtReynolds_Number.WidthUnit = 15;
            this.txtReynolds_Number.WordWrap = true;
            // 
            // GroupMasking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpAlarmLimits);
            this.Controls.Add(this.grpAlarmConfig1);
            this.Controls.Add(this.grpGroupMasking1);
            this.Name = "GroupMasking";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "MASKING";
            this.grpGroupMasking1.ResumeLayout(false);
            this.grpAlarmConfig1.ResumeLayout(false);
            this.grpAlarmLimits.ResumeLayout(false);
            this.grpAlarmLimits.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpGroupMasking1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMaintainanceRequired1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbFunctionCheck1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbOutofSepcification1;
        private System.Windows.Forms.GroupBox grpAlarmConfig1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMinQvAlarm;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMaxQvAlarm;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMaxTempAlarm;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMinTempAlarm;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbFlowCutoffAlarm;
        private System.Windows.Forms.GroupBox grpAlarmLimits;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReynolds_Number;

    }
}
