/*
 * Shows the device's alarm history as rows in a printable list view. Clicking the load button
 * clears the list, sets a pending flag and starts the "Read_AlarmHistory" sequence on the
 * always-view object. When that object raises HistoryReadCompleted, the handler takes the node
 * table from IndividualMasking, moves to the UI thread and rebuilds the rows. Each row comes from
 * one set bit in the six AlarmHistory octets, matched to a table entry whose name, cause and
 * action are localized through LoadResString. SetAlwaysViewObject must run before RefreshStrings,
 * ApplyUserAccess, CleanUP or any load, since they all use the stored always-view reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;


namespace FSx400DTM
{
    public class DiagnosisHistory : UserControl
    {
        #region Variables
        internal IAlwaysView _objAlwaysView;
        private IDlg _objDlg;
        /// <summary>
        /// Keyed by bit index; as read in UpdateDiagHistory, each value is a Hashtable holding
        /// DiagnosisBit, Name, PossibleCause and SuggestedAction entries.
        /// </summary>
        private Hashtable _htReadHistory = new Hashtable();

        private string _strAlarmTimeStamp;
        private string _strAlarmDuration;
        private double _dblAlarmCounter;
        int[] _arrintHistoryBits = new int[6];
        /// <summary>
        /// Eight bytes so BitConverter.ToUInt64 can read them; only the first six are filled from
        /// the octets, so the top two bytes stay zero.
        /// </summary>
        private byte[] arrbytHistoryBytes = new byte[8];
        private ulong _ulValue;
        /// <summary>
        /// Set by the load button and cleared after one rebuild, so a HistoryReadCompleted not
        /// preceded by a click still recomputes _ulValue but adds no rows.
        /// </summary>
        private bool _blnLoadDiagHistory; 
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for the <see cref="DiagnosisHistory"/> class.
        /// </summary>
        public DiagnosisHistory()
        {
            InitializeComponent();
        }
         #endregion

        #region Internal Methods
          /// <summary>
        ///   Sets the Always View object.
        /// </summary>
        /// <param name="iAlwaysView">AlwaysView Object</param>        
        internal void SetAlwaysViewObject(FSx400SAV.IAlwaysView iAlwaysView)
        {
            _objAlwaysView = iAlwaysView;
            _objAlwaysView.HistoryReadCompleted += new EventHandler<FSx400SAV.CustomEventArgs>(objAlwaysView_HistoryReadCompleted);
        }
          /// <summary>
        /// Sets the Device Liabrary object.
        /// </summary>
        /// <param name="dlgValue">Device Liabrary Object</param>
        internal void SetDLG(IDlg dlgValue)
        {
            _objDlg = dlgValue;
        }

        /// <summary>
        /// Apply user Access control functionalities.
        /// </summary>
        /// <param name="blnFdtLocked">Lock control of DTM from FDT.</param>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            btnLoadDiagHistory.Enabled = !blnFdtLocked;

            // Guest and operator roles lose the button even when the FDT lock is off; every other
            // role follows the lock alone.
            if ((_objAlwaysView.UserLevel == SV4USER.ROLE_GUEST) || (_objAlwaysView.UserLevel == SV4USER.ROLE_OPERATOR))
            {
                btnLoadDiagHistory.Enabled = false;               
            }  
        }

        /// <summary>
        /// Refreshes the strings corresponding to the language selected in the Always View window.
        /// </summary>
        internal void RefreshStrings()
        { 
            grpDiagHistory.Text = _objAlwaysView.LoadResString("DTM_DIAGHISTORY");
            btnLoadDiagHistory.Text = _objAlwaysView.LoadResString("LOAD_DATA");
            // Column indices follow the AddRange order in InitializeComponent, where the time
            // stamp column comes first; the row array in UpdateDiagHistory uses the same order.
            printableListView1.Columns[0].Text = _objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
            printableListView1.Columns[1].Text = _objAlwaysView.LoadResString("MV_AlarmDesc");
            printableListView1.Columns[2].Text = _objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE");
            printableListView1.Columns[3].Text = _objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
            printableListView1.Columns[4].Text = _objAlwaysView.LoadResString("DTM_TOTALIZER"); 
            printableListView1.Columns[5].Text = _objAlwaysView.LoadResString("DTM_AlaDur");
        
        }

        /// <summary>
        /// Sets the Diagnosis hashtable and value received from masking dialog 
        /// </summary>
        internal void SetDiagnosis(Hashtable hashTable, ulong ulvalue)
        {
            // Both values are later replaced: the completion handler overwrites the table and
            // UpdateDiagHistory recomputes _ulValue from the device octets.
            _htReadHistory = hashTable;
            _ulValue = ulvalue;
        }

        /// <summary>
        /// Remove all the Events to avoid memory leak.
        /// </summary>
        internal void CleanUP()
        {
            // A new delegate for the same instance and method compares equal, so this removes the
            // handler added in SetAlwaysViewObject.
            _objAlwaysView.HistoryReadCompleted -= new EventHandler<CustomEventArgs>(objAlwaysView_HistoryReadCompleted);
        }

        /// <summary>
        /// To Reconstruct the History for the byte values
        /// </summary>
        /// <param name="intAlarmnumber"> Alarm Number </param>
        private void ReadAlarmCounterAndTimeStamp(int intAlarmnumber)
        {            
            double dblRetVal = 0d;

            if (dblRetVal == 1d)
            {
                GetTimeStampAndAlarmDuration(intAlarmnumber);
            }
            else
            {
                _strAlarmTimeStamp = "NA";
                _strAlarmDuration = "NA";
            }
        }

        /// <summary>
        /// To Get Timestamp And AlarmDuration
        /// </summary>
        /// <returns>Time Stamp and Alarm Duration</returns>
        internal string GetTimeStampAndAlarmDuration(int intAlarmnumber)
        {           
            // Joins the two stored fields with " - ", giving for example "NA - NA" once both have
            // been set to NA.
            return (_strAlarmTimeStamp + " - " + _strAlarmDuration);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// To Update the Diagnosis History from the Hash table fetched from the Device
        /// </summary>
        private void UpdateDiagHistory()
        {
            Hashtable htNodeData;
            ulong unBitMask = 1;

            // Reads the AlarmHistory octets as ints; Convert.ToByte below throws OverflowException
            // for any value outside 0 to 255.
            DTMHelper.GetItemOctetsValue("AlarmHistory", true, ref _arrintHistoryBits);

            for (int intloop = 0; intloop < _arrintHistoryBits.Length; intloop++)
                arrbytHistoryBytes[intloop] = Convert.ToByte(_arrintHistoryBits[intloop]);

            // Byte 0 supplies the lowest bits on a little-endian machine: octets 05 00 00 00 00 00
            // give 5, so bits 0 and 2 are set.
            _ulValue = BitConverter.ToUInt64(arrbytHistoryBytes, 0);

            if (_blnLoadDiagHistory)
            {
                htNodeData = new Hashtable();

                // The ListViewItem constructor builds its subitems from the array's strings, so
                // refilling the array for the next row leaves earlier rows unchanged.
                string[] strRowValues = new string[6];
                // Bit n of _ulValue is looked up as key n in _htReadHistory; a set bit that is no
                // key there adds no row. The mask doubles on each pass, covering the 48 bits of
                // the six octets.
                for (int intLoop = 0; intLoop <= 47; ++intLoop, unBitMask *= 2ul)
                {
                    if ((_ulValue & unBitMask) != 0 && _htReadHistory.ContainsKey(intLoop))
                    {
                        htNodeData = (Hashtable)_htReadHistory[intLoop];

                        // DiagnosisBit is parsed with the frame culture's number format and then
                        // lowered by one before the lookup call.
                        int intAlarmNumber = Convert.ToInt32(htNodeData["DiagnosisBit"].ToString(), _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        intAlarmNumber--;
                        ReadAlarmCounterAndTimeStamp(intAlarmNumber);
                        strRowValues[0] = _strAlarmTimeStamp;
                        strRowValues[1] = _objAlwaysView.LoadResString(htNodeData["Name"].ToString());                       
                        strRowValues[2] = _objAlwaysView.LoadResString(htNodeData["PossibleCause"].ToString());
                        strRowValues[3] = _objAlwaysView.LoadResString(htNodeData["SuggestedAction"].ToString());
                        strRowValues[4] = Convert.ToString(_dblAlarmCounter,_objAlwaysView.CurrentFrameCulture.NumberFormat);
                        strRowValues[5] = _strAlarmDuration;

                        var listViewItem = new ListViewItem(strRowValues);
                        if (!printableListView1.Items.Contains(listViewItem))
                            printableListView1.Items.Insert(0, listViewItem);
                        EnableDisableButtons();
                    }
                }
                // Clearing the flag means later completion events add nothing until the button is
                // clicked again.
                _blnLoadDiagHistory = false;
            }        
        }

        private void EnableDisableButtons()
        {
            if (printableListView1.Items.Count > 0)
            {
            }
            else
            {
            }
        }
        #endregion

        #region Private Events

        void objAlwaysView_HistoryReadCompleted(object sender, CustomEventArgs e)
        {
           _htReadHistory =  IndividualMasking.htTreeNodesData;
           // The event may arrive on a worker thread; BeginInvoke queues UpdateDiagHistory on the
           // control's UI thread without waiting, since list view items may only be changed there.
           if (!InvokeRequired)
            {
                UpdateDiagHistory();
            }
            else
            {
                 this.BeginInvoke(new MethodInvoker(UpdateDiagHistory));
            }
        }

        /// <summary>
        /// Eventhadler to btnLoadDiagHistory click
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnLoadDiagHistory_Click(object sender, EventArgs e)
        {
            // Clearing before the read means a repeated load shows only the rows of the newest
            // read.
            if (printableListView1.Items.Count > 0)
            {
                printableListView1.Items.Clear();
            }
            _blnLoadDiagHistory = true;

            // This only starts the read; rows appear later, when HistoryReadCompleted fires and
            // UpdateDiagHistory sees the flag set above.
            _objAlwaysView.StartSequence("Read_AlarmHistory", true);       
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            printableListView1.Print();
        }
        #endregion
        #region Warning Free Dispose...
        internal void HideDownloadButtons()
        {
            // Only the load button is hidden; the list and any rows already loaded stay visible.
            btnLoadDiagHistory.Visible = false;
        }
        #endregion

        #region Component Designer generated code

        private GroupBox grpDiagHistory;
        private Button btnLoadDiagHistory;
        private PrintableListView printableListView1;
        private ColumnHeader clmCondition;
        private ColumnHeader clnPossibleCause;
        private ColumnHeader clmSugAction;
        private ColumnHeader clmTimeStamp;
        private ColumnHeader clmCounter;
        private ColumnHeader clmDuration;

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
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer; child controls are disposed by the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDiagHistory = new System.Windows.Forms.GroupBox();
            this.btnLoadDiagHistory = new System.Windows.Forms.Button();
            this.printableListView1 = new PrintableListView();
            this.clmCondition = new System.Windows.Forms.ColumnHeader();
            this.clnPossibleCause = new System.Windows.Forms.ColumnHeader();
            this.clmSugAction = new System.Windows.Forms.ColumnHeader();
            this.clmTimeStamp = new System.Windows.Forms.ColumnHeader();
            this.clmCounter = new System.Windows.Forms.ColumnHeader();
            this.clmDuration = new System.Windows.Forms.ColumnHeader();
            this.grpDiagHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDiagHistory
            // 
            this.grpDiagHistory.Controls.Add(this.btnLoadDiagHistory);
            this.grpDiagHistory.Controls.Add(this.printableListView1);
            this.grpDiagHistory.Location = new System.Drawing.Point(14, 17);
            this.grpDiagHistory.Name = "grpDiagHistory";
            this.grpDiagHistory.Size = new System.Drawing.Size(848, 354);
            this.grpDiagHistory.TabIndex = 1;
            this.grpDiagHistory.TabStop = false;
            this.grpDiagHistory.Text = "Diagnosis History";
            // 
            // btnLoadDiagHistory
            // 
            this.btnLoadDiagHistory.Location = new System.Drawing.Point(12, 315);
            this.btnLoadDiagHistory.Name = "btnLoadDiagHistory";
            this.btnLoadDiagHistory.Size = new System.Drawing.Size(143, 23);
            this.btnLoadDiagHistory.TabIndex = 1;
            this.btnLoadDiagHistory.Text = "Diagnosis History";
            this.btnLoadDiagHistory.UseVisualStyleBackColor = true;
            this.btnLoadDiagHistory.Click += new System.EventHandler(this.btnLoadDiagHistory_Click);
            // 
            // printableListView1
            // 
            this.printableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmTimeStamp,
            this.clmCondition,
            this.clnPossibleCause,
            this.clmSugAction,
            this.clmCounter,
            this.clmDuration});
            this.printableListView1.GridLines = true;
            this.printableListView1.Location = new System.Drawing.Point(12, 27);
            this.printableListView1.Name = "printableListView1";
            this.printableListView1.Size = new System.Drawing.Size(820, 282);
            this.printableListView1.TabIndex = 0;
            this.printableListView1.UseCompatibleStateImageBehavior = false;
            this.printableListView1.View = System.Windows.Forms.View.Details;
            // 
            // clmCondition
            // 
            this.clmCondition.Text = "Condition";
            this.clmCondition.Width = 217;
            // 
            // clnPossibleCause
            // 
            this.clnPossibleCause.Text = "Posible Cause";
            this.clnPossibleCause.Width = 262;
            // 
            // clmSugAction
            // 
            this.clmSugAction.Text = "Suggested Action";
            this.clmSugAction.Width = 471;
            // 
            // clmTimeStamp
            // 
            this.clmTimeStamp.Text = "Time Stamp";
            this.clmTimeStamp.Width = 100;
            // 
            // clmCounter
            // 
            this.clmCounter.Text = "Counter";
            this.clmCounter.Width = 60;
            // 
            // clmDuration
            // 
            this.clmDuration.Text = "Alarm Duration";
            this.clmDuration.Width = 100;
            // 
            // DiagnosisHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpDiagHistory);
            this.Name = "DiagnosisHistory";
            this.Size = new System.Drawing.Size(958, 387);
            this.grpDiagHistory.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
