namespace FSx400DTM
{
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    partial class IOSettingsEasySetup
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
            this.cmbDOFunction1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbDigOutFreq = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbDigOutpulse = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtPulseWidth = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulsePerUnit1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbActiveMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDigitalOutput1 = new System.Windows.Forms.GroupBox();
            this.cmbDigOutLogic = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtUpperFrequency1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLowerFrequency1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbHMILanguage1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.grpDigitalOutput1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbDOFunction1
            // 
            this.cmbDOFunction1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDOFunction1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDOFunction1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDOFunction1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDOFunction1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDOFunction1.CaptionLabel = "Dig.Out Function";
            this.cmbDOFunction1.CaptionUnit = null;
            this.cmbDOFunction1.ComboWidth = 173;
            this.cmbDOFunction1.CycleTimeCombo = ((short)(0));
            this.cmbDOFunction1.DataSource = null;
            this.cmbDOFunction1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDOFunction1.DropDownHeight = 106;
            this.cmbDOFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDOFunction1.DropDownWidth = 100;
            this.cmbDOFunction1.Editable = true;
            this.cmbDOFunction1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDOFunction1.FormatInfo = null;
            this.cmbDOFunction1.FormattingEnabled = true;
            this.cmbDOFunction1.IntegralHeight = true;
            this.cmbDOFunction1.ItemHeight = 13;
            this.cmbDOFunction1.LabelTextId = "DO Function";
            this.cmbDOFunction1.LeftCombo = 130;
            this.cmbDOFunction1.LeftLabel = 0;
            this.cmbDOFunction1.LeftUnit = 309;
            this.cmbDOFunction1.Location = new System.Drawing.Point(8, 21);
            this.cmbDOFunction1.MaxDropDownItems = 8;
            this.cmbDOFunction1.MaxLength = 0;
            this.cmbDOFunction1.Name = "cmbDOFunction1";
            this.cmbDOFunction1.ObjectNameCombo = "DigitalOutput_outputMode";
            this.cmbDOFunction1.ObjectNameUnit = "";
            this.cmbDOFunction1.RegisterStatusCombo = false;
            this.cmbDOFunction1.RegisterStatusUnit = false;
            this.cmbDOFunction1.SelectedIndex = -1;
            this.cmbDOFunction1.SelectedItem = null;
            this.cmbDOFunction1.SelectedValue = null;
            this.cmbDOFunction1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.DEFAULT;
            this.cmbDOFunction1.ShowIcon = true;
            this.cmbDOFunction1.Size = new System.Drawing.Size(326, 21);
            this.cmbDOFunction1.Sorted = false;
            this.cmbDOFunction1.SuppressResize = true;
            this.cmbDOFunction1.TabIndex = 0;
            this.cmbDOFunction1.ToolTipIcon = null;
            this.cmbDOFunction1.ToolTipText = "Select DO function mode or Disable DO.";
            this.cmbDOFunction1.UnitTextId = "";
            this.cmbDOFunction1.VisibleLabel = true;
            this.cmbDOFunction1.VisibleUnit = true;
            this.cmbDOFunction1.WidthLabel = 100;
            this.cmbDOFunction1.WidthUnit = 15;
            // 
            // cmbDigOutFreq
            // 
            this.cmbDigOutFreq.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDigOutFreq.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDigOutFreq.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDigOutFreq.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDigOutFreq.BackColor = System.Drawing.SystemColors.Control;
            this.cmbDigOutFreq.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDigOutFreq.CaptionLabel = "Dig.Out Freq";
            this.cmbDigOutFreq.CaptionUnit = null;
            this.cmbDigOutFreq.ComboWidth = 174;
            this.cmbDigOutFreq.CycleTimeCombo = ((short)(0));
            this.cmbDigOutFreq.DataSource = null;
            this.cmbDigOutFreq.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDigOutFreq.DropDownHeight = 106;
            this.cmbDigOutFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigOutFreq.DropDownWidth = 100;
            this.cmbDigOutFreq.Editable = true;
            this.cmbDigOutFreq.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDigOutFreq.FormatInfo = null;
            this.cmbDigOutFreq.FormattingEnabled = true;
            this.cmbDigOutFreq.IntegralHeight = true;
            this.cmbDigOutFreq.ItemHeight = 13;
            this.cmbDigOutFreq.LabelTextId = "Dig.Out Freq";
            this.cmbDigOutFreq.LeftCombo = 130;
            this.cmbDigOutFreq.LeftLabel = 0;
            this.cmbDigOutFreq.LeftUnit = 310;
            this.cmbDigOutFreq.Location = new System.Drawing.Point(8, 47);
            this.cmbDigOutFreq.MaxDropDownItems = 8;
            this.cmbDigOutFreq.MaxLength = 0;
            this.cmbDigOutFreq.Name = "cmbDigOutFreq";
            this.cmbDigOutFreq.ObjectNameCombo = "DigitalOutput_inputSelection_Freq";
            this.cmbDigOutFreq.ObjectNameUnit = "";
            this.cmbDigOutFreq.RegisterStatusCombo = false;
            this.cmbDigOutFreq.RegisterStatusUnit = false;
            this.cmbDigOutFreq.SelectedIndex = -1;
            this.cmbDigOutFreq.SelectedItem = null;
            this.cmbDigOutFreq.SelectedValue = null;
            this.cmbDigOutFreq.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.DEFAULT;
            this.cmbDigOutFreq.ShowIcon = true;
            this.cmbDigOutFreq.Size = new System.Drawing.Size(325, 21);
            this.cmbDigOutFreq.Sorted = false;
            this.cmbDigOutFreq.SuppressResize = true;
            this.cmbDigOutFreq.TabIndex = 2;
            this.cmbDigOutFreq.ToolTipIcon = null;
            this.cmbDigOutFreq.ToolTipText = "Logic Output Action";
            this.cmbDigOutFreq.UnitTextId = "";
            this.cmbDigOutFreq.VisibleLabel = true;
            this.cmbDigOutFreq.VisibleUnit = true;
            this.cmbDigOutFreq.WidthLabel = 100;
            this.cmbDigOutFreq.WidthUnit = 15;
            // 
            // cmbDigOutpulse
            // 
            this.cmbDigOutpulse.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDigOutpulse.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDigOutpulse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDigOutpulse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDigOutpulse.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDigOutpulse.CaptionLabel = "Dig.Out Pulse";
            this.cmbDigOutpulse.CaptionUnit = null;
            this.cmbDigOutpulse.ComboWidth = 174;
            this.cmbDigOutpulse.CycleTimeCombo = ((short)(0));
            this.cmbDigOutpulse.DataSource = null;
            this.cmbDigOutpulse.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDigOutpulse.DropDownHeight = 106;
            this.cmbDigOutpulse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigOutpulse.DropDownWidth = 100;
            this.cmbDigOutpulse.Editable = true;
            this.cmbDigOutpulse.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDigOutpulse.FormatInfo = null;
            this.cmbDigOutpulse.FormattingEnabled = true;
            this.cmbDigOutpulse.IntegralHeight = true;
            this.cmbDigOutpulse.ItemHeight = 13;
            this.cmbDigOutpulse.LabelTextId = "Dig.Out Pulse";
            this.cmbDigOutpulse.LeftCombo = 130;
            this.cmbDigOutpulse.LeftLabel = 0;
            this.cmbDigOutpulse.LeftUnit = 310;
            this.cmbDigOutpulse.Location = new System.Drawing.Point(9, 47);
            this.cmbDigOutpulse.MaxDropDownItems = 8;
            this.cmbDigOutpulse.MaxLength = 0;
            this.cmbDigOutpulse.Name = "cmbDigOutpulse";
            this.cmbDigOutpulse.ObjectNameCombo = "DigitalOutput_inputSelection_Pulse";
            this.cmbDigOutpulse.ObjectNameUnit = "";
            this.cmbDigOutpulse.RegisterStatusCombo = false;
            this.cmbDigOutpulse.RegisterStatusUnit = false;
            this.cmbDigOutpulse.SelectedIndex = -1;
            this.cmbDigOutpulse.SelectedItem = null;
            this.cmbDigOutpulse.SelectedValue = null;
            this.cmbDigOutpulse.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.DEFAULT;
            this.cmbDigOutpulse.ShowIcon = true;
            this.cmbDigOutpulse.Size = new System.Drawing.Size(325, 21);
            this.cmbDigOutpulse.Sorted = false;
            this.cmbDigOutpulse.SuppressResize = true;
            this.cmbDigOutpulse.TabIndex = 3;
            this.cmbDigOutpulse.ToolTipIcon = null;
            this.cmbDigOutpulse.ToolTipText = "Logic Output Action";
            this.cmbDigOutpulse.UnitTextId = "";
            this.cmbDigOutpulse.VisibleLabel = true;
            this.cmbDigOutpulse.VisibleUnit = true;
            this.cmbDigOutpulse.WidthLabel = 100;
            this.cmbDigOutpulse.WidthUnit = 15;
            // 
            // txtPulseWidth
            // 
            this.txtPulseWidth.AcceptsReturn = false;
            this.txtPulseWidth.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidth.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulseWidth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulseWidth.AutoSize = true;
            this.txtPulseWidth.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulseWidth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulseWidth.CaptionLabel = "Pulse Width";
            this.txtPulseWidth.CaptionUnit = "ms";
            this.txtPulseWidth.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulseWidth.CycleTimeText = ((short)(0));
            this.txtPulseWidth.CycleTimeUnit = ((short)(0));
            this.txtPulseWidth.HideSelection = true;
            this.txtPulseWidth.LabelTextId = "PULSE_WIDTH";
            this.txtPulseWidth.LeftLabel = 0;
            this.txtPulseWidth.LeftText = 150;
            this.txtPulseWidth.LeftUnit = 256;
            this.txtPulseWidth.Lines = new string[0];
            this.txtPulseWidth.Location = new System.Drawing.Point(383, 75);
            this.txtPulseWidth.MaxLength = 32767;
            this.txtPulseWidth.MaxLimt = "";
            this.txtPulseWidth.MinLimt = "";
            this.txtPulseWidth.Multiline = false;
            this.txtPulseWidth.Name = "txtPulseWidth";
            this.txtPulseWidth.ObjectNameDispVal = "";
            this.txtPulseWidth.ObjectNameText = "DigitalOutput_pulseWidth";
            this.txtPulseWidth.ObjectNameUnit = "";
            this.txtPulseWidth.PasswordChar = '\0';
            this.txtPulseWidth.ReadOnly = false;
            this.txtPulseWidth.RegisterStatusText = false;
            this.txtPulseWidth.RegisterStatusUnit = false;
            this.txtPulseWidth.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulseWidth.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.DEFAULT;
            this.txtPulseWidth.SetPrecision = 2;
            this.txtPulseWidth.ShowIcon = true;
            this.txtPulseWidth.Size = new System.Drawing.Size(302, 20);
            this.txtPulseWidth.SuppressResize = true;
            this.txtPulseWidth.TabIndex = 3;
            this.txtPulseWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPulseWidth.TextWidth = 100;
            this.txtPulseWidth.ToolTipIcon = null;
            this.txtPulseWidth.ToolTipText = "Pulse Width";
            this.txtPulseWidth.UnitTextId = "";
            this.txtPulseWidth.UseSystemPasswordChar = false;
            this.txtPulseWidth.VisibleLabel = true;
            this.txtPulseWidth.VisibleUnit = true;
            this.txtPulseWidth.WidthLabel = 120;
            this.txtPulseWidth.WidthUnit = 45;
            this.txtPulseWidth.WordWrap = true;
            // 
            // txtPulsePerUnit1
            // 
            this.txtPulsePerUnit1.AcceptsReturn = false;
            this.txtPulsePerUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsePerUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsePerUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulsePerUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulsePerUnit1.AutoSize = true;
            this.txtPulsePerUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulsePerUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulsePerUnit1.CaptionLabel = "Pulse Per Unit";
            this.txtPulsePerUnit1.CaptionUnit = "Pulses";
            this.txtPulsePerUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulsePerUnit1.CycleTimeText = ((short)(0));
            this.txtPulsePerUnit1.CycleTimeUnit = ((short)(0));
            this.txtPulsePerUnit1.HideSelection = true;
            this.txtPulsePerUnit1.LabelTextId = "PULSE_PER_UNIT";
            this.txtPulsePerUnit1.LeftLabel = 0;
            this.txtPulsePerUnit1.LeftText = 150;
            this.txtPulsePerUnit1.LeftUnit = 256;
            this.txtPulsePerUnit1.Lines = new string[0];
            this.txtPulsePerUnit1.Location = new System.Drawing.Point(8, 74);
            this.txtPulsePerUnit1.MaxLength = 32767;
            this.txtPulsePerUnit1.MaxLimt = "";
            this.txtPulsePerUnit1.MinLimt = "";
            this.txtPulsePerUnit1.Multiline = false;
            this.txtPulsePerUnit1.Name = "txtPulsePerUnit1";
            this.txtPulsePerUnit1.ObjectNameDispVal = "";
            this.txtPulsePerUnit1.ObjectNameText="DigitalOutput_pulseFactor";
            this.txtPulsePerUnit1.ObjectNameUnit = "";
            this.txtPulsePerUnit1.PasswordChar = '\0';
            this.txtPulsePerUnit1.ReadOnly = false;
            this.txtPulsePerUnit1.RegisterStatusText = false;
            this.txtPulsePerUnit1.RegisterStatusUnit = false;
            this.txtPulsePerUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulsePerUnit1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.DEFAULT;
            this.txtPulsePerUnit1.SetPrecision = 2;
            this.txtPulsePerUnit1.ShowIcon = true;
            this.txtPulsePerUnit1.Size = new System.Drawing.Size(317, 20);
            this.txtPulsePerUnit1.SuppressResize = true;
            this.txtPulsePerUnit1.TabIndex = 5;
            this.txtPulsePerUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPulsePerUnit1.TextWidth = 100;
            this.txtPulsePerUnit1.ToolTipIcon = null;
            this.txtPulsePerUnit1.ToolTipText = "Pulse Per Unit";
            this.txtPulsePerUnit1.UnitTextId = "";
            this.txtPulsePerUnit1.UseSystemPasswordChar = false;
            this.txtPulsePerUnit1.VisibleLabel = true;
            this.txtPulsePerUnit1.VisibleUnit = true;
            this.txtPulsePerUnit1.WidthLabel = 120;
            this.txtPulsePerUnit1.WidthUnit = 60;
            this.txtPulsePerUnit1.WordWrap = true;
            // 
            // cmbActiveMode
            // 
            this.cmbActiveMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbActiveMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbActiveMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbActiveMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbActiveMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbActiveMode.CaptionLabel = "Active Mode:";
            this.cmbActiveMode.CaptionUnit = null;
            this.cmbActiveMode.ComboWidth = 174;
            this.cmbActiveMode.CycleTimeCombo = ((short)(0));
            this.cmbActiveMode.DataSource = null;
            this.cmbActiveMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbActiveMode.DropDownHeight = 106;
            this.cmbActiveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActiveMode.DropDownWidth = 100;
            this.cmbActiveMode.Editable = true;
            this.cmbActiveMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbActiveMode.FormatInfo = null;
            this.cmbActiveMode.FormattingEnabled = true;
            this.cmbActiveMode.IntegralHeight = true;
            this.cmbActiveMode.ItemHeight = 13;
            this.cmbActiveMode.LabelTextId = "Active Mode:";
            this.cmbActiveMode.LeftCombo = 130;
            this.cmbActiveMode.LeftLabel = 0;
            this.cmbActiveMode.LeftUnit = 310;
            this.cmbActiveMode.Location = new System.Drawing.Point(360, 47);
            this.cmbActiveMode.MaxDropDownItems = 8;
            this.cmbActiveMode.MaxLength = 0;
            this.cmbActiveMode.Name = "cmbActiveMode";
            this.cmbActiveMode.ObjectNameCombo = "DigitalOutput_lgcActMode";
            this.cmbActiveMode.ObjectNameUnit = "";
            this.cmbActiveMode.RegisterStatusCombo = false;
            this.cmbActiveMode.RegisterStatusUnit = false;
            this.cmbActiveMode.SelectedIndex = -1;
            this.cmbActiveMode.SelectedItem = null;
            this.cmbActiveMode.SelectedValue = null;
            this.cmbActiveMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.DEFAULT;
            this.cmbActiveMode.ShowIcon = true;
            this.cmbActiveMode.Size = new System.Drawing.Size(325, 21);
            this.cmbActiveMode.Sorted = false;
            this.cmbActiveMode.SuppressResize = true;
            this.cmbActiveMode.TabIndex = 2;
            this.cmbActiveMode.ToolTipIcon = null;
            this.cmbActiveMode.ToolTipText = "Logic Output Action";
            this.cmbActiveMode.UnitTextId = "";
            this.cmbActiveMode.VisibleLabel = true;
            this.cmbActiveMode.VisibleUnit = true;
            this.cmbActiveMode.WidthLabel = 100;
            this.cmbActiveMode.WidthUnit = 15;
            // 
            // grpDigitalOutput1
            // 
            this.grpDigitalOutput1.Controls.Add(this.cmbDigOutLogic);
            this.grpDigitalOutput1.Controls.Add(this.txtUpperFrequency1);
            this.grpDigitalOutput1.Controls.Add(this.cmbDigOutpulse);
            this.grpDigitalOutput1.Controls.Add(this.txtLowerFrequency1);
            this.grpDigitalOutput1.Controls.Add(this.cmbActiveMode);
            this.grpDigitalOutput1.Controls.Add(this.cmbDOFunction1);
            this.grpDigitalOutput1.Controls.Add(this.txtPulseWidth);
            this.grpDigitalOutput1.Controls.Add(this.txtPulsePerUnit1);
            this.grpDigitalOutput1.Controls.Add(this.cmbDigOutFreq);
            this.grpDigitalOutput1.Location = new System.Drawing.Point(17, 48);
            this.grpDigitalOutput1.Name = "grpDigitalOutput1";
            this.grpDigitalOutput1.Size = new System.Drawing.Size(769, 296);
            this.grpDigitalOutput1.TabIndex = 1;
            this.grpDigitalOutput1.TabStop = false;
            this.grpDigitalOutput1.Text = "Digital Output";
            // 
            // cmbDigOutLogic
            // 
            this.cmbDigOutLogic.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDigOutLogic.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDigOutLogic.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDigOutLogic.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDigOutLogic.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDigOutLogic.CaptionLabel = "Dig.Out Logic:";
            this.cmbDigOutLogic.CaptionUnit = null;
            this.cmbDigOutLogic.ComboWidth = 174;
            this.cmbDigOutLogic.CycleTimeCombo = ((short)(0));
            this.cmbDigOutLogic.DataSource = null;
            this.cmbDigOutLogic.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDigOutLogic.DropDownHeight = 106;
            this.cmbDigOutLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigOutLogic.DropDownWidth = 100;
            this.cmbDigOutLogic.Editable = true;
            this.cmbDigOutLogic.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDigOutLogic.FormatInfo = null;
            this.cmbDigOutLogic.FormattingEnabled = true;
            this.cmbDigOutLogic.IntegralHeight = true;
            this.cmbDigOutLogic.ItemHeight = 13;
            this.cmbDigOutLogic.LabelTextId = "Dig.Out Logic:";
            this.cmbDigOutLogic.LeftCombo = 130;
            this.cmbDigOutLogic.LeftLabel = 0;
            this.cmbDigOutLogic.LeftUnit = 310;
            this.cmbDigOutLogic.Location = new System.Drawing.Point(9, 47);
            this.cmbDigOutLogic.MaxDropDownItems = 8;
            this.cmbDigOutLogic.MaxLength = 0;
            this.cmbDigOutLogic.Name = "cmbDigOutLogic";
            this.cmbDigOutLogic.ObjectNameCombo = "DigitalOutput_lgcSgnlSrc";
            this.cmbDigOutLogic.ObjectNameUnit = "";
            this.cmbDigOutLogic.RegisterStatusCombo = false;
            this.cmbDigOutLogic.RegisterStatusUnit = false;
            this.cmbDigOutLogic.SelectedIndex = -1;
            this.cmbDigOutLogic.SelectedItem = null;
            this.cmbDigOutLogic.SelectedValue = null;
            this.cmbDigOutLogic.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.DEFAULT;
            this.cmbDigOutLogic.ShowIcon = true;
            this.cmbDigOutLogic.Size = new System.Drawing.Size(325, 21);
            this.cmbDigOutLogic.Sorted = false;
            this.cmbDigOutLogic.SuppressResize = true;
            this.cmbDigOutLogic.TabIndex = 8;
            this.cmbDigOutLogic.ToolTipIcon = null;
            this.cmbDigOutLogic.ToolTipText = "Logic Output Action";
            this.cmbDigOutLogic.UnitTextId = "";
            this.cmbDigOutLogic.VisibleLabel = true;
            this.cmbDigOutLogic.VisibleUnit = true;
            this.cmbDigOutLogic.WidthLabel = 100;
            this.cmbDigOutLogic.WidthUnit = 15;
            // 
            // txtUpperFrequency1
            // 
            this.txtUpperFrequency1.AcceptsReturn = false;
            this.txtUpperFrequency1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperFrequency1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperFrequency1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperFrequency1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperFrequency1.AutoSize = true;
            this.txtUpperFrequency1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperFrequency1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperFrequency1.CaptionLabel = "Upper Frequency";
            this.txtUpperFrequency1.CaptionUnit = "Hz";
            this.txtUpperFrequency1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperFrequency1.CycleTimeText = ((short)(0));
            this.txtUpperFrequency1.CycleTimeUnit = ((short)(0));
            this.txtUpperFrequency1.HideSelection = true;
            this.txtUpperFrequency1.LabelTextId = "UPPER_FREQUENCY";
            this.txtUpperFrequency1.LeftLabel = 0;
            this.txtUpperFrequency1.LeftText = 150;
            this.txtUpperFrequency1.LeftUnit = 256;
            this.txtUpperFrequency1.Lines = new string[0];
            this.txtUpperFrequency1.Location = new System.Drawing.Point(383, 75);
            this.txtUpperFrequency1.MaxLength = 32767;
            this.txtUpperFrequency1.MaxLimt = "";
            this.txtUpperFrequency1.MinLimt = "";
            this.txtUpperFrequency1.Multiline = false;
            this.txtUpperFrequency1.Name = "txtUpperFrequency1";
            this.txtUpperFrequency1.ObjectNameDispVal = "";
            this.txtUpperFrequency1.ObjectNameText="DigitalOutput_maxFrequency";
            this.txtUpperFrequency1.ObjectNameUnit = "";
            this.txtUpperFrequency1.PasswordChar = '\0';
            this.txtUpperFrequency1.ReadOnly = false;
            this.txtUpperFrequency1.RegisterStatusText = false;
            this.txtUpperFrequency1.RegisterStatusUnit = false;
            this.txtUpperFrequency1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperFrequency1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.DEFAULT;
            this.txtUpperFrequency1.SetPrecision = 2;
            this.txtUpperFrequency1.ShowIcon = true;
            this.txtUpperFrequency1.Size = new System.Drawing.Size(302, 20);
            this.txtUpperFrequency1.SuppressResize = true;
            this.txtUpperFrequency1.TabIndex = 7;
            this.txtUpperFrequency1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtUpperFrequency1.TextWidth = 100;
            this.txtUpperFrequency1.ToolTipIcon = null;
            this.txtUpperFrequency1.ToolTipText = "Upper Frequency";
            this.txtUpperFrequency1.UnitTextId = "";
            this.txtUpperFrequency1.UseSystemPasswordChar = false;
            this.txtUpperFrequency1.VisibleLabel = true;
            this.txtUpperFrequency1.VisibleUnit = true;
            this.txtUpperFrequency1.WidthLabel = 120;
            this.txtUpperFrequency1.WidthUnit = 45;
            this.txtUpperFrequency1.WordWrap = true;
            // 
            // txtLowerFrequency1
            // 
            this.txtLowerFrequency1.AcceptsReturn = false;
            this.txtLowerFrequency1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerFrequency1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerFrequency1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerFrequency1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerFrequency1.AutoSize = true;
            this.txtLowerFrequency1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerFrequency1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerFrequency1.CaptionLabel = " Lower Frequency";
            this.txtLowerFrequency1.CaptionUnit = "Hz";
            this.txtLowerFrequency1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerFrequency1.CycleTimeText = ((short)(0));
            this.txtLowerFrequency1.CycleTimeUnit = ((short)(0));
            this.txtLowerFrequency1.HideSelection = true;
            this.txtLowerFrequency1.LabelTextId = " Lower Frequency";
            this.txtLowerFrequency1.LeftLabel = 0;
            this.txtLowerFrequency1.LeftText = 150;
            this.txtLowerFrequency1.LeftUnit = 256;
            this.txtLowerFrequency1.Lines = new string[0];
            this.txtLowerFrequency1.Location = new System.Drawing.Point(9, 74);
            this.txtLowerFrequency1.MaxLength = 32767;
            this.txtLowerFrequency1.MaxLimt = "";
            this.txtLowerFrequency1.MinLimt = "";
            this.txtLowerFrequency1.Multiline = false;
            this.txtLowerFrequency1.Name = "txtLowerFrequency1";
            this.txtLowerFrequency1.ObjectNameDispVal = "";
            this.txtLowerFrequency1.ObjectNameText="DigitalOutput_minFrequency";
            this.txtLowerFrequency1.ObjectNameUnit = "";
            this.txtLowerFrequency1.PasswordChar = '\0';
            this.txtLowerFrequency1.ReadOnly = false;
            this.txtLowerFrequency1.RegisterStatusText = false;
            this.txtLowerFrequency1.RegisterStatusUnit = false;
            this.txtLowerFrequency1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerFrequency1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.DEFAULT;
            this.txtLowerFrequency1.SetPrecision = -1;
            this.txtLowerFrequency1.ShowIcon = true;
            this.txtLowerFrequency1.Size = new System.Drawing.Size(302, 20);
            this.txtLowerFrequency1.SuppressResize = true;
            this.txtLowerFrequency1.TabIndex = 6;
            this.txtLowerFrequency1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLowerFrequency1.TextWidth = 100;
            this.txtLowerFrequency1.ToolTipIcon = null;
            this.txtLowerFrequency1.ToolTipText = " Lower Frequency";
            this.txtLowerFrequency1.UnitTextId = "";
            this.txtLowerFrequency1.UseSystemPasswordChar = false;
            this.txtLowerFrequency1.VisibleLabel = true;
            this.txtLowerFrequency1.VisibleUnit = true;
            this.txtLowerFrequency1.WidthLabel = 120;
            this.txtLowerFrequency1.WidthUnit = 45;
            this.txtLowerFrequency1.WordWrap = true;
            // 
            // cmbHMILanguage1
            // 
            this.cmbHMILanguage1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbHMILanguage1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbHMILanguage1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbHMILanguage1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbHMILanguage1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbHMILanguage1.CaptionLabel = "Language";
            this.cmbHMILanguage1.CaptionUnit = null;
            this.cmbHMILanguage1.ComboWidth = 174;
            this.cmbHMILanguage1.CycleTimeCombo = ((short)(0));
            this.cmbHMILanguage1.DataSource = null;
            this.cmbHMILanguage1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbHMILanguage1.DropDownHeight = 106;
            this.cmbHMILanguage1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHMILanguage1.DropDownWidth = 120;
            this.cmbHMILanguage1.Editable = true;
            this.cmbHMILanguage1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbHMILanguage1.FormatInfo = null;
            this.cmbHMILanguage1.FormattingEnabled = true;
            this.cmbHMILanguage1.IntegralHeight = true;
            this.cmbHMILanguage1.ItemHeight = 13;
            this.cmbHMILanguage1.LabelTextId = "Language";
            this.cmbHMILanguage1.LeftCombo = 117;
            this.cmbHMILanguage1.LeftLabel = 0;
            this.cmbHMILanguage1.LeftUnit = 297;
            this.cmbHMILanguage1.Location = new System.Drawing.Point(20, 20);
            this.cmbHMILanguage1.MaxDropDownItems = 8;
            this.cmbHMILanguage1.MaxLength = 0;
            this.cmbHMILanguage1.Name = "cmbHMILanguage1";
            this.cmbHMILanguage1.ObjectNameCombo = "Hmi_language";
            this.cmbHMILanguage1.ObjectNameUnit = "";
            this.cmbHMILanguage1.RegisterStatusCombo = false;
            this.cmbHMILanguage1.RegisterStatusUnit = false;
            this.cmbHMILanguage1.SelectedIndex = -1;
            this.cmbHMILanguage1.SelectedItem = null;
            this.cmbHMILanguage1.SelectedValue = null;
            this.cmbHMILanguage1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.DEFAULT;
            this.cmbHMILanguage1.ShowIcon = true;
            this.cmbHMILanguage1.Size = new System.Drawing.Size(292, 21);
            this.cmbHMILanguage1.Sorted = false;
            this.cmbHMILanguage1.SuppressResize = true;
            this.cmbHMILanguage1.TabIndex = 2;
            this.cmbHMILanguage1.ToolTipIcon = null;
            this.cmbHMILanguage1.ToolTipText = "";
            this.cmbHMILanguage1.UnitTextId = "";
            this.cmbHMILanguage1.VisibleLabel = true;
            this.cmbHMILanguage1.VisibleUnit = false;
            this.cmbHMILanguage1.WidthLabel = 87;
            this.cmbHMILanguage1.WidthUnit = 25;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(660, 508);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(47, 10);
            this.dtgCtrlItemHandler1.TabIndex = 8;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // IOSettingsEasySetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.cmbHMILanguage1);
            this.Controls.Add(this.grpDigitalOutput1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "IOSettingsEasySetup";
            this.Size = new System.Drawing.Size(898, 464);
            this.Tag = "I/O Settings";
            this.grpDigitalOutput1.ResumeLayout(false);
            this.grpDigitalOutput1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DTGLblCmbUnit cmbDOFunction1;
        private DTGLblCmbUnit cmbDigOutFreq;
        private DTGLblCmbUnit cmbDigOutpulse;
        private DTGLabelTextUnit txtPulseWidth;
        private DTGLabelTextUnit txtPulsePerUnit1;
        private DTGLblCmbUnit cmbActiveMode;
        private GroupBox grpDigitalOutput1;
        private DTGLabelTextUnit txtLowerFrequency1;
        private DTGLabelTextUnit txtUpperFrequency1;
        private DTGLblCmbUnit cmbDigOutLogic;
        private DTGLblCmbUnit cmbHMILanguage1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
    }
}
