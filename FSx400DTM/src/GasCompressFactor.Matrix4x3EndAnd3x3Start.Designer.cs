using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

using DRAVEVIO.DTM500.Library;
namespace FSx400DTM
{
    /// <summary>
    /// GasCompressFactor.
    /// </summary>
    public partial class GasCompressFactor : UserControl, IView
    {
        /// <summary>
        /// Only the factor cells are editable. compressFactorArray index is 3 × temperature column
        /// + pressure row, so _8 is T3/P3.
        /// </summary>
        private void InitializeComponentPart9()
        {
            this.dtgLabelTextUnit11.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit11.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Data;
            this.dtgLabelTextUnit11.SetPrecision = 5;
            this.dtgLabelTextUnit11.ShowIcon = true;
            this.dtgLabelTextUnit11.Size = new System.Drawing.Size(84, 20);
            this.dtgLabelTextUnit11.SuppressResize = false;
            this.dtgLabelTextUnit11.TabIndex = 31;
            this.dtgLabelTextUnit11.Tag = "";
            this.dtgLabelTextUnit11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit11.TextWidth = 60;
            this.dtgLabelTextUnit11.ToolTipIcon = null;
            this.dtgLabelTextUnit11.ToolTipText = "";
            this.dtgLabelTextUnit11.UnitTextId = "";
            this.dtgLabelTextUnit11.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit11.VisibleLabel = false;
            this.dtgLabelTextUnit11.VisibleUnit = false;
            this.dtgLabelTextUnit11.WidthLabel = 18;
            this.dtgLabelTextUnit11.WidthUnit = 11;
            this.dtgLabelTextUnit11.WordWrap = true;
            // 
            // dtgLabelTextUnit12
            // 
            this.dtgLabelTextUnit12.AcceptsReturn = false;
            this.dtgLabelTextUnit12.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit12.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit12.AutoSize = true;
            this.dtgLabelTextUnit12.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit12.CaptionLabel = "DTM_T1";
            this.dtgLabelTextUnit12.CaptionUnit = null;
            this.dtgLabelTextUnit12.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit12.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit12.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit12.HideSelection = true;
            this.dtgLabelTextUnit12.LabelTextId = "DTM_T1";
            this.dtgLabelTextUnit12.LeftLabel = 0;
            this.dtgLabelTextUnit12.LeftText = 24;
            this.dtgLabelTextUnit12.LeftUnit = 0;
            this.dtgLabelTextUnit12.Lines = new string[0];
            this.dtgLabelTextUnit12.Location = new System.Drawing.Point(160, 113);
            this.dtgLabelTextUnit12.MaxLength = 32767;
            this.dtgLabelTextUnit12.MaxLimt = "";
            this.dtgLabelTextUnit12.MinLimt = "";
            this.dtgLabelTextUnit12.Multiline = false;
            this.dtgLabelTextUnit12.Name = "dtgLabelTextUnit12";
            this.dtgLabelTextUnit12.ObjectNameDispVal = "";
            this.dtgLabelTextUnit12.ObjectNameText = "MVMeasurement_compressFactorArray_1";
            this.dtgLabelTextUnit12.ObjectNameUnit = "Unit";
            this.dtgLabelTextUnit12.PasswordChar = '\0';
            this.dtgLabelTextUnit12.ReadOnly = false;
            this.dtgLabelTextUnit12.RegisterStatusText = false;
            this.dtgLabelTextUnit12.RegisterStatusUnit = false;
            this.dtgLabelTextUnit12.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit12.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Data;
            this.dtgLabelTextUnit12.SetPrecision = 5;
            this.dtgLabelTextUnit12.ShowIcon = true;
            this.dtgLabelTextUnit12.Size = new System.Drawing.Size(84, 20);
            this.dtgLabelTextUnit12.SuppressResize = false;
            this.dtgLabelTextUnit12.TabIndex = 24;
            this.dtgLabelTextUnit12.Tag = "";
            this.dtgLabelTextUnit12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit12.TextWidth = 60;
            this.dtgLabelTextUnit12.ToolTipIcon = null;
            this.dtgLabelTextUnit12.ToolTipText = "";
            this.dtgLabelTextUnit12.UnitTextId = "";
            this.dtgLabelTextUnit12.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit12.VisibleLabel = false;
            this.dtgLabelTextUnit12.VisibleUnit = false;
            this.dtgLabelTextUnit12.WidthLabel = 18;
            this.dtgLabelTextUnit12.WidthUnit = 11;
            this.dtgLabelTextUnit12.WordWrap = true;
            // 
            // dtgLabelTextUnit13
            // 
            this.dtgLabelTextUnit13.AcceptsReturn = false;
            this.dtgLabelTextUnit13.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit13.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit13.AutoSize = true;
            this.dtgLabelTextUnit13.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit13.CaptionLabel = "P1 * T1";
            this.dtgLabelTextUnit13.CaptionUnit = null;
            this.dtgLabelTextUnit13.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit13.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit13.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit13.HideSelection = true;
            this.dtgLabelTextUnit13.LabelTextId = "DTM_T1";
            this.dtgLabelTextUnit13.LeftLabel = 0;
            this.dtgLabelTextUnit13.LeftText = 24;
            this.dtgLabelTextUnit13.LeftUnit = 0;
            this.dtgLabelTextUnit13.Lines = new string[0];
            this.dtgLabelTextUnit13.Location = new System.Drawing.Point(160, 78);
            this.dtgLabelTextUnit13.MaxLength = 32767;
            this.dtgLabelTextUnit13.MaxLimt = "";
            this.dtgLabelTextUnit13.MinLimt = "";
            this.dtgLabelTextUnit13.Multiline = false;
            this.dtgLabelTextUnit13.Name = "dtgLabelTextUnit13";
            this.dtgLabelTextUnit13.ObjectNameDispVal = "";
            this.dtgLabelTextUnit13.ObjectNameText = "MVMeasurement_compressFactorArray_0";
            this.dtgLabelTextUnit13.ObjectNameUnit = "Unit";
            this.dtgLabelTextUnit13.PasswordChar = '\0';
            this.dtgLabelTextUnit13.ReadOnly = false;
            this.dtgLabelTextUnit13.RegisterStatusText = false;
            this.dtgLabelTextUnit13.RegisterStatusUnit = false;
            this.dtgLabelTextUnit13.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit13.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Data;
            this.dtgLabelTextUnit13.SetPrecision = 5;
            this.dtgLabelTextUnit13.ShowIcon = true;
            this.dtgLabelTextUnit13.Size = new System.Drawing.Size(84, 20);
            this.dtgLabelTextUnit13.SuppressResize = false;
            this.dtgLabelTextUnit13.TabIndex = 17;
            this.dtgLabelTextUnit13.Tag = "";
            this.dtgLabelTextUnit13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit13.TextWidth = 60;
            this.dtgLabelTextUnit13.ToolTipIcon = null;
            this.dtgLabelTextUnit13.ToolTipText = "";
            this.dtgLabelTextUnit13.UnitTextId = "";
            this.dtgLabelTextUnit13.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit13.VisibleLabel = false;
            this.dtgLabelTextUnit13.VisibleUnit = false;
            this.dtgLabelTextUnit13.WidthLabel = 18;
            this.dtgLabelTextUnit13.WidthUnit = 11;
            this.dtgLabelTextUnit13.WordWrap = true;
            // 
            // dtgLabelTextUnit14
            // 
            this.dtgLabelTextUnit14.AcceptsReturn = false;
            this.dtgLabelTextUnit14.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit14.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit14.AutoSize = true;
            this.dtgLabelTextUnit14.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit14.CaptionLabel = "DTM_P3";
            this.dtgLabelTextUnit14.CaptionUnit = null;
            this.dtgLabelTextUnit14.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit14.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit14.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit14.Enabled = false;
            this.dtgLabelTextUnit14.HideSelection = true;
            this.dtgLabelTextUnit14.LabelTextId = "DTM_P3";
            this.dtgLabelTextUnit14.LeftLabel = 0;
            this.dtgLabelTextUnit14.LeftText = 50;
            this.dtgLabelTextUnit14.LeftUnit = 115;
            this.dtgLabelTextUnit14.Lines = new string[0];
            this.dtgLabelTextUnit14.Location = new System.Drawing.Point(8, 148);
            this.dtgLabelTextUnit14.MaxLength = 32767;
            this.dtgLabelTextUnit14.MaxLimt = "";
            this.dtgLabelTextUnit14.MinLimt = "";
            this.dtgLabelTextUnit14.Multiline = false;
            this.dtgLabelTextUnit14.Name = "dtgLabelTextUnit14";
            this.dtgLabelTextUnit14.ObjectNameDispVal = "";
            this.dtgLabelTextUnit14.ObjectNameText = "MVMeasurement_CFPressArrayObj_value_2";
            this.dtgLabelTextUnit14.ObjectNameUnit = "Unit";
            this.dtgLabelTextUnit14.PasswordChar = '\0';
            this.dtgLabelTextUnit14.ReadOnly = false;
            this.dtgLabelTextUnit14.RegisterStatusText = false;
            this.dtgLabelTextUnit14.RegisterStatusUnit = false;
            this.dtgLabelTextUnit14.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit14.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Data;
            this.dtgLabelTextUnit14.SetPrecision = 5;
            this.dtgLabelTextUnit14.ShowIcon = true;
            this.dtgLabelTextUnit14.Size = new System.Drawing.Size(108, 20);
            this.dtgLabelTextUnit14.SuppressResize = true;
            this.dtgLabelTextUnit14.TabIndex = 10;
            this.dtgLabelTextUnit14.Tag = "";
            this.dtgLabelTextUnit14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit14.TextWidth = 59;
            this.dtgLabelTextUnit14.ToolTipIcon = null;
            this.dtgLabelTextUnit14.ToolTipText = "";
            this.dtgLabelTextUnit14.UnitTextId = "";
            this.dtgLabelTextUnit14.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit14.VisibleLabel = true;
            this.dtgLabelTextUnit14.VisibleUnit = false;
            this.dtgLabelTextUnit14.WidthLabel = 20;
            this.dtgLabelTextUnit14.WidthUnit = 9;
            this.dtgLabelTextUnit14.WordWrap = true;
            // 
            // dtgLabelTextUnit15
            // 
            this.dtgLabelTextUnit15.AcceptsReturn = false;
            this.dtgLabelTextUnit15.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit15.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit15.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit15.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit15.AutoSize = true;
            this.dtgLabelTextUnit15.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit15.CaptionLabel = "DTM_P2";
            this.dtgLabelTextUnit15.CaptionUnit = null;
            this.dtgLabelTextUnit15.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit15.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit15.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit15.Enabled = false;
            this.dtgLabelTextUnit15.HideSelection = true;
            this.dtgLabelTextUnit15.LabelTextId = "DTM_P2";
            this.dtgLabelTextUnit15.LeftLabel = 0;
            this.dtgLabelTextUnit15.LeftText = 50;
            this.dtgLabelTextUnit15.LeftUnit = 115;
            this.dtgLabelTextUnit15.Lines = new string[0];
            this.dtgLabelTextUnit15.Location = new System.Drawing.Point(8, 113);
            this.dtgLabelTextUnit15.MaxLength = 32767;
            this.dtgLabelTextUnit15.MaxLimt = "";
            this.dtgLabelTextUnit15.MinLimt = "";
            this.dtgLabelTextUnit15.Multiline = false;
            this.dtgLabelTextUnit15.Name = "dtgLabelTextUnit15";
            this.dtgLabelTextUnit15.ObjectNameDispVal = "";
            this.dtgLabelTextUnit15.ObjectNameText = "MVMeasurement_CFPressArrayObj_value_1";
            this.dtgLabelTextUnit15.ObjectNameUnit = "Unit";
            this.dtgLabelTextUnit15.PasswordChar = '\0';
            this.dtgLabelTextUnit15.ReadOnly = false;
            this.dtgLabelTextUnit15.RegisterStatusText = false;
            this.dtgLabelTextUnit15.RegisterStatusUnit = false;
            this.dtgLabelTextUnit15.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit15.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Data;
            this.dtgLabelTextUnit15.SetPrecision = 5;
            this.dtgLabelTextUnit15.ShowIcon = true;
            this.dtgLabelTextUnit15.Size = new System.Drawing.Size(108, 20);
            this.dtgLabelTextUnit15.SuppressResize = true;
            this.dtgLabelTextUnit15.TabIndex = 9;
            this.dtgLabelTextUnit15.Tag = "";
            this.dtgLabelTextUnit15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit15.TextWidth = 59;
            this.dtgLabelTextUnit15.ToolTipIcon = null;
            this.dtgLabelTextUnit15.ToolTipText = "";
            this.dtgLabelTextUnit15.UnitTextId = "";
            this.dtgLabelTextUnit15.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit15.VisibleLabel = true;
            this.dtgLabelTextUnit15.VisibleUnit = false;
            this.dtgLabelTextUnit15.WidthLabel = 20;
            this.dtgLabelTextUnit15.WidthUnit = 9;
            this.dtgLabelTextUnit15.WordWrap = true;
            // 
            // dtgLabelTextUnit16
            // 
            this.dtgLabelTextUnit16.AcceptsReturn = false;
            this.dtgLabelTextUnit16.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit16.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit16.AutoSize = true;
            this.dtgLabelTextUnit16.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit16.CaptionLabel = "DTM_P1";
            this.dtgLabelTextUnit16.CaptionUnit = null;
            this.dtgLabelTextUnit16.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit16.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit16.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit16.Enabled = false;
            this.dtgLabelTextUnit16.HideSelection = true;
            this.dtgLabelTextUnit16.LabelTextId = "DTM_P1";
            this.dtgLabelTextUnit16.LeftLabel = 0;
            this.dtgLabelTextUnit16.LeftText = 50;
            this.dtgLabelTextUnit16.LeftUnit = 115;
            this.dtgLabelTextUnit16.Lines = new string[0];
            this.dtgLabelTextUnit16.Location = new System.Drawing.Point(8, 78);
            this.dtgLabelTextUnit16.MaxLength = 32767;
            this.dtgLabelTextUnit16.MaxLimt = "";
            this.dtgLabelTextUnit16.MinLimt = "";
            this.dtgLabelTextUnit16.Multiline = false;
            this.dtgLabelTextUnit16.Name = "dtgLabelTextUnit16";
            this.dtgLabelTextUnit16.ObjectNameDispVal = "";
            this.dtgLabelTextUnit16.ObjectNameText = "MVMeasurement_CFPressArrayObj_value_0";
            this.dtgLabelTextUnit16.ObjectNameUnit = "Unit";
            this.dtgLabelTextUnit16.PasswordChar = '\0';
            this.dtgLabelTextUnit16.ReadOnly = false;
            this.dtgLabelTextUnit16.RegisterStatusText = false;
            this.dtgLabelTextUnit16.RegisterStatusUnit = false;
            this.dtgLabelTextUnit16.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit16.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Data;
            this.dtgLabelTextUnit16.SetPrecision = 5;
            this.dtgLabelTextUnit16.ShowIcon = true;
            this.dtgLabelTextUnit16.Size = new System.Drawing.Size(108, 20);
            this.dtgLabelTextUnit16.SuppressResize = true;
            this.dtgLabelTextUnit16.TabIndex = 8;
            this.dtgLabelTextUnit16.Tag = "";
            this.dtgLabelTextUnit16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit16.TextWidth = 59;
            this.dtgLabelTextUnit16.ToolTipIcon = null;
            this.dtgLabelTextUnit16.ToolTipText = "";
            this.dtgLabelTextUnit16.UnitTextId = "";
            this.dtgLabelTextUnit16.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit16.VisibleLabel = true;
            this.dtgLabelTextUnit16.VisibleUnit = false;
            this.dtgLabelTextUnit16.WidthLabel = 20;
            this.dtgLabelTextUnit16.WidthUnit = 9;
            this.dtgLabelTextUnit16.WordWrap = true;
            // 
            // dtgLabelTextUnit17
            // 
            this.dtgLabelTextUnit17.AcceptsReturn = false;
            this.dtgLabelTextUnit17.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit17.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit17.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit17.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit17.AutoSize = true;
            this.dtgLabelTextUnit17.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit17.CaptionLabel = "DTM_T3";
            this.dtgLabelTextUnit17.CaptionUnit = null;
            this.dtgLabelTextUnit17.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit17.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit17.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit17.Enabled = false;
            this.dtgLabelTextUnit17.HideSelection = true;
            this.dtgLabelTextUnit17.LabelTextId = "DTM_T3";
            this.dtgLabelTextUnit17.LeftLabel = 0;
            this.dtgLabelTextUnit17.LeftText = 50;
            this.dtgLabelTextUnit17.LeftUnit = 115;
            this.dtgLabelTextUnit17.Lines = new string[0];
            this.dtgLabelTextUnit17.Location = new System.Drawing.Point(359, 28);
            this.dtgLabelTextUnit17.MaxLength = 32767;
            this.dtgLabelTextUnit17.MaxLimt = "";
            this.dtgLabelTextUnit17.MinLimt = "";
            this.dtgLabelTextUnit17.Multiline = false;
            this.dtgLabelTextUnit17.Name = "dtgLabelTextUnit17";
            this.dtgLabelTextUnit17.ObjectNameDispVal = "";
            this.dtgLabelTextUnit17.ObjectNameText = "MVMeasurement_CFTempArrayObj_value_2";
            this.dtgLabelTextUnit17.ObjectNameUnit = "Unit";
            this.dtgLabelTextUnit17.PasswordChar = '\0';
            this.dtgLabelTextUnit17.ReadOnly = false;
            this.dtgLabelTextUnit17.RegisterStatusText = false;
            this.dtgLabelTextUnit17.RegisterStatusUnit = false;
            this.dtgLabelTextUnit17.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit17.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Data;
            this.dtgLabelTextUnit17.SetPrecision = 5;
            this.dtgLabelTextUnit17.ShowIcon = true;
            this.dtgLabelTextUnit17.Size = new System.Drawing.Size(108, 20);
            this.dtgLabelTextUnit17.SuppressResize = true;
            this.dtgLabelTextUnit17.TabIndex = 3;
            this.dtgLabelTextUnit17.Tag = "";
            this.dtgLabelTextUnit17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit17.TextWidth = 59;
            this.dtgLabelTextUnit17.ToolTipIcon = null;
            this.dtgLabelTextUnit17.ToolTipText = "";
            this.dtgLabelTextUnit17.UnitTextId = "";
            this.dtgLabelTextUnit17.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit17.VisibleLabel = true;
            this.dtgLabelTextUnit17.VisibleUnit = false;
            this.dtgLabelTextUnit17.WidthLabel = 20;
            this.dtgLabelTextUnit17.WidthUnit = 9;
            this.dtgLabelTextUnit17.WordWrap = true;
            // 
            // dtgLabelTextUnit18
            // 
            this.dtgLabelTextUnit18.AcceptsReturn = false;
            this.dtgLabelTextUnit18.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit18.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit18.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit18.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit18.AutoSize = true;
            this.dtgLabelTextUnit18.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit18.CaptionLabel = "DTM_T2";
            this.dtgLabelTextUnit18.CaptionUnit = null;
            this.dtgLabelTextUnit18.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit18.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit18.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit18.Enabled = false;
            this.dtgLabelTextUnit18.HideSelection = true;
            this.dtgLabelTextUnit18.LabelTextId = "DTM_T2";
            this.dtgLabelTextUnit18.LeftLabel = 0;
            this.dtgLabelTextUnit18.LeftText = 50;
            this.dtgLabelTextUnit18.LeftUnit = 115;
            this.dtgLabelTextUnit18.Lines = new string[0];
            this.dtgLabelTextUnit18.Location = new System.Drawing.Point(248, 28);
            this.dtgLabelTextUnit18.MaxLength = 32767;
            this.dtgLabelTextUnit18.MaxLimt = "";
            this.dtgLabelTextUnit18.MinLimt = "";
            this.dtgLabelTextUnit18.Multiline = false;
            this.dtgLabelTextUnit18.Name = "dtgLabelTextUnit18";
            this.dtgLabelTextUnit18.ObjectNameDispVal = "";
            this.dtgLabelTextUnit18.ObjectNameText = "MVMeasurement_CFTempArrayObj_value_1";
            this.dtgLabelTextUnit18.ObjectNameUnit = "Unit";
            this.dtgLabelTextUnit18.PasswordChar = '\0';
            this.dtgLabelTextUnit18.ReadOnly = false;
            this.dtgLabelTextUnit18.RegisterStatusText = false;
            this.dtgLabelTextUnit18.RegisterStatusUnit = false;
            this.dtgLabelTextUnit18.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit18.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Data;
            this.dtgLabelTextUnit18.SetPrecision = 5;
            this.dtgLabelTextUnit18.ShowIcon = true;
            this.dtgLabelTextUnit18.Size = new System.Drawing.Size(108, 20);
            this.dtgLabelTextUnit18.SuppressResize = true;
            this.dtgLabelTextUnit18.TabIndex = 2;
            this.dtgLabelTextUnit18.Tag = "";
            this.dtgLabelTextUnit18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit18.TextWidth = 59;
            this.dtgLabelTextUnit18.ToolTipIcon = null;
            this.dtgLabelTextUnit18.ToolTipText = "";
            this.dtgLabelTextUnit18.UnitTextId = "";
            this.dtgLabelTextUnit18.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit18.VisibleLabel = true;
            this.dtgLabelTextUnit18.VisibleUnit = false;
            this.dtgLabelTextUnit18.WidthLabel = 20;
            this.dtgLabelTextUnit18.WidthUnit = 9;
            this.dtgLabelTextUnit18.WordWrap = true;
            // 
            // dtgLabelTextUnit19
            // 
            this.dtgLabelTextUnit19.AcceptsReturn = false;
            this.dtgLabelTextUnit19.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit19.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit19.AutoSize = true;
            this.dtgLabelTextUnit19.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit19.CaptionLabel = "DTM_T1";
            this.dtgLabelTextUnit19.CaptionUnit = null;
            this.dtgLabelTextUnit19.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit19.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit19.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit19.Enabled = false;
            this.dtgLabelTextUnit19.HideSelection = true;
            this.dtgLabelTextUnit19.LabelTextId = "DTM_T1";
            this.dtgLabelTextUnit19.LeftLabel = 0;
            this.dtgLabelTextUnit19.LeftText = 50;
            this.dtgLabelTextUnit19.LeftUnit = 115;
            this.dtgLabelTextUnit19.Lines = new string[0];
            this.dtgLabelTextUnit19.Location = new System.Drawing.Point(135, 28);
            this.dtgLabelTextUnit19.MaxLength = 32767;
            this.dtgLabelTextUnit19.MaxLimt = "";
            this.dtgLabelTextUnit19.MinLimt = "";
            this.dtgLabelTextUnit19.Multiline = false;
            this.dtgLabelTextUnit19.Name = "dtgLabelTextUnit19";
            this.dtgLabelTextUnit19.ObjectNameDispVal = "";
            this.dtgLabelTextUnit19.ObjectNameText = "MVMeasurement_CFTempArrayObj_value_0";
            this.dtgLabelTextUnit19.ObjectNameUnit = "";
            this.dtgLabelTextUnit19.PasswordChar = '\0';
            this.dtgLabelTextUnit19.ReadOnly = false;
            this.dtgLabelTextUnit19.RegisterStatusText = false;
            this.dtgLabelTextUnit19.RegisterStatusUnit = false;
            this.dtgLabelTextUnit19.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit19.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Data;
            this.dtgLabelTextUnit19.SetPrecision = 5;
            this.dtgLabelTextUnit19.ShowIcon = true;
            this.dtgLabelTextUnit19.Size = new System.Drawing.Size(108, 20);
            this.dtgLabelTextUnit19.SuppressResize = true;
            this.dtgLabelTextUnit19.TabIndex = 1;
            this.dtgLabelTextUnit19.Tag = "";
            this.dtgLabelTextUnit19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit19.TextWidth = 59;
            this.dtgLabelTextUnit19.ToolTipIcon = null;
            this.dtgLabelTextUnit19.ToolTipText = "";
            this.dtgLabelTextUnit19.UnitTextId = "";
            this.dtgLabelTextUnit19.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit19.VisibleLabel = true;
            this.dtgLabelTextUnit19.VisibleUnit = false;
            this.dtgLabelTextUnit19.WidthLabel = 20;
            this.dtgLabelTextUnit19.WidthUnit = 9;
            this.dtgLabelTextUnit19.WordWrap = true;
            // 
            // grp3cross3
            // 
            this.grp3cross3.Controls.Add(this.button1);
            this.grp3cross3.Controls.Add(this.dtgLabel3);
            this.grp3cross3.Controls.Add(this.dtgLabel4);
            this.grp3cross3.Controls.Add(this.label5);
            this.grp3cross3.Controls.Add(this.label6);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit20);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit21);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit22);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit23);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit24);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit25);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit26);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit27);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit28);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit29);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit30);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit31);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit32);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit33);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit34);
            this.grp3cross3.Location = new System.Drawing.Point(13, 478);
            this.grp3cross3.Name = "grp3cross3";
            this.grp3cross3.Size = new System.Drawing.Size(504, 226);
            this.grp3cross3.TabIndex = 165;
            this.grp3cross3.TabStop = false;
            this.grp3cross3.Text = "AGA8 / GERG88 compressability factors";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(359, 192);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(131, 23);
            this.button1.TabIndex = 163;
            this.button1.Text = "Write To Device";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgLabel3
            // 
            this.dtgLabel3.AutoSize = true;
            this.dtgLabel3.Caption = "dtgLabel2";
            this.dtgLabel3.LabelTextID = "";
            this.dtgLabel3.Location = new System.Drawing.Point(62, 197);
            this.dtgLabel3.Name = "dtgLabel3";
            this.dtgLabel3.ObjectNameLabel = "Mapper_dvPressureUnitCode";
            this.dtgLabel3.SetPrecision = 0;
            this.dtgLabel3.Size = new System.Drawing.Size(54, 13);
            this.dtgLabel3.TabIndex = 162;
            this.dtgLabel3.Tag = "";
            this.dtgLabel3.Text = "dtgLabel2";
            this.dtgLabel3.ToolTipTextID = "";
            // 
            // dtgLabel4
            // 
            this.dtgLabel4.AutoSize = true;
            this.dtgLabel4.Caption = "dtgLabel1";
            this.dtgLabel4.LabelTextID = "";
            this.dtgLabel4.Location = new System.Drawing.Point(62, 28);
            this.dtgLabel4.Name = "dtgLabel4";
            this.dtgLabel4.ObjectNameLabel = "Mapper_dvOutletTUnitCode";
            this.dtgLabel4.SetPrecision = 0;
            this.dtgLabel4.Size = new System.Drawing.Size(54, 13);
            this.dtgLabel4.TabIndex = 1;
            this.dtgLabel4.Tag = "";
            this.dtgLabel4.Text = "dtgLabel1";
            this.dtgLabel4.ToolTipTextID = "";
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(136, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2, 430);
            this.label5.TabIndex = 80;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(0, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(504, 2);
            this.label6.TabIndex = 79;
            // 
            // dtgLabelTextUnit20
            // 
            this.dtgLabelTextUnit20.AcceptsReturn = false;
            this.dtgLabelTextUnit20.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit20.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit20.AutoSize = true;
            this.dtgLabelTextUnit20.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit20.CaptionLabel = "DTM_T1";
            this.dtgLabelTextUnit20.CaptionUnit = null;
            this.dtgLabelTextUnit20.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit20.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit20.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit20.HideSelection = true;
            this.dtgLabelTextUnit20.LabelTextId = "DTM_T1";
            this.dtgLabelTextUnit20.LeftLabel = 0;
            this.dtgLabelTextUnit20.LeftText = 24;
            this.dtgLabelTextUnit20.LeftUnit = 0;
            this.dtgLabelTextUnit20.Lines = new string[0];
            this.dtgLabelTextUnit20.Location = new System.Drawing.Point(384, 148);
            this.dtgLabelTextUnit20.MaxLength = 32767;
            this.dtgLabelTextUnit20.MaxLimt = "";
            this.dtgLabelTextUnit20.MinLimt = "";
            this.dtgLabelTextUnit20.Multiline = false;
            this.dtgLabelTextUnit20.Name = "dtgLabelTextUnit20";
            this.dtgLabelTextUnit20.ObjectNameDispVal = "";
            this.dtgLabelTextUnit20.ObjectNameText = "MVMeasurement_compressFactorArray_8";
            this.dtgLabelTextUnit20.ObjectNameUnit = "Unit";
            this.dtgLabelTextUnit20.PasswordChar = '\0';
            this.dtgLabelTextUnit20.ReadOnly = false;
            this.dtgLabelTextUnit20.RegisterStatusText = false;
            this.dtgLabelTextUnit20.RegisterStatusUnit = false;
            this.dtgLabelTextUnit20.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit20.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Data;
            this.dtgLabelTextUnit20.SetPrecision = 5;
            this.dtgLabelTextUnit20.ShowIcon = true;
            this.dtgLabelTextUnit20.Size = new System.Drawing.Size(84, 20);
            this.dtgLabelTextUnit20.SuppressResize = false;
            this.dtgLabelTextUnit20.TabIndex = 33;
            this.dtgLabelTextUnit20.Tag = "";
            this.dtgLabelTextUnit20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit20.TextWidth = 60;
            this.dtgLabelTextUnit20.ToolTipIcon = null;
            this.dtgLabelTextUnit20.ToolTipText = "";
            this.dtgLabelTextUnit20.UnitTextId = "";
            this.dtgLabelTextUnit20.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit20.VisibleLabel = false;
            this.dtgLabelTextUnit20.VisibleUnit = false;
            this.dtgLabelTextUnit20.WidthLabel = 18;
            this.dtgLabelTextUnit20.WidthUnit = 11;
            this.dtgLabelTextUnit20.WordWrap = true;
            // 
            // dtgLabelTextUnit21
            // 
            this.dtgLabelTextUnit21.AcceptsReturn = false;
            this.dtgLabelTextUnit21.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit21.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit21.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit21.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit21.AutoSize = true;
            this.dtgLabelTextUnit21.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit21.CaptionLabel = "DTM_T1";
            this.dtgLabelTextUnit21.CaptionUnit = null;
            this.dtgLabelTextUnit21.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit21.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit21.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit21.HideSelection = true;
            this.dtgLabelTextUnit21.LabelTextId = "DTM_T1";
            this.dtgLabelTextUnit21.LeftLabel = 0;
            this.dtgLabelTextUnit21.LeftText = 24;
            this.dtgLabelTextUnit21.LeftUnit = 0;
            this.dtgLabelTextUnit21.Lines = new string[0];
            this.dtgLabelTextUnit21.Location = new System.Drawing.Point(384, 113);
            this.dtgLabelTextUnit21.MaxLength = 32767;
            this.dtgLabelTextUnit21.MaxLimt = "";
            this.dtgLabelTextUnit21.MinLimt = "";
            this.dtgLabelTextUnit21.Multiline = false;
            this.dtgLabelTextUnit21.Name = "dtgLabelTextUnit21";
            this.dtgLabelTextUnit21.ObjectNameDispVal = "";
        }
    }
}
