using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
 using System.Globalization;
 using FSx400SAV;
using System.Threading;

namespace FSx400DTM
{
    /// <summary>
    /// WinForms applet view for running a sensor self check. Clicking the button writes 1 to the
    /// SELF_DIAGNOSIS item, starts a sequence and begins a 10 second wait on a worker thread. A 0
    /// value reported through NotifyChanged ends the check early with a success message; otherwise
    /// the completion handler reads the item once more and reports the result.
    /// </summary>
    public class DiagnosisControl : UserControl, IView
    {
        /// <summary>
        /// LCID 1033 is en-US, so number parsing does not depend on the machine's regional
        /// settings.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);
        /// <summary>
        /// Last value read from SELF_DIAGNOSIS, where 0 means success.
        /// </summary>
        private uint _selfDiagnosisResult = 0;
        /// <summary>
        /// True from the button click until either SetRules sees success or the completion handler
        /// runs, so each check shows its result message once.
        /// </summary>
        private bool _selfCheckPending;
        internal DTGSVItems _objDtgItems;
        internal IAlwaysView _objalwaysView;
        private Button btnSensorSelfCheck;
        private DTGLabelTextUnit txtMaintenance_Cycle;
        private GroupBox groupBox1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Mandatory component of the applet
        /// </summary>
        public DiagnosisControl()
        {
            InitializeComponent();
            // BackgroundWorker runs DoWork on a pool thread and, when started from the UI thread,
            // raises RunWorkerCompleted back on it, so that handler can touch controls directly.
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
          
        }

        /// <summary>
        /// Invalidate all objects being implemented.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Hides the applet. Invalidates whatever is unnecessary when applet is hidden
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Mandatory function - Run time changes of the Actual applet.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications flagged as hidden are acknowledged without reading any item.
            if ((lStateInfo & (int)NotifyState.Hidden) > 0)
            {
                return ViewResult.Ok;
            }
            // An unknown handle or an item without a name falls through and is ignored.
            DTGSVItem objdtgitem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (objdtgitem != null && objdtgitem.ItemName != null)
            {
                switch (objdtgitem.ItemName)
                {
                    case "SELF_DIAGNOSIS":
                        // SELF_DIAGNOSIS is registered as Bool, so Convert.ToUInt32 maps true to 1
                        // and false to 0.
                        _selfDiagnosisResult = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("SELF_DIAGNOSIS"), ObjCurrentCulture.NumberFormat);
                        // Notifications may arrive on a non-UI thread; BeginInvoke queues SetRules
                        // on the UI thread without blocking the caller.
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
            }

            return ViewResult.Ok;
        }

        /// <summary>
        /// Mandatory function - Expects a reference to the IAppletItemManager from coreserver.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // A failed registration is only logged, and the remaining items are still registered.
            if (_objDtgItems.Register(DataTypeId.Bool, "SELF_DIAGNOSIS", false, DTGSVItemType.DMITEM) == null)
            {
                DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object Coordinator_operatingMode");
            }

            if (_objDtgItems.Register(DataTypeId.Real, "DUMMY", false, DTGSVItemType.DMITEM) == null)
            {
                DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object Coordinator_simulationMode");
            }
            if (_objDtgItems.Register(DataTypeId.String, "Service_Password", false, DTGSVItemType.DMITEM) == null)
            {
                DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object Coordinator_simulationMode");
            }

