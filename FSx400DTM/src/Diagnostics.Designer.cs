using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using DRAVEVIO.DTM500.Library;

namespace FSx400DTM
{
    partial class Diagnostics
    {
        private System.ComponentModel.IContainer components = null;

        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel pnlControls;
        private Panel panel2;
        private DTGButtonControl dtgButtonControl1;
        private Label lblWindowName;
        private RadTreeView diagnosisTree;
        private DiagnosisView diagnosisOverview1;
        private GroupMasking ctrGroupMasking1;
        private DiagnosisValues diagnosisValues1;
        private DiagnosisControl diagnosisControl1;
        private Output_Readings output_Readings1;
        private DiagnosisHistory diagnosisHistory1;
        private IndividualMasking diagnosisMasking1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagnostics));
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.diagnosisTree = new RadTreeView();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.pnlControls = new Panel();
            this.panel2 = new Panel();
            this.lblWindowName = new Label();
            this.diagnosisHistory1 = new DiagnosisHistory();
            this.output_Readings1 = new Output_Readings();
            this.diagnosisValues1 = new DiagnosisValues();
            this.diagnosisControl1 = new DiagnosisControl();
            this.ctrGroupMasking1 = new GroupMasking();
            this.diagnosisOverview1 = new DiagnosisView();
            this.diagnosisMasking1 = new IndividualMasking();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisTree)).BeginInit();
            this.pnlControls.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = Color.Azure;
            this.dtgCtrlItemHandler1.Location = new Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new Point(0, 0);
            this.dtgHeaderBar1.Margin = new Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DtgHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DtgHeaderBar1HeaderClick);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DataSource.None;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.None;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = InstanceDataSet.Unknown;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new Point(0, 600);
            this.dtgStatusBar1.Margin = new Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new Size(758, 44);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 117);
            this.splitContainer1.Margin = new Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.diagnosisTree);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // diagnosisTree
            // 
            this.diagnosisTree.AccessibleName = "RadTreeView";
            this.diagnosisTree.AccessibleRole = AccessibleRole.List;
            this.diagnosisTree.AllowDefaultContextMenu = false;
            this.diagnosisTree.BackColor = Color.Transparent;
            this.diagnosisTree.BackgroundImage = ((Image)(resources.GetObject("diagnosisTree.BackgroundImage")));
            this.diagnosisTree.Dock = DockStyle.Fill;
            this.diagnosisTree.Font = new Font("Tahoma", 8.6F);
            this.diagnosisTree.Location = new Point(0, 0);
            this.diagnosisTree.Margin = new Padding(0);
            this.diagnosisTree.Name = "diagnosisTree";
            this.diagnosisTree.Padding = new Padding(4);
            this.diagnosisTree.ShowLines = true;
            this.diagnosisTree.Size = new Size(159, 477);
            this.diagnosisTree.TabIndex = 8;
            this.diagnosisTree.Text = "radTreeView1";
            this.diagnosisTree.ThemeName = "ApplicationDefault";
            this.diagnosisTree.NodeMouseUp += new RadTreeView.TreeViewMouseEventHandler(this.DiagnosisTreeNodeMouseUp);
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgButtonControl1.BackColor = Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new Point(0, 445);
            this.dtgButtonControl1.Margin = new Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = Color.FromArgb(240, 240, 240);
            this.pnlControls.BorderStyle = BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.diagnosisMasking1);
            this.pnlControls.Controls.Add(this.diagnosisHistory1);
            this.pnlControls.Controls.Add(this.output_Readings1);
            this.pnlControls.Controls.Add(this.diagnosisValues1);
            this.pnlControls.Controls.Add(this.diagnosisControl1);
            this.pnlControls.Controls.Add(this.ctrGroupMasking1);
            this.pnlControls.Controls.Add(this.diagnosisOverview1);
            this.pnlControls.Location = new Point(0, 29);
            this.pnlControls.Margin = new Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new Size(593, 412);
            this.pnlControls.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new Point(8, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new Size(92, 17);
            this.lblWindowName.TabIndex = 8;
            this.lblWindowName.Text = "DIAGNOSIS";
            // 
            // diagnosisHistory1
            // 
            this.diagnosisHistory1.BackColor = Color.FromArgb(240, 240, 240);
            this.diagnosisHistory1.Location = new Point(3, -6);
            this.diagnosisHistory1.Name = "diagnosisHistory1";
            this.diagnosisHistory1.Size = new Size(958, 387);
            this.diagnosisHistory1.TabIndex = 7;
            // 
            // output_Readings1
            // 
            this.output_Readings1.BackColor = Color.FromArgb(240, 240, 240);
            this.output_Readings1.Location = new Point(3, -6);
            this.output_Readings1.Name = "output_Readings1";
            this.output_Readings1.Size = new Size(834, 480);
            this.output_Readings1.TabIndex = 6;
            // 
            // diagnosisValues1
            // 
            this.diagnosisValues1.Location = new Point(11, 25);
            this.diagnosisValues1.Name = "diagnosisValues1";
            this.diagnosisValues1.Size = new Size(690, 164);
            this.diagnosisValues1.TabIndex = 5;
            // 
            // diagnosisControl1
            // 
            this.diagnosisControl1.Location = new Point(11, 25);
            this.diagnosisControl1.Name = "diagnosisControl1";
            this.diagnosisControl1.Size = new Size(440, 184);
            this.diagnosisControl1.TabIndex = 4;
            // 
            // ctrGroupMasking1
            // 
            this.ctrGroupMasking1.Location = new Point(0, 0);
            this.ctrGroupMasking1.Name = "ctrGroupMasking1";
            this.ctrGroupMasking1.Size = new Size(724, 519);
            this.ctrGroupMasking1.TabIndex = 0;
            this.ctrGroupMasking1.Tag = "MASKING";
            // 
            // diagnosisOverview1
            // 
            this.diagnosisOverview1.BackColor = Color.FromArgb(240, 240, 240);
            this.diagnosisOverview1.Location = new Point(0, 0);
            this.diagnosisOverview1.MinimumSize = new Size(581, 551);
            this.diagnosisOverview1.Name = "diagnosisOverview1";
            this.diagnosisOverview1.Size = new Size(835, 580);
            this.diagnosisOverview1.TabIndex = 1;
            // 
            // diagnosisMasking1
            // 
            this.diagnosisMasking1.BackColor = Color.FromArgb(240, 240, 240);
            this.diagnosisMasking1.Location = new Point(0, 0);
            this.diagnosisMasking1.Name = "diagnosisMasking1";
            this.diagnosisMasking1.Size = new Size(572, 558);
            this.diagnosisMasking1.TabIndex = 8;
            // 
            // Diagnostics
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Diagnostics";
            this.Size = new Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisTree)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
