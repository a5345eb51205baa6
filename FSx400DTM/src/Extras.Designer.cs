namespace FSx400DTM
{
    public sealed partial class Extras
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Extras));
            this.panel1 = new System.Windows.Forms.Panel();
            this.simulationTree = new Telerik.WinControls.UI.RadTreeView();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.ctrFactorysetup1 = new FSx400DTM.Factorysetup();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simulationTree)).BeginInit();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.simulationTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(206, 577);
            this.panel1.TabIndex = 0;
            // 
            // simulationTree
            // 
            this.simulationTree.AccessibleName = "RadTreeView";
            this.simulationTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.simulationTree.AllowDefaultContextMenu = false;
            this.simulationTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simulationTree.BackColor = System.Drawing.Color.Transparent;
            this.simulationTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("simulationTree.BackgroundImage")));
            this.simulationTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.simulationTree.Location = new System.Drawing.Point(0, 0);
            this.simulationTree.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.simulationTree.Name = "simulationTree";
            this.simulationTree.RootElement.BorderThickness = new System.Windows.Forms.Padding(1);
            this.simulationTree.ShowLines = true;
            this.simulationTree.Size = new System.Drawing.Size(204, 580);
            this.simulationTree.TabIndex = 0;
            this.simulationTree.ThemeName = "ApplicationDefault";
            this.simulationTree.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.simulationTree_NodeMouseUp);
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.dtgHeaderBar1.EnableFromDeviceButton = false;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = false;
            this.dtgHeaderBar1.EnableToDeviceButton = false;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(983, 117);
            this.dtgHeaderBar1.TabIndex = 9;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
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
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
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
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(773, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(14, 5);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(69, 17);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "EXTRAS";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(983, 581);
            this.splitContainer1.SplitterDistance = 206;
            this.splitContainer1.TabIndex = 11;
            // 
            // pnlControls
            // 
            this.pnlControls.AutoScroll = true;
            this.pnlControls.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.dtgButtonControl1);
            this.pnlControls.Controls.Add(this.ctrFactorysetup1);
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.Location = new System.Drawing.Point(0, 25);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(773, 556);
            this.pnlControls.TabIndex = 2;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(-2, 522);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(760, 33);
            this.dtgButtonControl1.TabIndex = 4;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CloseButtonClick);
            // 
            // ctrFactorysetup1
            // 
            this.ctrFactorysetup1.AlwaysView = null;
            this.ctrFactorysetup1.AutoScroll = true;
            this.ctrFactorysetup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrFactorysetup1.Location = new System.Drawing.Point(0, 0);
            this.ctrFactorysetup1.Name = "ctrFactorysetup1";
            this.ctrFactorysetup1.Size = new System.Drawing.Size(771, 554);
            this.ctrFactorysetup1.TabIndex = 0;
            this.ctrFactorysetup1.Tag = "Factory set up";
            this.ctrFactorysetup1.Load += new System.EventHandler(this.ctrFactorysetup1_Load);
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Transparent;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(56, 28);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(77, 52);
            this.dtgCtrlItemHandler1.TabIndex = 8;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Offline;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.Normal;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.Unknown;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 698);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(983, 22);
            this.dtgStatusBar1.TabIndex = 10;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Extras
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Extras";
            this.Size = new System.Drawing.Size(983, 720);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.simulationTree)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlControls.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadTreeView simulationTree;
        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnlControls;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.Label lblWindowName;
        private Factorysetup ctrFactorysetup1;
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
    }
}