            return ViewResult.Ok;
        }

        /// <summary>
        /// Shows the applet.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// For future use - No implementation needed for file integration
        /// </summary>
        public void ApplyChanges()
        {
        }

        /// <summary>
        /// On 0 it clears the pending flag, so the later completion handler returns without a
        /// second message; the button is re-enabled whatever the value.
        /// </summary>
        private void SetRules()
        {
            if (_selfDiagnosisResult == 0)
            {
                _selfCheckPending = false;
                MessageBox.Show("Sensor Self Check action done successfully");
            }

            btnSensorSelfCheck.Enabled = true;
        }

        private void btnSensorSelfCheck_Click(object sender, EventArgs e)
        {
            // Writing 1 arms the check, and a later 0 is read as success.
            _objDtgItems.PutItemValue("SELF_DIAGNOSIS", 1);

            btnSensorSelfCheck.Enabled = false;
            _selfCheckPending = true;

            // If the button is clicked again while the worker is still sleeping, IsBusy is true
            // and no new wait starts.
            _objalwaysView.StartSequence("SELF_DIAGNOSIS_CHECK", true);

            // Waits 10000 ms on a worker thread. If NotifyChanged has not reported success by then,
            // the result is read back in backgroundWorker1_RunWorkerCompleted.
            if (_selfCheckPending && !backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Only the worker thread sleeps, so the UI stays responsive during the 10000 ms wait.
            System.Threading.Thread.Sleep(10000);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Success was already reported by SetRules during the wait.
            if (!_selfCheckPending)
            {
                return;
            }
            _selfCheckPending = false;

            // Final read after the wait. 0 shows success and 1 shows failure; any other value
            // shows no message but still re-enables the button.
            _selfDiagnosisResult = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("SELF_DIAGNOSIS"), ObjCurrentCulture.NumberFormat);

            if (_selfDiagnosisResult == 0)
            {
                MessageBox.Show("Sensor Self Check action done successfully");
            }
            else if (_selfDiagnosisResult == 1)
            {
                MessageBox.Show("Sensor Self Check action not done  successfully");
            }

            btnSensorSelfCheck.Enabled = true;
        }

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

        /// <summary>
        /// Designer layout: the button and the labelled text field sit inside groupBox1, and the
        /// button's Click event is wired to start the check.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSensorSelfCheck = new System.Windows.Forms.Button();
            this.txtMaintenance_Cycle = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSensorSelfCheck
            // 
            this.btnSensorSelfCheck.Location = new System.Drawing.Point(6, 76);
            this.btnSensorSelfCheck.Name = "btnSensorSelfCheck";
            this.btnSensorSelfCheck.Size = new System.Drawing.Size(142, 23);
            this.btnSensorSelfCheck.TabIndex = 0;
            this.btnSensorSelfCheck.Text = "Sensor Self Check";
            this.btnSensorSelfCheck.UseVisualStyleBackColor = true;
            this.btnSensorSelfCheck.Click += new System.EventHandler(this.btnSensorSelfCheck_Click);
            // 
            // txtMaintenance_Cycle
            // 
            this.txtMaintenance_Cycle.AcceptsReturn = false;
            this.txtMaintenance_Cycle.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaintenance_Cycle.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaintenance_Cycle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMaintenance_Cycle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMaintenance_Cycle.AutoSize = true;
            this.txtMaintenance_Cycle.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMaintenance_Cycle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMaintenance_Cycle.CaptionLabel = "Maintenance Cycle";
            this.txtMaintenance_Cycle.CaptionUnit = "h";
            this.txtMaintenance_Cycle.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMaintenance_Cycle.CycleTimeText = ((short)(0));
            this.txtMaintenance_Cycle.CycleTimeUnit = ((short)(0));
            this.txtMaintenance_Cycle.HideSelection = true;
            this.txtMaintenance_Cycle.LabelTextId = "Maintenance Cycle";
            this.txtMaintenance_Cycle.LeftLabel = 0;
            this.txtMaintenance_Cycle.LeftText = 150;
            this.txtMaintenance_Cycle.LeftUnit = 256;
            this.txtMaintenance_Cycle.Lines = new string[0];
            this.txtMaintenance_Cycle.Location = new System.Drawing.Point(6, 32);
            this.txtMaintenance_Cycle.MaxLength = 32767;
            this.txtMaintenance_Cycle.MaxLimt = "";
            this.txtMaintenance_Cycle.MinLimt = "";
            this.txtMaintenance_Cycle.Multiline = false;
            this.txtMaintenance_Cycle.Name = "txtMaintenance_Cycle";
            this.txtMaintenance_Cycle.ObjectNameDispVal = "";
            this.txtMaintenance_Cycle.ObjectNameText = "Diag_MaintenanceCycle";
            this.txtMaintenance_Cycle.ObjectNameUnit = "";
            this.txtMaintenance_Cycle.PasswordChar = '\0';
            this.txtMaintenance_Cycle.ReadOnly = false;
            this.txtMaintenance_Cycle.RegisterStatusText = false;
            this.txtMaintenance_Cycle.RegisterStatusUnit = false;
            this.txtMaintenance_Cycle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaintenance_Cycle.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtMaintenance_Cycle.SetPrecision = -1;
            this.txtMaintenance_Cycle.ShowIcon = true;
            this.txtMaintenance_Cycle.Size = new System.Drawing.Size(272, 20);
            this.txtMaintenance_Cycle.SuppressResize = true;
            this.txtMaintenance_Cycle.TabIndex = 2;
            this.txtMaintenance_Cycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMaintenance_Cycle.TextWidth = 100;
            this.txtMaintenance_Cycle.ToolTipIcon = null;
            this.txtMaintenance_Cycle.ToolTipText = "";
            this.txtMaintenance_Cycle.UnitTextId = "";
            this.txtMaintenance_Cycle.UseSystemPasswordChar = false;
            this.txtMaintenance_Cycle.VisibleLabel = true;
            this.txtMaintenance_Cycle.VisibleUnit = true;
            this.txtMaintenance_Cycle.WidthLabel = 120;
            this.txtMaintenance_Cycle.WidthUnit = 15;
            this.txtMaintenance_Cycle.WordWrap = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtMaintenance_Cycle);
            this.groupBox1.Controls.Add(this.btnSensorSelfCheck);
            this.groupBox1.Location = new System.Drawing.Point(26, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(410, 126);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DiagnosticsControl";
            // 
            // DiagnosisControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "DiagnosisControl";
            this.Size = new System.Drawing.Size(595, 205);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
