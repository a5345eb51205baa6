namespace FSx400DTM {

public partial class Factorysetup : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView {
    
    private void InitializeComponentPart5() {
        // 
        // txtKFactor12
        // 
        this.txtKFactor12.MaxLimt = "";
        this.txtKFactor12.MinLimt = "";
        this.txtKFactor12.Multiline = false;
        this.txtKFactor12.Name = "txtKFactor12";
        this.txtKFactor12.ObjectNameDispVal = "";
        this.txtKFactor12.ObjectNameText = "SVMeasurement_KGas_0";
        this.txtKFactor12.ObjectNameUnit = "Unit";
        this.txtKFactor12.PasswordChar = '\0';
        this.txtKFactor12.ReadOnly = false;
        this.txtKFactor12.RegisterStatusText = false;
        this.txtKFactor12.RegisterStatusUnit = false;
        this.txtKFactor12.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtKFactor12.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Measurement;
        this.txtKFactor12.SetPrecision = 4;
        this.txtKFactor12.ShowIcon = true;
        this.txtKFactor12.Size = new System.Drawing.Size(148, 20);
        this.txtKFactor12.SuppressResize = true;
        this.txtKFactor12.TabIndex = 6;
        this.txtKFactor12.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.txtKFactor12.TextWidth = 82;
        this.txtKFactor12.ToolTipIcon = null;
        this.txtKFactor12.ToolTipText = "";
        this.txtKFactor12.UnitTextId = "";
        this.txtKFactor12.UseSystemPasswordChar = false;
        this.txtKFactor12.VisibleLabel = true;
        this.txtKFactor12.VisibleUnit = false;
        this.txtKFactor12.WidthLabel = 35;
        this.txtKFactor12.WidthUnit = 15;
        this.txtKFactor12.WordWrap = true;
        // 
        // txtKFactor22
        // 
        this.txtKFactor22.AcceptsReturn = false;
        this.txtKFactor22.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor22.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor22.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.txtKFactor22.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.txtKFactor22.AutoSize = true;
        this.txtKFactor22.BackColorControl = System.Drawing.SystemColors.Window;
        this.txtKFactor22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.txtKFactor22.CaptionLabel = "KFactor 2";
        this.txtKFactor22.CaptionUnit = "";
        this.txtKFactor22.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.txtKFactor22.CycleTimeText = 0;
        this.txtKFactor22.CycleTimeUnit = 0;
        this.txtKFactor22.HideSelection = true;
        this.txtKFactor22.LabelTextId = "K2";
        this.txtKFactor22.LeftLabel = 0;
        this.txtKFactor22.LeftText = 65;
        this.txtKFactor22.LeftUnit = 153;
        this.txtKFactor22.Lines = new string[0];
        this.txtKFactor22.Location = new System.Drawing.Point(277, 78);
        this.txtKFactor22.MaxLength = 32767;
        this.txtKFactor22.MaxLimt = "";
        this.txtKFactor22.MinLimt = "";
        this.txtKFactor22.Multiline = false;
        this.txtKFactor22.Name = "txtKFactor22";
        this.txtKFactor22.ObjectNameDispVal = "";
        this.txtKFactor22.ObjectNameText = "SVMeasurement_KGas_1";
        this.txtKFactor22.ObjectNameUnit = "Unit";
        this.txtKFactor22.PasswordChar = '\0';
        this.txtKFactor22.ReadOnly = false;
        this.txtKFactor22.RegisterStatusText = false;
        this.txtKFactor22.RegisterStatusUnit = false;
        this.txtKFactor22.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtKFactor22.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Measurement;
        this.txtKFactor22.SetPrecision = 4;
        this.txtKFactor22.ShowIcon = true;
        this.txtKFactor22.Size = new System.Drawing.Size(148, 20);
        this.txtKFactor22.SuppressResize = true;
        this.txtKFactor22.TabIndex = 7;
        this.txtKFactor22.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.txtKFactor22.TextWidth = 82;
        this.txtKFactor22.ToolTipIcon = null;
        this.txtKFactor22.ToolTipText = "";
        this.txtKFactor22.UnitTextId = "";
        this.txtKFactor22.UseSystemPasswordChar = false;
        this.txtKFactor22.VisibleLabel = true;
        this.txtKFactor22.VisibleUnit = false;
        this.txtKFactor22.WidthLabel = 35;
        this.txtKFactor22.WidthUnit = 15;
        this.txtKFactor22.WordWrap = true;
        // 
        // txtFrequency62
        // 
        this.txtFrequency62.AcceptsReturn = false;
        this.txtFrequency62.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtFrequency62.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtFrequency62.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.txtFrequency62.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.txtFrequency62.AutoSize = true;
        this.txtFrequency62.BackColorControl = System.Drawing.SystemColors.Window;
        this.txtFrequency62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.txtFrequency62.CaptionLabel = "Frequency6";
        this.txtFrequency62.CaptionUnit = "Hz";
        this.txtFrequency62.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.txtFrequency62.CycleTimeText = 0;
        this.txtFrequency62.CycleTimeUnit = 0;
        this.txtFrequency62.HideSelection = true;
        this.txtFrequency62.LabelTextId = "Freq6";
        this.txtFrequency62.LeftLabel = 0;
        this.txtFrequency62.LeftText = 109;
        this.txtFrequency62.LeftUnit = 220;
        this.txtFrequency62.Lines = new string[0];
        this.txtFrequency62.Location = new System.Drawing.Point(9, 191);
        this.txtFrequency62.MaxLength = 32767;
        this.txtFrequency62.MaxLimt = "";
        this.txtFrequency62.MinLimt = "";
        this.txtFrequency62.Multiline = false;
        this.txtFrequency62.Name = "txtFrequency62";
        this.txtFrequency62.ObjectNameDispVal = "";
        this.txtFrequency62.ObjectNameText = "SVMeasurement_KGasFreq_5";
        this.txtFrequency62.ObjectNameUnit = "";
        this.txtFrequency62.PasswordChar = '\0';
        this.txtFrequency62.ReadOnly = false;
        this.txtFrequency62.RegisterStatusText = false;
        this.txtFrequency62.RegisterStatusUnit = false;
        this.txtFrequency62.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtFrequency62.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Measurement;
        this.txtFrequency62.SetPrecision = 4;
        this.txtFrequency62.ShowIcon = true;
        this.txtFrequency62.Size = new System.Drawing.Size(247, 20);
        this.txtFrequency62.SuppressResize = true;
        this.txtFrequency62.TabIndex = 8;
        this.txtFrequency62.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.txtFrequency62.TextWidth = 105;
        this.txtFrequency62.ToolTipIcon = null;
        this.txtFrequency62.ToolTipText = "";
        this.txtFrequency62.UnitTextId = "";
        this.txtFrequency62.UseSystemPasswordChar = false;
        this.txtFrequency62.VisibleLabel = true;
        this.txtFrequency62.VisibleUnit = true;
        this.txtFrequency62.WidthLabel = 79;
        this.txtFrequency62.WidthUnit = 26;
        this.txtFrequency62.WordWrap = true;
        // 
        // txtKFactor32
        // 
        this.txtKFactor32.AcceptsReturn = false;
        this.txtKFactor32.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor32.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor32.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.txtKFactor32.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.txtKFactor32.AutoSize = true;
        this.txtKFactor32.BackColorControl = System.Drawing.SystemColors.Window;
        this.txtKFactor32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.txtKFactor32.CaptionLabel = "KFactor 3";
        this.txtKFactor32.CaptionUnit = "";
        this.txtKFactor32.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.txtKFactor32.CycleTimeText = 0;
        this.txtKFactor32.CycleTimeUnit = 0;
        this.txtKFactor32.HideSelection = true;
        this.txtKFactor32.LabelTextId = "K3";
        this.txtKFactor32.LeftLabel = 0;
        this.txtKFactor32.LeftText = 65;
        this.txtKFactor32.LeftUnit = 153;
        this.txtKFactor32.Lines = new string[0];
        this.txtKFactor32.Location = new System.Drawing.Point(277, 104);
        this.txtKFactor32.MaxLength = 32767;
        this.txtKFactor32.MaxLimt = "";
        this.txtKFactor32.MinLimt = "";
        this.txtKFactor32.Multiline = false;
        this.txtKFactor32.Name = "txtKFactor32";
        this.txtKFactor32.ObjectNameDispVal = "";
        this.txtKFactor32.ObjectNameText = "SVMeasurement_KGas_2";
        this.txtKFactor32.ObjectNameUnit = "Unit";
        this.txtKFactor32.PasswordChar = '\0';
        this.txtKFactor32.ReadOnly = false;
        this.txtKFactor32.RegisterStatusText = false;
        this.txtKFactor32.RegisterStatusUnit = false;
        this.txtKFactor32.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtKFactor32.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Measurement;
        this.txtKFactor32.SetPrecision = 4;
        this.txtKFactor32.ShowIcon = true;
        this.txtKFactor32.Size = new System.Drawing.Size(148, 20);
        this.txtKFactor32.SuppressResize = true;
        this.txtKFactor32.TabIndex = 9;
        this.txtKFactor32.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.txtKFactor32.TextWidth = 82;
        this.txtKFactor32.ToolTipIcon = null;
        this.txtKFactor32.ToolTipText = "";
        this.txtKFactor32.UnitTextId = "";
        this.txtKFactor32.UseSystemPasswordChar = false;
        this.txtKFactor32.VisibleLabel = true;
        this.txtKFactor32.VisibleUnit = false;
        this.txtKFactor32.WidthLabel = 35;
        this.txtKFactor32.WidthUnit = 15;
        this.txtKFactor32.WordWrap = true;
        // 
        // txtKFactor42
        // 
        this.txtKFactor42.AcceptsReturn = false;
        this.txtKFactor42.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor42.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor42.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.txtKFactor42.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.txtKFactor42.AutoSize = true;
        this.txtKFactor42.BackColorControl = System.Drawing.SystemColors.Window;
        this.txtKFactor42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.txtKFactor42.CaptionLabel = "KFactor 4";
        this.txtKFactor42.CaptionUnit = "";
        this.txtKFactor42.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.txtKFactor42.CycleTimeText = 0;
        this.txtKFactor42.CycleTimeUnit = 0;
        this.txtKFactor42.HideSelection = true;
        this.txtKFactor42.LabelTextId = "K4";
        this.txtKFactor42.LeftLabel = 0;
        this.txtKFactor42.LeftText = 65;
        this.txtKFactor42.LeftUnit = 153;
        this.txtKFactor42.Lines = new string[0];
        this.txtKFactor42.Location = new System.Drawing.Point(277, 133);
        this.txtKFactor42.MaxLength = 32767;
        this.txtKFactor42.MaxLimt = "";
        this.txtKFactor42.MinLimt = "";
        this.txtKFactor42.Multiline = false;
        this.txtKFactor42.Name = "txtKFactor42";
        this.txtKFactor42.ObjectNameDispVal = "";
        this.txtKFactor42.ObjectNameText = "SVMeasurement_KGas_3";
        this.txtKFactor42.ObjectNameUnit = "Unit";
        this.txtKFactor42.PasswordChar = '\0';
        this.txtKFactor42.ReadOnly = false;
        this.txtKFactor42.RegisterStatusText = false;
        this.txtKFactor42.RegisterStatusUnit = false;
        this.txtKFactor42.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtKFactor42.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Measurement;
        this.txtKFactor42.SetPrecision = 4;
        this.txtKFactor42.ShowIcon = true;
        this.txtKFactor42.Size = new System.Drawing.Size(148, 20);
        this.txtKFactor42.SuppressResize = true;
        this.txtKFactor42.TabIndex = 10;
        this.txtKFactor42.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.txtKFactor42.TextWidth = 82;
        this.txtKFactor42.ToolTipIcon = null;
        this.txtKFactor42.ToolTipText = "";
        this.txtKFactor42.UnitTextId = "";
        this.txtKFactor42.UseSystemPasswordChar = false;
        this.txtKFactor42.VisibleLabel = true;
        this.txtKFactor42.VisibleUnit = false;
        this.txtKFactor42.WidthLabel = 35;
        this.txtKFactor42.WidthUnit = 15;
        this.txtKFactor42.WordWrap = true;
        // 
        // txtFrequency72
        // 
        this.txtFrequency72.AcceptsReturn = false;
        this.txtFrequency72.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtFrequency72.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtFrequency72.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.txtFrequency72.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.txtFrequency72.AutoSize = true;
        this.txtFrequency72.BackColorControl = System.Drawing.SystemColors.Window;
        this.txtFrequency72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.txtFrequency72.CaptionLabel = "Frequency7";
        this.txtFrequency72.CaptionUnit = "Hz";
        this.txtFrequency72.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.txtFrequency72.CycleTimeText = 0;
        this.txtFrequency72.CycleTimeUnit = 0;
        this.txtFrequency72.HideSelection = true;
        this.txtFrequency72.LabelTextId = "Freq7";
        this.txtFrequency72.LeftLabel = 0;
        this.txtFrequency72.LeftText = 109;
        this.txtFrequency72.LeftUnit = 220;
        this.txtFrequency72.Lines = new string[0];
        this.txtFrequency72.Location = new System.Drawing.Point(9, 217);
        this.txtFrequency72.MaxLength = 32767;
        this.txtFrequency72.MaxLimt = "";
        this.txtFrequency72.MinLimt = "";
        this.txtFrequency72.Multiline = false;
        this.txtFrequency72.Name = "txtFrequency72";
        this.txtFrequency72.ObjectNameDispVal = "";
        this.txtFrequency72.ObjectNameText = "SVMeasurement_KGasFreq_6";
        this.txtFrequency72.ObjectNameUnit = "";
        this.txtFrequency72.PasswordChar = '\0';
        this.txtFrequency72.ReadOnly = false;
        this.txtFrequency72.RegisterStatusText = false;
        this.txtFrequency72.RegisterStatusUnit = false;
        this.txtFrequency72.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtFrequency72.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Measurement;
        this.txtFrequency72.SetPrecision = 4;
        this.txtFrequency72.ShowIcon = true;
        this.txtFrequency72.Size = new System.Drawing.Size(247, 20);
        this.txtFrequency72.SuppressResize = true;
        this.txtFrequency72.TabIndex = 11;
        this.txtFrequency72.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.txtFrequency72.TextWidth = 105;
        this.txtFrequency72.ToolTipIcon = null;
        this.txtFrequency72.ToolTipText = "";
        this.txtFrequency72.UnitTextId = "";
        this.txtFrequency72.UseSystemPasswordChar = false;
        this.txtFrequency72.VisibleLabel = true;
        this.txtFrequency72.VisibleUnit = true;
        this.txtFrequency72.WidthLabel = 79;
        this.txtFrequency72.WidthUnit = 26;
        this.txtFrequency72.WordWrap = true;
        // 
        // txtKFactor52
        // 
        this.txtKFactor52.AcceptsReturn = false;
        this.txtKFactor52.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor52.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor52.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.txtKFactor52.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.txtKFactor52.AutoSize = true;
        this.txtKFactor52.BackColorControl = System.Drawing.SystemColors.Window;
        this.txtKFactor52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.txtKFactor52.CaptionLabel = "KFactor 5";
        this.txtKFactor52.CaptionUnit = "";
        this.txtKFactor52.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.txtKFactor52.CycleTimeText = 0;
        this.txtKFactor52.CycleTimeUnit = 0;
        this.txtKFactor52.HideSelection = true;
        this.txtKFactor52.LabelTextId = "K5";
        this.txtKFactor52.LeftLabel = 0;
        this.txtKFactor52.LeftText = 65;
        this.txtKFactor52.LeftUnit = 153;
        this.txtKFactor52.Lines = new string[0];
        this.txtKFactor52.Location = new System.Drawing.Point(277, 162);
        this.txtKFactor52.MaxLength = 32767;
        this.txtKFactor52.MaxLimt = "";
        this.txtKFactor52.MinLimt = "";
        this.txtKFactor52.Multiline = false;
        this.txtKFactor52.Name = "txtKFactor52";
        this.txtKFactor52.ObjectNameDispVal = "";
        this.txtKFactor52.ObjectNameText = "SVMeasurement_KGas_4";
        this.txtKFactor52.ObjectNameUnit = "Unit";
        this.txtKFactor52.PasswordChar = '\0';
        this.txtKFactor52.ReadOnly = false;
        this.txtKFactor52.RegisterStatusText = false;
        this.txtKFactor52.RegisterStatusUnit = false;
        this.txtKFactor52.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtKFactor52.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Measurement;
        this.txtKFactor52.SetPrecision = 4;
        this.txtKFactor52.ShowIcon = true;
        this.txtKFactor52.Size = new System.Drawing.Size(148, 20);
        this.txtKFactor52.SuppressResize = true;
        this.txtKFactor52.TabIndex = 12;
        this.txtKFactor52.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.txtKFactor52.TextWidth = 82;
        this.txtKFactor52.ToolTipIcon = null;
        this.txtKFactor52.ToolTipText = "";
        this.txtKFactor52.UnitTextId = "";
        this.txtKFactor52.UseSystemPasswordChar = false;
        this.txtKFactor52.VisibleLabel = true;
        this.txtKFactor52.VisibleUnit = false;
        this.txtKFactor52.WidthLabel = 35;
        this.txtKFactor52.WidthUnit = 15;
        this.txtKFactor52.WordWrap = true;
        // 
        // txtKFactor62
        // 
        this.txtKFactor62.AcceptsReturn = false;
        this.txtKFactor62.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor62.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor62.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.txtKFactor62.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.txtKFactor62.AutoSize = true;
        this.txtKFactor62.BackColorControl = System.Drawing.SystemColors.Window;
        this.txtKFactor62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.txtKFactor62.CaptionLabel = "KFactor 6";
        this.txtKFactor62.CaptionUnit = "";
        this.txtKFactor62.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.txtKFactor62.CycleTimeText = 0;
        this.txtKFactor62.CycleTimeUnit = 0;
        this.txtKFactor62.HideSelection = true;
        this.txtKFactor62.LabelTextId = "K6";
        this.txtKFactor62.LeftLabel = 0;
        this.txtKFactor62.LeftText = 65;
        this.txtKFactor62.LeftUnit = 153;
        this.txtKFactor62.Lines = new string[0];
        this.txtKFactor62.Location = new System.Drawing.Point(277, 188);
        this.txtKFactor62.MaxLength = 32767;
        this.txtKFactor62.MaxLimt = "";
        this.txtKFactor62.MinLimt = "";
        this.txtKFactor62.Multiline = false;
        this.txtKFactor62.Name = "txtKFactor62";
        this.txtKFactor62.ObjectNameDispVal = "";
        this.txtKFactor62.ObjectNameText = "SVMeasurement_KGas_5";
        this.txtKFactor62.ObjectNameUnit = "Unit";
        this.txtKFactor62.PasswordChar = '\0';
        this.txtKFactor62.ReadOnly = false;
        this.txtKFactor62.RegisterStatusText = false;
        this.txtKFactor62.RegisterStatusUnit = false;
        this.txtKFactor62.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtKFactor62.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Measurement;
        this.txtKFactor62.SetPrecision = 4;
        this.txtKFactor62.ShowIcon = true;
        this.txtKFactor62.Size = new System.Drawing.Size(148, 20);
        this.txtKFactor62.SuppressResize = true;
        this.txtKFactor62.TabIndex = 13;
        this.txtKFactor62.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.txtKFactor62.TextWidth = 82;
        this.txtKFactor62.ToolTipIcon = null;
        this.txtKFactor62.ToolTipText = "";
        this.txtKFactor62.UnitTextId = "";
        this.txtKFactor62.UseSystemPasswordChar = false;
        this.txtKFactor62.VisibleLabel = true;
        this.txtKFactor62.VisibleUnit = false;
        this.txtKFactor62.WidthLabel = 35;
        this.txtKFactor62.WidthUnit = 15;
        this.txtKFactor62.WordWrap = true;
        // 
        // txtFrequency82
        // 
        this.txtFrequency82.AcceptsReturn = false;
        this.txtFrequency82.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtFrequency82.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtFrequency82.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.txtFrequency82.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.txtFrequency82.AutoSize = true;
        this.txtFrequency82.BackColorControl = System.Drawing.SystemColors.Window;
        this.txtFrequency82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.txtFrequency82.CaptionLabel = "Frequency8";
        this.txtFrequency82.CaptionUnit = "Hz";
        this.txtFrequency82.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.txtFrequency82.CycleTimeText = 0;
        this.txtFrequency82.CycleTimeUnit = 0;
        this.txtFrequency82.HideSelection = true;
        this.txtFrequency82.LabelTextId = "Freq8";
        this.txtFrequency82.LeftLabel = 0;
        this.txtFrequency82.LeftText = 109;
        this.txtFrequency82.LeftUnit = 220;
        this.txtFrequency82.Lines = new string[0];
        this.txtFrequency82.Location = new System.Drawing.Point(9, 243);
        this.txtFrequency82.MaxLength = 32767;
        this.txtFrequency82.MaxLimt = "";
        this.txtFrequency82.MinLimt = "";
        this.txtFrequency82.Multiline = false;
        this.txtFrequency82.Name = "txtFrequency82";
        this.txtFrequency82.ObjectNameDispVal = "";
        this.txtFrequency82.ObjectNameText = "SVMeasurement_KGasFreq_7";
        this.txtFrequency82.ObjectNameUnit = "";
        this.txtFrequency82.PasswordChar = '\0';
        this.txtFrequency82.ReadOnly = false;
        this.txtFrequency82.RegisterStatusText = false;
        this.txtFrequency82.RegisterStatusUnit = false;
        this.txtFrequency82.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtFrequency82.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Measurement;
        this.txtFrequency82.SetPrecision = 4;
        this.txtFrequency82.ShowIcon = true;
        this.txtFrequency82.Size = new System.Drawing.Size(247, 20);
        this.txtFrequency82.SuppressResize = true;
        this.txtFrequency82.TabIndex = 14;
        this.txtFrequency82.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.txtFrequency82.TextWidth = 105;
        this.txtFrequency82.ToolTipIcon = null;
        this.txtFrequency82.ToolTipText = "";
        this.txtFrequency82.UnitTextId = "";
        this.txtFrequency82.UseSystemPasswordChar = false;
        this.txtFrequency82.VisibleLabel = true;
        this.txtFrequency82.VisibleUnit = true;
        this.txtFrequency82.WidthLabel = 79;
        this.txtFrequency82.WidthUnit = 26;
        this.txtFrequency82.WordWrap = true;
        // 
        // txtKFactor72
        // 
        this.txtKFactor72.AcceptsReturn = false;
        this.txtKFactor72.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor72.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor72.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.txtKFactor72.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.txtKFactor72.AutoSize = true;
        this.txtKFactor72.BackColorControl = System.Drawing.SystemColors.Window;
        this.txtKFactor72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.txtKFactor72.CaptionLabel = "KFactor 7";
        this.txtKFactor72.CaptionUnit = "";
        this.txtKFactor72.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.txtKFactor72.CycleTimeText = 0;
        this.txtKFactor72.CycleTimeUnit = 0;
        this.txtKFactor72.HideSelection = true;
        this.txtKFactor72.LabelTextId = "K7";
        this.txtKFactor72.LeftLabel = 0;
        this.txtKFactor72.LeftText = 65;
        this.txtKFactor72.LeftUnit = 153;
        this.txtKFactor72.Lines = new string[0];
        this.txtKFactor72.Location = new System.Drawing.Point(277, 214);
        this.txtKFactor72.MaxLength = 32767;
        this.txtKFactor72.MaxLimt = "";
        this.txtKFactor72.MinLimt = "";
        this.txtKFactor72.Multiline = false;
        this.txtKFactor72.Name = "txtKFactor72";
        this.txtKFactor72.ObjectNameDispVal = "";
        this.txtKFactor72.ObjectNameText = "SVMeasurement_KGas_6";
        this.txtKFactor72.ObjectNameUnit = "Unit";
        this.txtKFactor72.PasswordChar = '\0';
        this.txtKFactor72.ReadOnly = false;
        this.txtKFactor72.RegisterStatusText = false;
        this.txtKFactor72.RegisterStatusUnit = false;
        this.txtKFactor72.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtKFactor72.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Measurement;
        this.txtKFactor72.SetPrecision = 4;
        this.txtKFactor72.ShowIcon = true;
        this.txtKFactor72.Size = new System.Drawing.Size(148, 20);
        this.txtKFactor72.SuppressResize = true;
        this.txtKFactor72.TabIndex = 15;
        this.txtKFactor72.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.txtKFactor72.TextWidth = 82;
        this.txtKFactor72.ToolTipIcon = null;
        this.txtKFactor72.ToolTipText = "";
        this.txtKFactor72.UnitTextId = "";
        this.txtKFactor72.UseSystemPasswordChar = false;
        this.txtKFactor72.VisibleLabel = true;
        this.txtKFactor72.VisibleUnit = false;
        this.txtKFactor72.WidthLabel = 35;
        this.txtKFactor72.WidthUnit = 15;
        this.txtKFactor72.WordWrap = true;
        // 
        // txtKFactor82
        // 
        this.txtKFactor82.AcceptsReturn = false;
        this.txtKFactor82.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor82.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtKFactor82.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.txtKFactor82.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.txtKFactor82.AutoSize = true;
        this.txtKFactor82.BackColorControl = System.Drawing.SystemColors.Window;
        this.txtKFactor82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.txtKFactor82.CaptionLabel = "KFactor 8";
        this.txtKFactor82.CaptionUnit = "";
        this.txtKFactor82.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.txtKFactor82.CycleTimeText = 0;
        this.txtKFactor82.CycleTimeUnit = 0;
        this.txtKFactor82.HideSelection = true;
        this.txtKFactor82.LabelTextId = "K8";
        this.txtKFactor82.LeftLabel = 0;
        this.txtKFactor82.LeftText = 65;
        this.txtKFactor82.LeftUnit = 153;
        this.txtKFactor82.Lines = new string[0];
        this.txtKFactor82.Location = new System.Drawing.Point(277, 240);
        this.txtKFactor82.MaxLength = 32767;
        this.txtKFactor82.MaxLimt = "";
        this.txtKFactor82.MinLimt = "";
        this.txtKFactor82.Multiline = false;
        this.txtKFactor82.Name = "txtKFactor82";
        this.txtKFactor82.ObjectNameDispVal = "";
        this.txtKFactor82.ObjectNameText = "SVMeasurement_KGas_7";
        this.txtKFactor82.ObjectNameUnit = "Unit";
        this.txtKFactor82.PasswordChar = '\0';
        this.txtKFactor82.ReadOnly = false;
        this.txtKFactor82.RegisterStatusText = false;
        this.txtKFactor82.RegisterStatusUnit = false;
        this.txtKFactor82.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtKFactor82.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Measurement;
        this.txtKFactor82.SetPrecision = 4;
        this.txtKFactor82.ShowIcon = true;
        this.txtKFactor82.Size = new System.Drawing.Size(148, 20);
        this.txtKFactor82.SuppressResize = true;
        this.txtKFactor82.TabIndex = 16;
        this.txtKFactor82.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.txtKFactor82.TextWidth = 82;
        this.txtKFactor82.ToolTipIcon = null;
        this.txtKFactor82.ToolTipText = "";
        this.txtKFactor82.UnitTextId = "";
        this.txtKFactor82.UseSystemPasswordChar = false;
        this.txtKFactor82.VisibleLabel = true;
        this.txtKFactor82.VisibleUnit = false;
        this.txtKFactor82.WidthLabel = 35;
        this.txtKFactor82.WidthUnit = 15;
        this.txtKFactor82.WordWrap = true;
        // 
        // grpFactoryDefaults
        // 
        this.grpFactoryDefaults.Controls.Add(this.cmbForceReplace);
        this.grpFactoryDefaults.Controls.Add(this.btnReset);
        this.grpFactoryDefaults.Controls.Add(this.btnSave);
        this.grpFactoryDefaults.Location = new System.Drawing.Point(8, 1525);
        this.grpFactoryDefaults.Name = "grpFactoryDefaults";
        this.grpFactoryDefaults.Size = new System.Drawing.Size(980, 88);
        this.grpFactoryDefaults.TabIndex = 9;
        this.grpFactoryDefaults.TabStop = false;
        this.grpFactoryDefaults.Text = "Factory Defaults";
        // 
        // cmbForceReplace
        // 
        cmbForceReplace.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        cmbForceReplace.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        cmbForceReplace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        cmbForceReplace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        cmbForceReplace.BackColorControl = System.Drawing.SystemColors.Window;
        cmbForceReplace.CaptionLabel = "Force Replace";
        cmbForceReplace.CaptionUnit = null;
        cmbForceReplace.ComboWidth = 151;
        cmbForceReplace.CycleTimeCombo = ((short)(0));
        cmbForceReplace.DataSource = null;
        cmbForceReplace.DrawMode = System.Windows.Forms.DrawMode.Normal;
        cmbForceReplace.DropDownHeight = 106;
        cmbForceReplace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbForceReplace.DropDownWidth = 120;
        cmbForceReplace.Editable = true;
        cmbForceReplace.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        cmbForceReplace.FormatInfo = null;
        cmbForceReplace.FormattingEnabled = true;
        cmbForceReplace.IntegralHeight = true;
        cmbForceReplace.ItemHeight = 13;
        cmbForceReplace.LabelTextId = "Force Replace";
        cmbForceReplace.LeftCombo = 115;
        cmbForceReplace.LeftLabel = 0;
        cmbForceReplace.LeftUnit = 272;
        cmbForceReplace.Location = new System.Drawing.Point(325, 21);
        cmbForceReplace.MaxDropDownItems = 8;
        cmbForceReplace.MaxLength = 0;
        cmbForceReplace.Name = "cmbForceReplace";
        cmbForceReplace.ObjectNameCombo = "Coordinator_forceReplace";
        cmbForceReplace.ObjectNameUnit = "";
        cmbForceReplace.RegisterStatusCombo = false;
        cmbForceReplace.RegisterStatusUnit = false;
        cmbForceReplace.SelectedIndex = -1;
        cmbForceReplace.SelectedItem = null;
        cmbForceReplace.SelectedValue = null;
        cmbForceReplace.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Measurement;
        cmbForceReplace.ShowIcon = true;
        cmbForceReplace.Size = new System.Drawing.Size(289, 21);
        cmbForceReplace.Sorted = false;
        cmbForceReplace.SuppressResize = true;
        cmbForceReplace.TabIndex = 3;
        cmbForceReplace.ToolTipIcon = null;
        cmbForceReplace.ToolTipText = "";
        cmbForceReplace.UnitTextId = "";
        cmbForceReplace.VisibleLabel = true;
        cmbForceReplace.VisibleUnit = true;
        cmbForceReplace.WidthLabel = 85;
        cmbForceReplace.WidthUnit = 15;
        // 
        // btnReset
        // 
        this.btnReset.Location = new System.Drawing.Point(640, 21);
        this.btnReset.Name = "btnReset";
        this.btnReset.Size = new System.Drawing.Size(162, 23);
        this.btnReset.TabIndex = 1;
        this.btnReset.Text = "Reset To Fact. Def.";
        this.btnReset.UseVisualStyleBackColor = true;
        this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
        // 
        // btnSave
        // 
        this.btnSave.Location = new System.Drawing.Point(136, 19);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(162, 23);
        this.btnSave.TabIndex = 0;
        this.btnSave.Text = "Save As Fac. Def.";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // grpFEParameters
        // 
        this.grpFEParameters.Controls.Add(this.btnReadParameters);
        this.grpFEParameters.Controls.Add(this.btnWriteParameters);
        this.grpFEParameters.Controls.Add(this.btnSaveAsCustDef);
        this.grpFEParameters.Controls.Add(this.btnSaveAsFactDef);
        this.grpFEParameters.Controls.Add(this.btnFEResetToCustDef);
        this.grpFEParameters.Controls.Add(this.btnResetToFactDef);
        this.grpFEParameters.Location = new System.Drawing.Point(8, 865);
        this.grpFEParameters.Name = "grpFEParameters";
        this.grpFEParameters.Size = new System.Drawing.Size(708, 110);
        this.grpFEParameters.TabIndex = 10;
        this.grpFEParameters.TabStop = false;
        this.grpFEParameters.Text = "FE Parameters";
        // 
        // btnReadParameters
        // 
        this.btnReadParameters.Location = new System.Drawing.Point(8, 20);
        this.btnReadParameters.Name = "btnReadParameters";
        this.btnReadParameters.Size = new System.Drawing.Size(150, 25);
        this.btnReadParameters.TabIndex = 1;
        this.btnReadParameters.Text = "Read Parameters";
        this.btnReadParameters.Click += new System.EventHandler(this.BtnFEReadParametersClick);
        // 
        // btnWriteParameters
        // 
        this.btnWriteParameters.Location = new System.Drawing.Point(8, 50);
        this.btnWriteParameters.Name = "btnWriteParameters";
        this.btnWriteParameters.Size = new System.Drawing.Size(150, 25);
        this.btnWriteParameters.TabIndex = 1;
        this.btnWriteParameters.Text = "Write Parameters";
        this.btnWriteParameters.Click += new System.EventHandler(this.BtnFEWriteParametersClick);
        // 
        // btnSaveAsCustDef
        // 
        this.btnSaveAsCustDef.Location = new System.Drawing.Point(8, 80);
        this.btnSaveAsCustDef.Name = "btnSaveAsCustDef";
        this.btnSaveAsCustDef.Size = new System.Drawing.Size(150, 25);
        this.btnSaveAsCustDef.TabIndex = 7;
        this.btnSaveAsCustDef.Text = "Save As Cust Def";
        this.btnSaveAsCustDef.Click += new System.EventHandler(this.BtnFESaveAsCustDefClick);
        // 
        // btnSaveAsFactDef
        // 
        this.btnSaveAsFactDef.Location = new System.Drawing.Point(312, 20);
        this.btnSaveAsFactDef.Name = "btnSaveAsFactDef";
        this.btnSaveAsFactDef.Size = new System.Drawing.Size(150, 25);
        this.btnSaveAsFactDef.TabIndex = 7;
        this.btnSaveAsFactDef.Text = "Save As Fact def";
        this.btnSaveAsFactDef.Click += new System.EventHandler(this.BtnFESaveAsFactDefClick);
        // 
        // btnFEResetToCustDef
        // 
        this.btnFEResetToCustDef.Location = new System.Drawing.Point(312, 50);
        this.btnFEResetToCustDef.Name = "btnFEResetToCustDef";
        this.btnFEResetToCustDef.Size = new System.Drawing.Size(150, 25);
        this.btnFEResetToCustDef.TabIndex = 7;
        this.btnFEResetToCustDef.Text = "Reset To Cust Def";
        this.btnFEResetToCustDef.Click += new System.EventHandler(this.BtnFEResetToCustDefClick);
        // 
        // btnResetToFactDef
        // 
        this.btnResetToFactDef.Location = new System.Drawing.Point(312, 80);
        this.btnResetToFactDef.Name = "btnResetToFactDef";
        this.btnResetToFactDef.Size = new System.Drawing.Size(150, 25);
        this.btnResetToFactDef.TabIndex = 7;
        this.btnResetToFactDef.Text = "Reset to Fact Def";
        this.btnResetToFactDef.Click += new System.EventHandler(this.BtnFEResetToFactDefClick);
        // 
        // grpVibrationCompensation
        // 
        this.grpVibrationCompensation.Controls.Add(this.correctionOn);
        this.grpVibrationCompensation.Controls.Add(this.filterStep);
        this.grpVibrationCompensation.Controls.Add(this.numOfCoef);
        this.grpVibrationCompensation.Location = new System.Drawing.Point(8, 985);
        this.grpVibrationCompensation.Name = "grpVibrationCompensation";
        this.grpVibrationCompensation.Size = new System.Drawing.Size(708, 80);
        this.grpVibrationCompensation.TabIndex = 10;
        this.grpVibrationCompensation.TabStop = false;
        this.grpVibrationCompensation.Text = "Vibration Compensation";
        // 
        // correctionOn
        // 
        correctionOn.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        correctionOn.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        correctionOn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        correctionOn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        correctionOn.BackColorControl = System.Drawing.SystemColors.Window;
        correctionOn.CaptionLabel = "Correction On";
        correctionOn.CaptionUnit = null;
    }
}

}
