using DRAVEVIO.DTM500.Library;

namespace FSx400DTM
{
    partial class DiagnosisValues
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtReynolds_Number = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtReynolds_Number);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(675, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DiagnosisValues";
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
            this.txtReynolds_Number.CaptionLabel = "Reynolds Number";
            this.txtReynolds_Number.CaptionUnit = "";
            this.txtReynolds_Number.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReynolds_Number.CycleTimeText = ((short)(0));
            this.txtReynolds_Number.CycleTimeUnit = ((short)(0));
            this.txtReynolds_Number.Enabled = false;
            this.txtReynolds_Number.HideSelection = true;
            this.txtReynolds_Number.LabelTextId = "Reynolds Number";
            this.txtReynolds_Number.LeftLabel = 0;
            this.txtReynolds_Number.LeftText = 150;
            this.txtReynolds_Number.LeftUnit = 256;
            this.txtReynolds_Number.Lines = new string[0];
            this.txtReynolds_Number.Location = new System.Drawing.Point(6, 31);
            this.txtReynolds_Number.MaxLength = 32767;
            this.txtReynolds_Number.MaxLimt = "";
            this.txtReynolds_Number.MinLimt = "";
            this.txtReynolds_Number.Multiline = false;
            this.txtReynolds_Number.Name = "txtReynolds_Number";
            this.txtReynolds_Number.ObjectNameDispVal = "";
            this.txtReynolds_Number.ObjectNameText = "SVMeasurement_Re";
            this.txtReynolds_Number.ObjectNameUnit = "";
            this.txtReynolds_Number.PasswordChar = '\0';
            this.txtReynolds_Number.ReadOnly = false;
            this.txtReynolds_Number.RegisterStatusText = false;
            this.txtReynolds_Number.RegisterStatusUnit = false;
            this.txtReynolds_Number.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReynolds_Number.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtReynolds_Number.SetPrecision = -1;
            this.txtReynolds_Number.ShowIcon = true;
            this.txtReynolds_Number.Size = new System.Drawing.Size(272, 20);
            this.txtReynolds_Number.SuppressResize = true;
            this.txtReynolds_Number.TabIndex = 1;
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
            // DiagnosisValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "DiagnosisValues";
            this.Size = new System.Drawing.Size(690, 164);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReynolds_Number;
    }
}
