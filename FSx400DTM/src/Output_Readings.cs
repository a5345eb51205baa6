/*
 * Shows two read-only output values, current in mA and frequency in Hz, each in a label-text-unit
 * box bound by object name to its item. The page does no work of its own: every IView call returns
 * Ok at once, and the boxes follow their items through the binding.
 */
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;

namespace FSx400DTM
{
    /// <summary>
    /// The output readings page: the values the device puts out, read only; the item handler of
    /// the Diagnostics view shows them.
    /// </summary>
    public class Output_Readings : UserControl, IView
    {
        #region Members

        internal IAlwaysView _objalwaysView;
        private GroupBox groupBox1;
        private DTGLabelTextUnit txtCurrentOutput;
        private DTGLabelTextUnit txtFrequencyOutput;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region CTR

        /// <summary>
        /// Creates the page.
        /// </summary>
        public Output_Readings()
        {
            InitializeComponent();
        }

        #endregion

        #region IView Member

        public ViewResult Destroy()
        {
            return ViewResult.Ok;
        }

        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Ignores every notification, since the boxes update through their own bindings.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Keeps no reference to the manager, unlike Factorysetup, so nothing here needs
        /// unregistering later.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.Ok;
        }

        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// InitializeComponent never sets components, so it stays null; base.Dispose releases the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both boxes are disabled, so they can't be edited even though ReadOnly is false.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCurrentOutput = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFrequencyOutput = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCurrentOutput);
            this.groupBox1.Controls.Add(this.txtFrequencyOutput);
            this.groupBox1.Location = new System.Drawing.Point(11, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(675, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Output Readings";
            // 
            // txtCurrentOutput
            // 
            this.txtCurrentOutput.AcceptsReturn = false;
            this.txtCurrentOutput.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutput.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutput.AutoSize = true;
            this.txtCurrentOutput.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutput.CaptionLabel = "Current Output";
            this.txtCurrentOutput.CaptionUnit = "mA";
            this.txtCurrentOutput.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutput.CycleTimeText = ((short)(0));
            this.txtCurrentOutput.CycleTimeUnit = ((short)(0));
            this.txtCurrentOutput.Enabled = false;
            this.txtCurrentOutput.HideSelection = true;
            this.txtCurrentOutput.LabelTextId = "Current Output";
            this.txtCurrentOutput.LeftLabel = 0;
            this.txtCurrentOutput.LeftText = 150;
            this.txtCurrentOutput.LeftUnit = 256;
            this.txtCurrentOutput.Lines = new string[0];
            this.txtCurrentOutput.Location = new System.Drawing.Point(6, 31);
            this.txtCurrentOutput.MaxLength = 32767;
            this.txtCurrentOutput.MaxLimt = "";
            this.txtCurrentOutput.MinLimt = "";
            this.txtCurrentOutput.Multiline = false;
            this.txtCurrentOutput.Name = "txtCurrentOutput";
            this.txtCurrentOutput.ObjectNameDispVal = "";
            this.txtCurrentOutput.ObjectNameText = "AnalogOutput_current";
            this.txtCurrentOutput.ObjectNameUnit = "";
            this.txtCurrentOutput.PasswordChar = '\0';
            this.txtCurrentOutput.ReadOnly = false;
            this.txtCurrentOutput.RegisterStatusText = false;
            this.txtCurrentOutput.RegisterStatusUnit = false;
            this.txtCurrentOutput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutput.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtCurrentOutput.SetPrecision = -1;
            this.txtCurrentOutput.ShowIcon = true;
            this.txtCurrentOutput.Size = new System.Drawing.Size(272, 20);
            this.txtCurrentOutput.SuppressResize = true;
            this.txtCurrentOutput.TabIndex = 1;
            this.txtCurrentOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCurrentOutput.TextWidth = 100;
            this.txtCurrentOutput.ToolTipIcon = null;
            this.txtCurrentOutput.ToolTipText = "";
            this.txtCurrentOutput.UnitTextId = "";
            this.txtCurrentOutput.UseSystemPasswordChar = false;
            this.txtCurrentOutput.VisibleLabel = true;
            this.txtCurrentOutput.VisibleUnit = true;
            this.txtCurrentOutput.WidthLabel = 120;
            this.txtCurrentOutput.WidthUnit = 25;
            this.txtCurrentOutput.WordWrap = true;
            // 
            // txtFrequencyOutput
            // 
            this.txtFrequencyOutput.AcceptsReturn = false;
            this.txtFrequencyOutput.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFrequencyOutput.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFrequencyOutput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFrequencyOutput.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFrequencyOutput.AutoSize = true;
            this.txtFrequencyOutput.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFrequencyOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFrequencyOutput.CaptionLabel = "Frequency Output";
            this.txtFrequencyOutput.CaptionUnit = "Hz";
            this.txtFrequencyOutput.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFrequencyOutput.CycleTimeText = ((short)(0));
            this.txtFrequencyOutput.CycleTimeUnit = ((short)(0));
            this.txtFrequencyOutput.Enabled = false;
            this.txtFrequencyOutput.HideSelection = true;
            this.txtFrequencyOutput.LabelTextId = "Frequency Output";
            this.txtFrequencyOutput.LeftLabel = 0;
            this.txtFrequencyOutput.LeftText = 150;
            this.txtFrequencyOutput.LeftUnit = 256;
            this.txtFrequencyOutput.Lines = new string[0];
            this.txtFrequencyOutput.Location = new System.Drawing.Point(6, 57);
            this.txtFrequencyOutput.MaxLength = 32767;
            this.txtFrequencyOutput.MaxLimt = "";
            this.txtFrequencyOutput.MinLimt = "";
            this.txtFrequencyOutput.Multiline = false;
            this.txtFrequencyOutput.Name = "txtFrequencyOutput";
            this.txtFrequencyOutput.ObjectNameDispVal = "";
            this.txtFrequencyOutput.ObjectNameText = "DigitalOutput_frequency";
            this.txtFrequencyOutput.ObjectNameUnit = "";
            this.txtFrequencyOutput.PasswordChar = '\0';
            this.txtFrequencyOutput.ReadOnly = false;
            this.txtFrequencyOutput.RegisterStatusText = false;
            this.txtFrequencyOutput.RegisterStatusUnit = false;
            this.txtFrequencyOutput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFrequencyOutput.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtFrequencyOutput.SetPrecision = -1;
            this.txtFrequencyOutput.ShowIcon = true;
            this.txtFrequencyOutput.Size = new System.Drawing.Size(272, 20);
            this.txtFrequencyOutput.SuppressResize = true;
            this.txtFrequencyOutput.TabIndex = 2;
            this.txtFrequencyOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtFrequencyOutput.TextWidth = 100;
            this.txtFrequencyOutput.ToolTipIcon = null;
            this.txtFrequencyOutput.ToolTipText = "";
            this.txtFrequencyOutput.UnitTextId = "";
            this.txtFrequencyOutput.UseSystemPasswordChar = false;
            this.txtFrequencyOutput.VisibleLabel = true;
            this.txtFrequencyOutput.VisibleUnit = true;
            this.txtFrequencyOutput.WidthLabel = 120;
            this.txtFrequencyOutput.WidthUnit = 15;
            this.txtFrequencyOutput.WordWrap = true;
            // 
            // Output_Readings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "Output_Readings";
            this.Size = new System.Drawing.Size(834, 480);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
