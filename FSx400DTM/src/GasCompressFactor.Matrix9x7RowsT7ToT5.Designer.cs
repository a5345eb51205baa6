namespace FSx400DTM
{
    #region using directives

    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    #endregion

    /// <summary>
    /// Class to handle the Gas Compress Factor Page.
    /// </summary>
    public partial class GasCompressFactor : UserControl, IView
    {

        /// <summary>
        /// Initialization routine part 2.
        /// </summary>
        private void InitializeComponentPart2()
        {

            // 
            // dtgLTUT7P2
            // 
 
            this.dtgLTUT7P2.ObjectNameText = "MVMeasurement_compressFactorArray_55";
 
            this.dtgLTUT7P2.ObjectNameUnit = "Unit";
 
            this.dtgLTUT7P2.PasswordChar = '\0';
 
            this.dtgLTUT7P2.ReadOnly = false;
 
            this.dtgLTUT7P2.RegisterStatusText = false;
 
            this.dtgLTUT7P2.RegisterStatusUnit = false;
 
            this.dtgLTUT7P2.ScrollBars = System.Windows.Forms.ScrollBars.None;
 
            this.dtgLTUT7P2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoSetting;
 
            this.dtgLTUT7P2.SetPrecision = 5;
 
            this.dtgLTUT7P2.ShowIcon = true;
 
            this.dtgLTUT7P2.Size = new System.Drawing.Size(84, 20);
 
            this.dtgLTUT7P2.SuppressResize = false;
 
            this.dtgLTUT7P2.TabIndex = 30;
 
            this.dtgLTUT7P2.Tag = "";
 
            this.dtgLTUT7P2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            this.dtgLTUT7P2.TextWidth = 60;
 
            this.dtgLTUT7P2.ToolTipIcon = null;
 
            this.dtgLTUT7P2.ToolTipText = "";
 
            this.dtgLTUT7P2.UnitTextId = "";
 
            this.dtgLTUT7P2.UseSystemPasswordChar = false;
 
            this.dtgLTUT7P2.VisibleLabel = false;
 
            this.dtgLTUT7P2.VisibleUnit = false;
 
            this.dtgLTUT7P2.WidthLabel = 18;
 
            this.dtgLTUT7P2.WidthUnit = 11;
 
            this.dtgLTUT7P2.WordWrap = true;

            // 
            // dtgLTUT7P1
            // 
 
            this.dtgLTUT7P1.AcceptsReturn = false;
 
            this.dtgLTUT7P1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT7P1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT7P1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
 
            this.dtgLTUT7P1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
 
            this.dtgLTUT7P1.AutoSize = true;
 
            this.dtgLTUT7P1.BackColorControl = System.Drawing.SystemColors.Window;
 
            this.dtgLTUT7P1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
 
            this.dtgLTUT7P1.CaptionLabel = "DTM_T1";
 
            this.dtgLTUT7P1.CaptionUnit = null;
 
            this.dtgLTUT7P1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
 
            this.dtgLTUT7P1.CycleTimeText = ((short)(0));
 
            this.dtgLTUT7P1.CycleTimeUnit = ((short)(0));
 
            this.dtgLTUT7P1.HideSelection = true;
 
            this.dtgLTUT7P1.LabelTextId = "DTM_T1";
 
            this.dtgLTUT7P1.LeftLabel = 0;
 
            this.dtgLTUT7P1.LeftText = 24;
 
            this.dtgLTUT7P1.LeftUnit = 0;
 
            this.dtgLTUT7P1.Lines =
 
            new string[0];
 
            this.dtgLTUT7P1.Location = new System.Drawing.Point(829, 78);
 
            this.dtgLTUT7P1.MaxLength = 32767;
 
            this.dtgLTUT7P1.MaxLimt = "";
 
            this.dtgLTUT7P1.MinLimt = "";
 
            this.dtgLTUT7P1.Multiline = false;
 
            this.dtgLTUT7P1.Name = "dtgLTUT7P1";
 
            this.dtgLTUT7P1.ObjectNameDispVal = "";
 
            this.dtgLTUT7P1.ObjectNameText = "MVMeasurement_compressFactorArray_54";
 
            this.dtgLTUT7P1.ObjectNameUnit = "Unit";
 
            this.dtgLTUT7P1.PasswordChar = '\0';
 
            this.dtgLTUT7P1.ReadOnly = false;
 
            this.dtgLTUT7P1.RegisterStatusText = false;
 
            this.dtgLTUT7P1.RegisterStatusUnit = false;
 
            this.dtgLTUT7P1.ScrollBars = System.Windows.Forms.ScrollBars.None;
 
            this.dtgLTUT7P1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoSetting;
 
            this.dtgLTUT7P1.SetPrecision = 5;
 
            this.dtgLTUT7P1.ShowIcon = true;
 
            this.dtgLTUT7P1.Size = new System.Drawing.Size(84, 20);
 
            this.dtgLTUT7P1.SuppressResize = false;
 
            this.dtgLTUT7P1.TabIndex = 23;
 
            this.dtgLTUT7P1.Tag = "";
 
            this.dtgLTUT7P1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            this.dtgLTUT7P1.TextWidth = 60;
 
            this.dtgLTUT7P1.ToolTipIcon = null;
 
            this.dtgLTUT7P1.ToolTipText = "";
 
            this.dtgLTUT7P1.UnitTextId = "";
 
            this.dtgLTUT7P1.UseSystemPasswordChar = false;
 
            this.dtgLTUT7P1.VisibleLabel = false;
 
            this.dtgLTUT7P1.VisibleUnit = false;
 
            this.dtgLTUT7P1.WidthLabel = 18;
 
            this.dtgLTUT7P1.WidthUnit = 11;
 
            this.dtgLTUT7P1.WordWrap = true;

            // 
            // dtgLTUT6P9
            // 
 
            this.dtgLTUT6P9.AcceptsReturn = false;
 
            this.dtgLTUT6P9.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P9.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
 
            this.dtgLTUT6P9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
 
            this.dtgLTUT6P9.AutoSize = true;
 
            this.dtgLTUT6P9.BackColorControl = System.Drawing.SystemColors.Window;
 
            this.dtgLTUT6P9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
 
            this.dtgLTUT6P9.CaptionLabel = "DTM_T1";
 
            this.dtgLTUT6P9.CaptionUnit = null;
 
            this.dtgLTUT6P9.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
 
            this.dtgLTUT6P9.CycleTimeText = ((short)(0));
 
            this.dtgLTUT6P9.CycleTimeUnit = ((short)(0));
 
            this.dtgLTUT6P9.HideSelection = true;
 
            this.dtgLTUT6P9.LabelTextId = "DTM_T1";
 
            this.dtgLTUT6P9.LeftLabel = 0;
 
            this.dtgLTUT6P9.LeftText = 24;
 
            this.dtgLTUT6P9.LeftUnit = 0;
 
            this.dtgLTUT6P9.Lines =
 
            new string[0];
 
            this.dtgLTUT6P9.Location = new System.Drawing.Point(718, 360);
 
            this.dtgLTUT6P9.MaxLength = 32767;
 
            this.dtgLTUT6P9.MaxLimt = "";
 
            this.dtgLTUT6P9.MinLimt = "";
 
            this.dtgLTUT6P9.Multiline = false;
 
            this.dtgLTUT6P9.Name = "dtgLTUT6P9";
 
            this.dtgLTUT6P9.ObjectNameDispVal = "";
 
            this.dtgLTUT6P9.ObjectNameText = "MVMeasurement_compressFactorArray_53";
 
            this.dtgLTUT6P9.ObjectNameUnit = "Unit";
 
            this.dtgLTUT6P9.PasswordChar = '\0';
 
            this.dtgLTUT6P9.ReadOnly = false;
 
            this.dtgLTUT6P9.RegisterStatusText = false;
 
            this.dtgLTUT6P9.RegisterStatusUnit = false;
 
            this.dtgLTUT6P9.ScrollBars = System.Windows.Forms.ScrollBars.None;
 
            this.dtgLTUT6P9.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoSetting;
 
            this.dtgLTUT6P9.SetPrecision = 5;
 
            this.dtgLTUT6P9.ShowIcon = true;
 
            this.dtgLTUT6P9.Size = new System.Drawing.Size(84, 20);
 
            this.dtgLTUT6P9.SuppressResize = false;
 
            this.dtgLTUT6P9.TabIndex = 78;
 
            this.dtgLTUT6P9.Tag = "";
 
            this.dtgLTUT6P9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            this.dtgLTUT6P9.TextWidth = 60;
 
            this.dtgLTUT6P9.ToolTipIcon = null;
 
            this.dtgLTUT6P9.ToolTipText = "";
 
            this.dtgLTUT6P9.UnitTextId = "";
 
            this.dtgLTUT6P9.UseSystemPasswordChar = false;
 
            this.dtgLTUT6P9.VisibleLabel = false;
 
            this.dtgLTUT6P9.VisibleUnit = false;
 
            this.dtgLTUT6P9.WidthLabel = 18;
 
            this.dtgLTUT6P9.WidthUnit = 11;
 
            this.dtgLTUT6P9.WordWrap = true;

            // 
            // dtgLTUT6P8
            // 
 
            this.dtgLTUT6P8.AcceptsReturn = false;
 
            this.dtgLTUT6P8.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P8.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
 
            this.dtgLTUT6P8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
 
            this.dtgLTUT6P8.AutoSize = true;
 
            this.dtgLTUT6P8.BackColorControl = System.Drawing.SystemColors.Window;
 
            this.dtgLTUT6P8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
 
            this.dtgLTUT6P8.CaptionLabel = "DTM_T1";
 
            this.dtgLTUT6P8.CaptionUnit = null;
 
            this.dtgLTUT6P8.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
 
            this.dtgLTUT6P8.CycleTimeText = ((short)(0));
 
            this.dtgLTUT6P8.CycleTimeUnit = ((short)(0));
 
            this.dtgLTUT6P8.HideSelection = true;
 
            this.dtgLTUT6P8.LabelTextId = "DTM_T1";
 
            this.dtgLTUT6P8.LeftLabel = 0;
 
            this.dtgLTUT6P8.LeftText = 24;
 
            this.dtgLTUT6P8.LeftUnit = 0;
 
            this.dtgLTUT6P8.Lines =
 
            new string[0];
 
            this.dtgLTUT6P8.Location = new System.Drawing.Point(718, 323);
 
            this.dtgLTUT6P8.MaxLength = 32767;
 
            this.dtgLTUT6P8.MaxLimt = "";
 
            this.dtgLTUT6P8.MinLimt = "";
 
            this.dtgLTUT6P8.Multiline = false;
 
            this.dtgLTUT6P8.Name = "dtgLTUT6P8";
 
            this.dtgLTUT6P8.ObjectNameDispVal = "";
 
            this.dtgLTUT6P8.ObjectNameText = "MVMeasurement_compressFactorArray_52";
 
            this.dtgLTUT6P8.ObjectNameUnit = "Unit";
 
            this.dtgLTUT6P8.PasswordChar = '\0';
 
            this.dtgLTUT6P8.ReadOnly = false;
 
            this.dtgLTUT6P8.RegisterStatusText = false;
 
            this.dtgLTUT6P8.RegisterStatusUnit = false;
 
            this.dtgLTUT6P8.ScrollBars = System.Windows.Forms.ScrollBars.None;
 
            this.dtgLTUT6P8.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoSetting;
 
            this.dtgLTUT6P8.SetPrecision = 5;
 
            this.dtgLTUT6P8.ShowIcon = true;
 
            this.dtgLTUT6P8.Size = new System.Drawing.Size(84, 20);
 
            this.dtgLTUT6P8.SuppressResize = false;
 
            this.dtgLTUT6P8.TabIndex = 71;
 
            this.dtgLTUT6P8.Tag = "";
 
            this.dtgLTUT6P8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            this.dtgLTUT6P8.TextWidth = 60;
 
            this.dtgLTUT6P8.ToolTipIcon = null;
 
            this.dtgLTUT6P8.ToolTipText = "";
 
            this.dtgLTUT6P8.UnitTextId = "";
 
            this.dtgLTUT6P8.UseSystemPasswordChar = false;
 
            this.dtgLTUT6P8.VisibleLabel = false;
 
            this.dtgLTUT6P8.VisibleUnit = false;
 
            this.dtgLTUT6P8.WidthLabel = 18;
 
            this.dtgLTUT6P8.WidthUnit = 11;
 
            this.dtgLTUT6P8.WordWrap = true;

            // 
            // dtgLTUT6P7
            // 
 
            this.dtgLTUT6P7.AcceptsReturn = false;
 
            this.dtgLTUT6P7.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P7.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
 
            this.dtgLTUT6P7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
 
            this.dtgLTUT6P7.AutoSize = true;
 
            this.dtgLTUT6P7.BackColorControl = System.Drawing.SystemColors.Window;
 
            this.dtgLTUT6P7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
 
            this.dtgLTUT6P7.CaptionLabel = "DTM_T1";
 
            this.dtgLTUT6P7.CaptionUnit = null;
 
            this.dtgLTUT6P7.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
 
            this.dtgLTUT6P7.CycleTimeText = ((short)(0));
 
            this.dtgLTUT6P7.CycleTimeUnit = ((short)(0));
 
            this.dtgLTUT6P7.HideSelection = true;
 
            this.dtgLTUT6P7.LabelTextId = "DTM_T1";
 
            this.dtgLTUT6P7.LeftLabel = 0;
 
            this.dtgLTUT6P7.LeftText = 24;
 
            this.dtgLTUT6P7.LeftUnit = 0;
 
            this.dtgLTUT6P7.Lines =
 
            new string[0];
 
            this.dtgLTUT6P7.Location = new System.Drawing.Point(718, 288);
 
            this.dtgLTUT6P7.MaxLength = 32767;
 
            this.dtgLTUT6P7.MaxLimt = "";
 
            this.dtgLTUT6P7.MinLimt = "";
 
            this.dtgLTUT6P7.Multiline = false;
 
            this.dtgLTUT6P7.Name = "dtgLTUT6P7";
 
            this.dtgLTUT6P7.ObjectNameDispVal = "";
 
            this.dtgLTUT6P7.ObjectNameText = "MVMeasurement_compressFactorArray_51";
 
            this.dtgLTUT6P7.ObjectNameUnit = "Unit";
 
            this.dtgLTUT6P7.PasswordChar = '\0';
 
            this.dtgLTUT6P7.ReadOnly = false;
 
            this.dtgLTUT6P7.RegisterStatusText = false;
 
            this.dtgLTUT6P7.RegisterStatusUnit = false;
 
            this.dtgLTUT6P7.ScrollBars = System.Windows.Forms.ScrollBars.None;
 
            this.dtgLTUT6P7.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoSetting;
 
            this.dtgLTUT6P7.SetPrecision = 5;
 
            this.dtgLTUT6P7.ShowIcon = true;
 
            this.dtgLTUT6P7.Size = new System.Drawing.Size(84, 20);
 
            this.dtgLTUT6P7.SuppressResize = false;
 
            this.dtgLTUT6P7.TabIndex = 64;
 
            this.dtgLTUT6P7.Tag = "";
 
            this.dtgLTUT6P7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            this.dtgLTUT6P7.TextWidth = 60;
 
            this.dtgLTUT6P7.ToolTipIcon = null;
 
            this.dtgLTUT6P7.ToolTipText = "";
 
            this.dtgLTUT6P7.UnitTextId = "";
 
            this.dtgLTUT6P7.UseSystemPasswordChar = false;
 
            this.dtgLTUT6P7.VisibleLabel = false;
 
            this.dtgLTUT6P7.VisibleUnit = false;
 
            this.dtgLTUT6P7.WidthLabel = 18;
 
            this.dtgLTUT6P7.WidthUnit = 11;
 
            this.dtgLTUT6P7.WordWrap = true;

            // 
            // dtgLTUT6P6
            // 
 
            this.dtgLTUT6P6.AcceptsReturn = false;
 
            this.dtgLTUT6P6.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P6.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
 
            this.dtgLTUT6P6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
 
            this.dtgLTUT6P6.AutoSize = true;
 
            this.dtgLTUT6P6.BackColorControl = System.Drawing.SystemColors.Window;
 
            this.dtgLTUT6P6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
 
            this.dtgLTUT6P6.CaptionLabel = "DTM_T1";
 
            this.dtgLTUT6P6.CaptionUnit = null;
 
            this.dtgLTUT6P6.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
 
            this.dtgLTUT6P6.CycleTimeText = ((short)(0));
 
            this.dtgLTUT6P6.CycleTimeUnit = ((short)(0));
 
            this.dtgLTUT6P6.HideSelection = true;
 
            this.dtgLTUT6P6.LabelTextId = "DTM_T1";
 
            this.dtgLTUT6P6.LeftLabel = 0;
 
            this.dtgLTUT6P6.LeftText = 24;
 
            this.dtgLTUT6P6.LeftUnit = 0;
 
            this.dtgLTUT6P6.Lines =
 
            new string[0];
 
            this.dtgLTUT6P6.Location = new System.Drawing.Point(718, 253);
 
            this.dtgLTUT6P6.MaxLength = 32767;
 
            this.dtgLTUT6P6.MaxLimt = "";
 
            this.dtgLTUT6P6.MinLimt = "";
 
            this.dtgLTUT6P6.Multiline = false;
 
            this.dtgLTUT6P6.Name = "dtgLTUT6P6";
 
            this.dtgLTUT6P6.ObjectNameDispVal = "";
 
            this.dtgLTUT6P6.ObjectNameText = "MVMeasurement_compressFactorArray_50";
 
            this.dtgLTUT6P6.ObjectNameUnit = "Unit";
 
            this.dtgLTUT6P6.PasswordChar = '\0';
 
            this.dtgLTUT6P6.ReadOnly = false;
 
            this.dtgLTUT6P6.RegisterStatusText = false;
 
            this.dtgLTUT6P6.RegisterStatusUnit = false;
 
            this.dtgLTUT6P6.ScrollBars = System.Windows.Forms.ScrollBars.None;
 
            this.dtgLTUT6P6.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoSetting;
 
            this.dtgLTUT6P6.SetPrecision = 5;
 
            this.dtgLTUT6P6.ShowIcon = true;
 
            this.dtgLTUT6P6.Size = new System.Drawing.Size(84, 20);
 
            this.dtgLTUT6P6.SuppressResize = false;
 
            this.dtgLTUT6P6.TabIndex = 57;
 
            this.dtgLTUT6P6.Tag = "";
 
            this.dtgLTUT6P6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            this.dtgLTUT6P6.TextWidth = 60;
 
            this.dtgLTUT6P6.ToolTipIcon = null;
 
            this.dtgLTUT6P6.ToolTipText = "";
 
            this.dtgLTUT6P6.UnitTextId = "";
 
            this.dtgLTUT6P6.UseSystemPasswordChar = false;
 
            this.dtgLTUT6P6.VisibleLabel = false;
 
            this.dtgLTUT6P6.VisibleUnit = false;
 
            this.dtgLTUT6P6.WidthLabel = 18;
 
            this.dtgLTUT6P6.WidthUnit = 11;
 
            this.dtgLTUT6P6.WordWrap = true;

            // 
            // dtgLTUT6P5
            // 
 
            this.dtgLTUT6P5.AcceptsReturn = false;
 
            this.dtgLTUT6P5.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P5.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
 
            this.dtgLTUT6P5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
 
            this.dtgLTUT6P5.AutoSize = true;
 
            this.dtgLTUT6P5.BackColorControl = System.Drawing.SystemColors.Window;
 
            this.dtgLTUT6P5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
 
            this.dtgLTUT6P5.CaptionLabel = "DTM_T1";
 
            this.dtgLTUT6P5.CaptionUnit = null;
 
            this.dtgLTUT6P5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
 
            this.dtgLTUT6P5.CycleTimeText = ((short)(0));
 
            this.dtgLTUT6P5.CycleTimeUnit = ((short)(0));
 
            this.dtgLTUT6P5.HideSelection = true;
 
            this.dtgLTUT6P5.LabelTextId = "DTM_T1";
 
            this.dtgLTUT6P5.LeftLabel = 0;
 
            this.dtgLTUT6P5.LeftText = 24;
 
            this.dtgLTUT6P5.LeftUnit = 0;
 
            this.dtgLTUT6P5.Lines =
 
            new string[0];
 
            this.dtgLTUT6P5.Location = new System.Drawing.Point(718, 218);
 
            this.dtgLTUT6P5.MaxLength = 32767;
 
            this.dtgLTUT6P5.MaxLimt = "";
 
            this.dtgLTUT6P5.MinLimt = "";
 
            this.dtgLTUT6P5.Multiline = false;
 
            this.dtgLTUT6P5.Name = "dtgLTUT6P5";
 
            this.dtgLTUT6P5.ObjectNameDispVal = "";
 
            this.dtgLTUT6P5.ObjectNameText = "MVMeasurement_compressFactorArray_49";
 
            this.dtgLTUT6P5.ObjectNameUnit = "Unit";
 
            this.dtgLTUT6P5.PasswordChar = '\0';
 
            this.dtgLTUT6P5.ReadOnly = false;
 
            this.dtgLTUT6P5.RegisterStatusText = false;
 
            this.dtgLTUT6P5.RegisterStatusUnit = false;
 
            this.dtgLTUT6P5.ScrollBars = System.Windows.Forms.ScrollBars.None;
 
            this.dtgLTUT6P5.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoSetting;
 
            this.dtgLTUT6P5.SetPrecision = 5;
 
            this.dtgLTUT6P5.ShowIcon = true;
 
            this.dtgLTUT6P5.Size = new System.Drawing.Size(84, 20);
 
            this.dtgLTUT6P5.SuppressResize = false;
 
            this.dtgLTUT6P5.TabIndex = 50;
 
            this.dtgLTUT6P5.Tag = "";
 
            this.dtgLTUT6P5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            this.dtgLTUT6P5.TextWidth = 60;
 
            this.dtgLTUT6P5.ToolTipIcon = null;
 
            this.dtgLTUT6P5.ToolTipText = "";
 
            this.dtgLTUT6P5.UnitTextId = "";
 
            this.dtgLTUT6P5.UseSystemPasswordChar = false;
 
            this.dtgLTUT6P5.VisibleLabel = false;
 
            this.dtgLTUT6P5.VisibleUnit = false;
 
            this.dtgLTUT6P5.WidthLabel = 18;
 
            this.dtgLTUT6P5.WidthUnit = 11;
 
            this.dtgLTUT6P5.WordWrap = true;

            // 
            // dtgLTUT6P4
            // 
 
            this.dtgLTUT6P4.AcceptsReturn = false;
 
            this.dtgLTUT6P4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
 
            this.dtgLTUT6P4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
 
            this.dtgLTUT6P4.AutoSize = true;
 
            this.dtgLTUT6P4.BackColorControl = System.Drawing.SystemColors.Window;
 
            this.dtgLTUT6P4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
 
            this.dtgLTUT6P4.CaptionLabel = "DTM_T1";
 
            this.dtgLTUT6P4.CaptionUnit = null;
 
            this.dtgLTUT6P4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
 
            this.dtgLTUT6P4.CycleTimeText = ((short)(0));
 
            this.dtgLTUT6P4.CycleTimeUnit = ((short)(0));
 
            this.dtgLTUT6P4.HideSelection = true;
 
            this.dtgLTUT6P4.LabelTextId = "DTM_T1";
 
            this.dtgLTUT6P4.LeftLabel = 0;
 
            this.dtgLTUT6P4.LeftText = 24;
 
            this.dtgLTUT6P4.LeftUnit = 0;
 
            this.dtgLTUT6P4.Lines =
 
            new string[0];
 
            this.dtgLTUT6P4.Location = new System.Drawing.Point(718, 183);
 
            this.dtgLTUT6P4.MaxLength = 32767;
 
            this.dtgLTUT6P4.MaxLimt = "";
 
            this.dtgLTUT6P4.MinLimt = "";
 
            this.dtgLTUT6P4.Multiline = false;
 
            this.dtgLTUT6P4.Name = "dtgLTUT6P4";
 
            this.dtgLTUT6P4.ObjectNameDispVal = "";
 
            this.dtgLTUT6P4.ObjectNameText = "MVMeasurement_compressFactorArray_48";
 
            this.dtgLTUT6P4.ObjectNameUnit = "Unit";
 
            this.dtgLTUT6P4.PasswordChar = '\0';
 
            this.dtgLTUT6P4.ReadOnly = false;
 
            this.dtgLTUT6P4.RegisterStatusText = false;
 
            this.dtgLTUT6P4.RegisterStatusUnit = false;
 
            this.dtgLTUT6P4.ScrollBars = System.Windows.Forms.ScrollBars.None;
 
            this.dtgLTUT6P4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoSetting;
 
            this.dtgLTUT6P4.SetPrecision = 5;
 
            this.dtgLTUT6P4.ShowIcon = true;
 
            this.dtgLTUT6P4.Size = new System.Drawing.Size(84, 20);
 
            this.dtgLTUT6P4.SuppressResize = false;
 
            this.dtgLTUT6P4.TabIndex = 43;
 
            this.dtgLTUT6P4.Tag = "";
 
            this.dtgLTUT6P4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            this.dtgLTUT6P4.TextWidth = 60;
 
            this.dtgLTUT6P4.ToolTipIcon = null;
 
            this.dtgLTUT6P4.ToolTipText = "";
 
            this.dtgLTUT6P4.UnitTextId = "";
 
            this.dtgLTUT6P4.UseSystemPasswordChar = false;
 
            this.dtgLTUT6P4.VisibleLabel = false;
 
            this.dtgLTUT6P4.VisibleUnit = false;
 
            this.dtgLTUT6P4.WidthLabel = 18;
 
            this.dtgLTUT6P4.WidthUnit = 11;
 
            this.dtgLTUT6P4.WordWrap = true;

            // 
            // dtgLTUT6P3
            // 
 
            this.dtgLTUT6P3.AcceptsReturn = false;
 
            this.dtgLTUT6P3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
 
            this.dtgLTUT6P3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
 
            this.dtgLTUT6P3.AutoSize = true;
 
            this.dtgLTUT6P3.BackColorControl = System.Drawing.SystemColors.Window;
 
            this.dtgLTUT6P3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
 
            this.dtgLTUT6P3.CaptionLabel = "DTM_T1";
 
            this.dtgLTUT6P3.CaptionUnit = null;
 
            this.dtgLTUT6P3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
 
            this.dtgLTUT6P3.CycleTimeText = ((short)(0));
 
            this.dtgLTUT6P3.CycleTimeUnit = ((short)(0));
 
            this.dtgLTUT6P3.HideSelection = true;
 
            this.dtgLTUT6P3.LabelTextId = "DTM_T1";
 
            this.dtgLTUT6P3.LeftLabel = 0;
 
            this.dtgLTUT6P3.LeftText = 24;
 
            this.dtgLTUT6P3.LeftUnit = 0;
 
            this.dtgLTUT6P3.Lines =
 
            new string[0];
 
            this.dtgLTUT6P3.Location = new System.Drawing.Point(718, 148);
 
            this.dtgLTUT6P3.MaxLength = 32767;
 
            this.dtgLTUT6P3.MaxLimt = "";
 
            this.dtgLTUT6P3.MinLimt = "";
 
            this.dtgLTUT6P3.Multiline = false;
 
            this.dtgLTUT6P3.Name = "dtgLTUT6P3";
 
            this.dtgLTUT6P3.ObjectNameDispVal = "";
 
            this.dtgLTUT6P3.ObjectNameText = "MVMeasurement_compressFactorArray_47";
 
            this.dtgLTUT6P3.ObjectNameUnit = "Unit";
 
            this.dtgLTUT6P3.PasswordChar = '\0';
 
            this.dtgLTUT6P3.ReadOnly = false;
 
            this.dtgLTUT6P3.RegisterStatusText = false;
 
            this.dtgLTUT6P3.RegisterStatusUnit = false;
 
            this.dtgLTUT6P3.ScrollBars = System.Windows.Forms.ScrollBars.None;
 
            this.dtgLTUT6P3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoSetting;
 
            this.dtgLTUT6P3.SetPrecision = 5;
 
            this.dtgLTUT6P3.ShowIcon = true;
 
            this.dtgLTUT6P3.Size = new System.Drawing.Size(84, 20);
 
            this.dtgLTUT6P3.SuppressResize = false;
 
            this.dtgLTUT6P3.TabIndex = 36;
 
            this.dtgLTUT6P3.Tag = "";
 
            this.dtgLTUT6P3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            this.dtgLTUT6P3.TextWidth = 60;
 
            this.dtgLTUT6P3.ToolTipIcon = null;
 
            this.dtgLTUT6P3.ToolTipText = "";
 
            this.dtgLTUT6P3.UnitTextId = "";
 
            this.dtgLTUT6P3.UseSystemPasswordChar = false;
 
            this.dtgLTUT6P3.VisibleLabel = false;
 
            this.dtgLTUT6P3.VisibleUnit = false;
 
            this.dtgLTUT6P3.WidthLabel = 18;
 
            this.dtgLTUT6P3.WidthUnit = 11;
 
            this.dtgLTUT6P3.WordWrap = true;

            // 
            // dtgLTUT6P2
            // 
 
            this.dtgLTUT6P2.AcceptsReturn = false;
 
            this.dtgLTUT6P2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
 
            this.dtgLTUT6P2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
 
            this.dtgLTUT6P2.AutoSize = true;
 
            this.dtgLTUT6P2.BackColorControl = System.Drawing.SystemColors.Window;
 
            this.dtgLTUT6P2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
 
            this.dtgLTUT6P2.CaptionLabel = "DTM_T1";
 
            this.dtgLTUT6P2.CaptionUnit = null;
 
            this.dtgLTUT6P2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
 
            this.dtgLTUT6P2.CycleTimeText = ((short)(0));
 
            this.dtgLTUT6P2.CycleTimeUnit = ((short)(0));
 
            this.dtgLTUT6P2.HideSelection = true;
 
            this.dtgLTUT6P2.LabelTextId = "DTM_T1";
 
            this.dtgLTUT6P2.LeftLabel = 0;
 
            this.dtgLTUT6P2.LeftText = 24;
 
            this.dtgLTUT6P2.LeftUnit = 0;
 
            this.dtgLTUT6P2.Lines =
 
            new string[0];
 
            this.dtgLTUT6P2.Location = new System.Drawing.Point(718, 113);
 
            this.dtgLTUT6P2.MaxLength = 32767;
 
            this.dtgLTUT6P2.MaxLimt = "";
 
            this.dtgLTUT6P2.MinLimt = "";
 
            this.dtgLTUT6P2.Multiline = false;
 
            this.dtgLTUT6P2.Name = "dtgLTUT6P2";
 
            this.dtgLTUT6P2.ObjectNameDispVal = "";
 
            this.dtgLTUT6P2.ObjectNameText = "MVMeasurement_compressFactorArray_46";
 
            this.dtgLTUT6P2.ObjectNameUnit = "Unit";
 
            this.dtgLTUT6P2.PasswordChar = '\0';
 
            this.dtgLTUT6P2.ReadOnly = false;
 
            this.dtgLTUT6P2.RegisterStatusText = false;
 
            this.dtgLTUT6P2.RegisterStatusUnit = false;
 
            this.dtgLTUT6P2.ScrollBars = System.Windows.Forms.ScrollBars.None;
 
            this.dtgLTUT6P2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoSetting;
 
            this.dtgLTUT6P2.SetPrecision = 5;
 
            this.dtgLTUT6P2.ShowIcon = true;
 
            this.dtgLTUT6P2.Size = new System.Drawing.Size(84, 20);
 
            this.dtgLTUT6P2.SuppressResize = false;
 
            this.dtgLTUT6P2.TabIndex = 29;
 
            this.dtgLTUT6P2.Tag = "";
 
            this.dtgLTUT6P2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            this.dtgLTUT6P2.TextWidth = 60;
 
            this.dtgLTUT6P2.ToolTipIcon = null;
 
            this.dtgLTUT6P2.ToolTipText = "";
 
            this.dtgLTUT6P2.UnitTextId = "";
 
            this.dtgLTUT6P2.UseSystemPasswordChar = false;
 
            this.dtgLTUT6P2.VisibleLabel = false;
 
            this.dtgLTUT6P2.VisibleUnit = false;
 
            this.dtgLTUT6P2.WidthLabel = 18;
 
            this.dtgLTUT6P2.WidthUnit = 11;
 
            this.dtgLTUT6P2.WordWrap = true;

            // 
            // dtgLTUT6P1
            // 
 
            this.dtgLTUT6P1.AcceptsReturn = false;
 
            this.dtgLTUT6P1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT6P1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
 
            this.dtgLTUT6P1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
 
            this.dtgLTUT6P1.AutoSize = true;
 
            this.dtgLTUT6P1.BackColorControl = System.Drawing.SystemColors.Window;
 
            this.dtgLTUT6P1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
 
            this.dtgLTUT6P1.CaptionLabel = "DTM_T1";
 
            this.dtgLTUT6P1.CaptionUnit = null;
 
            this.dtgLTUT6P1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
 
            this.dtgLTUT6P1.CycleTimeText = ((short)(0));
 
            this.dtgLTUT6P1.CycleTimeUnit = ((short)(0));
 
            this.dtgLTUT6P1.HideSelection = true;
 
            this.dtgLTUT6P1.LabelTextId = "DTM_T1";
 
            this.dtgLTUT6P1.LeftLabel = 0;
 
            this.dtgLTUT6P1.LeftText = 24;
 
            this.dtgLTUT6P1.LeftUnit = 0;
 
            this.dtgLTUT6P1.Lines =
 
            new string[0];
 
            this.dtgLTUT6P1.Location = new System.Drawing.Point(718, 78);
 
            this.dtgLTUT6P1.MaxLength = 32767;
 
            this.dtgLTUT6P1.MaxLimt = "";
 
            this.dtgLTUT6P1.MinLimt = "";
 
            this.dtgLTUT6P1.Multiline = false;
 
            this.dtgLTUT6P1.Name = "dtgLTUT6P1";
 
            this.dtgLTUT6P1.ObjectNameDispVal = "";
 
            this.dtgLTUT6P1.ObjectNameText = "MVMeasurement_compressFactorArray_45";
 
            this.dtgLTUT6P1.ObjectNameUnit = "Unit";
 
            this.dtgLTUT6P1.PasswordChar = '\0';
 
            this.dtgLTUT6P1.ReadOnly = false;
 
            this.dtgLTUT6P1.RegisterStatusText = false;
 
            this.dtgLTUT6P1.RegisterStatusUnit = false;
 
            this.dtgLTUT6P1.ScrollBars = System.Windows.Forms.ScrollBars.None;
 
            this.dtgLTUT6P1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoSetting;
 
            this.dtgLTUT6P1.SetPrecision = 5;
 
            this.dtgLTUT6P1.ShowIcon = true;
 
            this.dtgLTUT6P1.Size = new System.Drawing.Size(84, 20);
 
            this.dtgLTUT6P1.SuppressResize = false;
 
            this.dtgLTUT6P1.TabIndex = 22;
 
            this.dtgLTUT6P1.Tag = "";
 
            this.dtgLTUT6P1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            this.dtgLTUT6P1.TextWidth = 60;
 
            this.dtgLTUT6P1.ToolTipIcon = null;
 
            this.dtgLTUT6P1.ToolTipText = "";
 
            this.dtgLTUT6P1.UnitTextId = "";
 
            this.dtgLTUT6P1.UseSystemPasswordChar = false;
 
            this.dtgLTUT6P1.VisibleLabel = false;
 
            this.dtgLTUT6P1.VisibleUnit = false;
 
            this.dtgLTUT6P1.WidthLabel = 18;
 
            this.dtgLTUT6P1.WidthUnit = 11;
 
            this.dtgLTUT6P1.WordWrap = true;

            // 
            // dtgLTUT5P9
            // 
 
            this.dtgLTUT5P9.AcceptsReturn = false;
 
            this.dtgLTUT5P9.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT5P9.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT5P9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
 
            this.dtgLTUT5P9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
 
            this.dtgLTUT5P9.AutoSize = true;
 
            this.dtgLTUT5P9.BackColorControl = System.Drawing.SystemColors.Window;
 
            this.dtgLTUT5P9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
 
            this.dtgLTUT5P9.CaptionLabel = "DTM_T1";
 
            this.dtgLTUT5P9.CaptionUnit = null;
 
            this.dtgLTUT5P9.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
 
            this.dtgLTUT5P9.CycleTimeText = ((short)(0));
 
            this.dtgLTUT5P9.CycleTimeUnit = ((short)(0));
 
            this.dtgLTUT5P9.HideSelection = true;
 
            this.dtgLTUT5P9.LabelTextId = "DTM_T1";
 
            this.dtgLTUT5P9.LeftLabel = 0;
 
            this.dtgLTUT5P9.LeftText = 24;
 
            this.dtgLTUT5P9.LeftUnit = 0;
 
            this.dtgLTUT5P9.Lines =
 
            new string[0];
 
            this.dtgLTUT5P9.Location = new System.Drawing.Point(608, 360);
 
            this.dtgLTUT5P9.MaxLength = 32767;
 
            this.dtgLTUT5P9.MaxLimt = "";
 
            this.dtgLTUT5P9.MinLimt = "";
 
            this.dtgLTUT5P9.Multiline = false;
 
            this.dtgLTUT5P9.Name = "dtgLTUT5P9";
 
            this.dtgLTUT5P9.ObjectNameDispVal = "";
 
            this.dtgLTUT5P9.ObjectNameText = "MVMeasurement_compressFactorArray_44";
 
            this.dtgLTUT5P9.ObjectNameUnit = "Unit";
 
            this.dtgLTUT5P9.PasswordChar = '\0';
 
            this.dtgLTUT5P9.ReadOnly = false;
 
            this.dtgLTUT5P9.RegisterStatusText = false;
 
            this.dtgLTUT5P9.RegisterStatusUnit = false;
 
            this.dtgLTUT5P9.ScrollBars = System.Windows.Forms.ScrollBars.None;
 
            this.dtgLTUT5P9.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoSetting;
 
            this.dtgLTUT5P9.SetPrecision = 5;
 
            this.dtgLTUT5P9.ShowIcon = true;
 
            this.dtgLTUT5P9.Size = new System.Drawing.Size(84, 20);
 
            this.dtgLTUT5P9.SuppressResize = false;
 
            this.dtgLTUT5P9.TabIndex = 77;
 
            this.dtgLTUT5P9.Tag = "";
 
            this.dtgLTUT5P9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            this.dtgLTUT5P9.TextWidth = 60;
 
            this.dtgLTUT5P9.ToolTipIcon = null;
 
            this.dtgLTUT5P9.ToolTipText = "";
 
            this.dtgLTUT5P9.UnitTextId = "";
 
            this.dtgLTUT5P9.UseSystemPasswordChar = false;
 
            this.dtgLTUT5P9.VisibleLabel = false;
 
            this.dtgLTUT5P9.VisibleUnit = false;
 
            this.dtgLTUT5P9.WidthLabel = 18;
 
            this.dtgLTUT5P9.WidthUnit = 11;
 
            this.dtgLTUT5P9.WordWrap = true;

            // 
            // dtgLTUT5P8
            // 
 
            this.dtgLTUT5P8.AcceptsReturn = false;
 
            this.dtgLTUT5P8.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT5P8.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
 
            this.dtgLTUT5P8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
 
            this.dtgLTUT5P8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
 
            this.dtgLTUT5P8.AutoSize = true;
 
            this.dtgLTUT5P8.BackColorControl = System.Drawing.SystemColors.Window;
 
            this.dtgLTUT5P8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
 
            this.dtgLTUT5P8.CaptionLabel = "DTM_T1";
 
            this.dtgLTUT5P8.CaptionUnit = null;
 
            this.dtgLTUT5P8.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
 
            this.dtgLTUT5P8.CycleTimeText = ((short)(0));
 
            this.dtgLTUT5P8.CycleTimeUnit = ((short)(0));
 
            this.dtgLTUT5P8.HideSelection = true;
 
            this.dtgLTUT5P8.LabelTextId = "DTM_T1";
 
            this.dtgLTUT5P8.LeftLabel = 0;
 
            this.dtgLTUT5P8.LeftText = 24;
 
            this.dtgLTUT5P8.LeftUnit = 0;
 
            this.dtgLTUT5P8.Lines =
 
            new string[0];
 
            this.dtgLTUT5P8.Location = new System.Drawing.Point(608, 323);
 
            this.dtgLTUT5P8.MaxLength = 32767;
 
            this.dtgLTUT5P8.MaxLimt = "";
 
            this.dtgLTUT5P8.MinLimt = "";
 
            this.dtgLTUT5P8.Multiline = false;
 
            this.dtgLTUT5P8.Name = "dtgLTUT5P8";
 
            this.dtgLTUT5P8.ObjectNameDispVal = "";
        }
    }
}
