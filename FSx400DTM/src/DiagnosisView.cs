/*
 * Shows the device's active diagnosis conditions and lets the user simulate conditions in the
 * device. SetAppletItemManagRef builds the item wrapper and registers three 16-bit diagnosis words
 * plus the simulation enable item. UpdateDisplay loads the condition tables through DiagHelper,
 * fills the simulation list and loads the texts; this needs SetAlwaysViewObject first. After that,
 * NotifyChanged redraws on the UI thread whenever one of those four items changes. Writes to the
 * device go through an item put followed by a StartSequence call on the always view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;

namespace FSx400DTM
{
    /// <summary>
    /// The overview page of the diagnosis: the device's current diagnosis conditions, described by
    /// the diagnosis config file, and the diagnosis simulation.
    /// </summary>
    public class DiagnosisView : UserControl, IView
    {
        #region Members

        /// <summary>
        /// Gives the texts and starts the write sequences; it is null until SetAlwaysViewObject and
        /// again after CleanUp, and ShowCurrentDiagnostics and NotifyChanged do nothing while it is
        /// null.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Created in SetAppletItemManagRef and released in CleanUp; while it is null,
        /// ShowCurrentDiagnostics and NotifyChanged return early.
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// Up to 48 condition bits, assembled from the three 16-bit diagnosis words.
        /// </summary>
        private ulong _ulCurrentDiagnostics;
        private bool _blnSimlnMode;
        /// <summary>
        /// Set while ShowSimulationMode moves the check box, so chkSimulation_CheckedChanged does
        /// not write the device's own state back to it.
        /// </summary>
        private bool _blnUpdating;
        /// <summary>
        /// Parallel to lstSimulation's items: entry i is the config node of list row i, in
        /// ascending DiagnosisBit order.
        /// </summary>
        private readonly List<Hashtable> _lstSimlnNodes = new List<Hashtable>();

        private GroupBox grpCurrentDiagnosis;
        private ListView lstCurrentDiagnosis;
        private ColumnHeader clmCondition;
        private ColumnHeader clmPossibleCause;
        private ColumnHeader clmSuggestedAction;
        private GroupBox grpSimulation;
        private CheckBox chkSimulation;
        private CheckedListBox lstSimulation;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the overview page.
        /// </summary>
        public DiagnosisView()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// True while the device simulates its diagnosis.
        /// </summary>
        internal bool BlnSimlnMode
        {
            get { return _blnSimlnMode; }
        }

        /// <summary>
        /// The diagnosis conditions of the config file by their history bit.
        /// </summary>
        internal Hashtable GetDiagData
        {
            get { return DiagHelper.HtHistDiagData; }
        }

        /// <summary>
        /// The device's current diagnosis: bit n is set while the condition of DiagnosisBit n + 1 is active.
        /// </summary>
        internal ulong GetCurrentDiagnostics
        {
            get { return _ulCurrentDiagnostics; }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Sets the Always View object.
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        /// <summary>
        /// Loads the diagnosis config file once, lists the conditions that can be simulated and
        /// shows the texts and the current diagnosis.
        /// </summary>
        internal void UpdateDisplay()
        {
            // The config file is read only while the active table is empty, so later calls reuse
            // the tables already loaded.
            if (DiagHelper.HtActiveDiagData.Count == 0)
                DiagHelper.LoadConfigFileAndStoreData(DTMHelper.objSvItems, DiagConstants.XMLFILENAME);
            _lstSimlnNodes.Clear();
            lstSimulation.Items.Clear();
            List<int> simlnBits = new List<int>();
            // Hashtable keys come in no defined order, so they are sorted first; for example, keys
            // 7, 2, 5 give rows for bits 2, 5, 7.
            foreach (int bit in DiagHelper.HtSimlnDiagData.Keys)
                simlnBits.Add(bit);
            simlnBits.Sort();
            foreach (int bit in simlnBits)
            {
                _lstSimlnNodes.Add((Hashtable)DiagHelper.HtSimlnDiagData[bit]);
                // An empty placeholder keeps the row indexes aligned with _lstSimlnNodes;
                // RefreshStrings fills in the text.
                lstSimulation.Items.Add(string.Empty);
            }
            RefreshStrings();
            ShowCurrentDiagnostics();
        }

        /// <summary>
        /// Refreshes the strings corresponding to the language selected in the Always View window.
        /// </summary>
        internal void RefreshStrings()
        {
            grpCurrentDiagnosis.Text = _objAlwaysView.LoadResString(DiagConstants.RES_DIAGNOSISMONITORING);
            clmCondition.Text = _objAlwaysView.LoadResString(DiagConstants.RES_CONDITION);
            clmPossibleCause.Text = _objAlwaysView.LoadResString(DiagConstants.RES_POSSIBLECAUSE);
            clmSuggestedAction.Text = _objAlwaysView.LoadResString(DiagConstants.RES_SUGGESTEDACTION);
            grpSimulation.Text = _objAlwaysView.LoadResString(DiagConstants.RES_SIMULATION);
            chkSimulation.Text = _objAlwaysView.LoadResString(DiagConstants.RES_INPUTSIMULATIONACTIVE);
            // Relies on UpdateDisplay having added one list row per node, so both lists have the
            // same count.
            for (int intLoop = 0; intLoop < _lstSimlnNodes.Count; intLoop++)
                lstSimulation.Items[intLoop] = _objAlwaysView.LoadResString(_lstSimlnNodes[intLoop]["Name"].ToString());
            ShowCurrentDiagnostics();
        }

        /// <summary>
        /// Writes the checked conditions to the device as its simulated diagnosis.
        /// </summary>
        internal void WriteSimulationValue()
        {
            ulong ulValue = 0;
            // A node's DiagnosisBit n sets bit n - 1. For example, checking bits 1 and 18 gives
            // 0x1 | 0x20000 = 0x20001.
            foreach (int intIndex in lstSimulation.CheckedIndices)
                ulValue |= 1UL << ((int)_lstSimlnNodes[intIndex]["DiagnosisBit"] - 1);
            // The value is split into 16-bit words: 0x20001 gives 0x0001 for word 0, 0x0002 for
            // word 2 and 0x0000 for word 4. All three are put before the sequence starts.
            _objDtgItems.PutItemValue(DiagConstants.SVD_DIAGNOSIS_0, (uint)(ulValue & 0xFFFF));
            _objDtgItems.PutItemValue(DiagConstants.SVD_DIAGNOSIS_2, (uint)((ulValue >> 16) & 0xFFFF));
            _objDtgItems.PutItemValue(DiagConstants.SVD_DIAGNOSIS_4, (uint)((ulValue >> 32) & 0xFFFF));
            _objAlwaysView.StartSequence(DiagConstants.WRITE_DIAG_SIMLN, true);
        }

        /// <summary>
        /// Ends the diagnosis simulation in the device, which then reports its own diagnosis again.
        /// </summary>
        internal void SwitchOffSimulation()
        {
            SetSimulationMode(false);
        }

        /// <summary>
        /// Releases the references before the view goes.
        /// </summary>
        internal void CleanUp()
        {
            _objAlwaysView = null;
            _objDtgItems = null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Switches the device's diagnosis simulation on or off.
        /// </summary>
        private void SetSimulationMode(bool blnOn)
        {
            // The enable item is written as 1 or 0 before its sequence starts; ShowSimulationMode
            // then reads the item back rather than trusting blnOn.
            _objDtgItems.PutItemValue(DiagConstants.SVD_DIAGNOSIS_SIMLN_ENABLE, blnOn ? 1u : 0u);
            _objAlwaysView.StartSequence(DiagConstants.WRITE_DIAG_SIMLN_MODE, true);
            ShowSimulationMode();
        }

        /// <summary>
        /// Shows whether the device simulates its diagnosis; the conditions can be chosen only then.
        /// </summary>
        private void ShowSimulationMode()
        {
            // The state comes from the item's current value, so the UI shows what the item holds,
            // not what was requested.
            _blnSimlnMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue(DiagConstants.SVD_DIAGNOSIS_SIMLN_ENABLE), CultureInfo.InvariantCulture) != 0;
            // Without this guard, setting Checked would raise CheckedChanged and call
            // SetSimulationMode, writing the item and starting the sequence again.
            _blnUpdating = true;
            chkSimulation.Checked = _blnSimlnMode;
            _blnUpdating = false;
            lstSimulation.Enabled = _blnSimlnMode;
            if (!_blnSimlnMode)
            {
                // Unchecking changes CheckedIndices, so the indexes are copied first; enumerating
                // the live collection while it changes would fail.
                foreach (int intIndex in new ArrayList(lstSimulation.CheckedIndices))
                    lstSimulation.SetItemChecked(intIndex, false);
            }
        }

        /// <summary>
        /// Lists the conditions whose bit is set in the device's three diagnosis words.
        /// </summary>
        private void ShowCurrentDiagnostics()
        {
            if (_objDtgItems == null || _objAlwaysView == null)
                return;
            // Word 0 gives bits 0–15, word 2 gives bits 16–31 and word 4 gives bits 32–47; shifts
            // bind tighter than the ORs.
            _ulCurrentDiagnostics = Convert.ToUInt64(_objDtgItems.GetItemCurrentValue(DiagConstants.SVD_DIAGNOSIS_0), CultureInfo.InvariantCulture)
                | Convert.ToUInt64(_objDtgItems.GetItemCurrentValue(DiagConstants.SVD_DIAGNOSIS_2), CultureInfo.InvariantCulture) << 16
                | Convert.ToUInt64(_objDtgItems.GetItemCurrentValue(DiagConstants.SVD_DIAGNOSIS_4), CultureInfo.InvariantCulture) << 32;
            lstCurrentDiagnosis.Items.Clear();
            // Bit n of the value is tested for DiagnosisBit n, and bits with no config node are
            // skipped. For example, a value of 0x5 lists the conditions of DiagnosisBit 1 and 3.
            for (int intBit = 1; intBit <= DiagConstants.DIAG_CNT + 1; intBit++)
            {
                Hashtable htNode = (Hashtable)DiagHelper.HtActiveDiagData[intBit];
                if (htNode == null || (_ulCurrentDiagnostics & (1UL << (intBit - 1))) == 0)
                    continue;
                lstCurrentDiagnosis.Items.Add(new ListViewItem(new[]
                {
                    _objAlwaysView.LoadResString(htNode["Name"].ToString()),
                    _objAlwaysView.LoadResString(htNode["PossibleCause"].ToString()),
                    _objAlwaysView.LoadResString(htNode["SuggestedAction"].ToString())
                }));
            }
        }

        /// <summary>
        /// Shows a changed diagnosis or simulation state on the UI thread.
        /// </summary>
        private void ShowChange(MethodInvoker method)
        {
            // NotifyChanged can arrive off the UI thread; BeginInvoke queues the redraw without
            // waiting for it.
            if (InvokeRequired)
                BeginInvoke(method);
            else
                method();
        }

        private void chkSimulation_CheckedChanged(object sender, EventArgs e)
        {
            // Only user clicks reach SetSimulationMode; changes made by ShowSimulationMode are
            // ignored here.
            if (!_blnUpdating)
                SetSimulationMode(chkSimulation.Checked);
        }

        #endregion

        #region IView Members

        public ViewResult Destroy()
        {
            return ViewResult.Ok;
        }

        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Follows the device's diagnosis words and its simulation state.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Handles that do not belong to this view's items, and calls made before registration
            // or after CleanUp, are ignored.
            DTGSVItem objItem = _objDtgItems == null ? null : _objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (objItem == null || _objAlwaysView == null)
                return ViewResult.Ok;
            switch (objItem.ItemName)
            {
                case DiagConstants.SVD_DIAGNOSIS_0:
                case DiagConstants.SVD_DIAGNOSIS_2:
                case DiagConstants.SVD_DIAGNOSIS_4:
                    ShowChange(ShowCurrentDiagnostics);
                    break;
                case DiagConstants.SVD_DIAGNOSIS_SIMLN_ENABLE:
                    ShowChange(ShowSimulationMode);
                    break;
            }
            return ViewResult.Ok;
        }

        /// <summary>
        /// Registers the diagnosis words and the simulation state, and shows them.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Each item is registered as an UNSIGNED32 parameter; a failed registration is only
            // logged, and the remaining items are still registered.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            foreach (string strItem in new[] { DiagConstants.SVD_DIAGNOSIS_0, DiagConstants.SVD_DIAGNOSIS_2, DiagConstants.SVD_DIAGNOSIS_4, DiagConstants.SVD_DIAGNOSIS_SIMLN_ENABLE })
            {
                if (_objDtgItems.Register(DataTypeId.UNSIGNED32, strItem, false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError("DiagnosisView", "Failed to Register SVD Object " + strItem);
            }
            // ShowCurrentDiagnostics returns early here if SetAlwaysViewObject has not run yet;
            // UpdateDisplay shows the diagnosis later.
            ShowSimulationMode();
            ShowCurrentDiagnostics();
            return ViewResult.Ok;
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpCurrentDiagnosis = new System.Windows.Forms.GroupBox();
            this.lstCurrentDiagnosis = new System.Windows.Forms.ListView();
            this.clmCondition = new System.Windows.Forms.ColumnHeader();
            this.clmPossibleCause = new System.Windows.Forms.ColumnHeader();
            this.clmSuggestedAction = new System.Windows.Forms.ColumnHeader();
            this.grpSimulation = new System.Windows.Forms.GroupBox();
            this.chkSimulation = new System.Windows.Forms.CheckBox();
            this.lstSimulation = new System.Windows.Forms.CheckedListBox();
            this.grpCurrentDiagnosis.SuspendLayout();
            this.grpSimulation.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCurrentDiagnosis
            // 
            this.grpCurrentDiagnosis.Controls.Add(this.lstCurrentDiagnosis);
            this.grpCurrentDiagnosis.Location = new System.Drawing.Point(8, 8);
            this.grpCurrentDiagnosis.Name = "grpCurrentDiagnosis";
            this.grpCurrentDiagnosis.Size = new System.Drawing.Size(565, 200);
            this.grpCurrentDiagnosis.TabIndex = 0;
            this.grpCurrentDiagnosis.TabStop = false;
            this.grpCurrentDiagnosis.Text = "Diagnosis";
            // 
            // lstCurrentDiagnosis
            // 
            this.lstCurrentDiagnosis.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmCondition,
            this.clmPossibleCause,
            this.clmSuggestedAction});
            this.lstCurrentDiagnosis.GridLines = true;
            this.lstCurrentDiagnosis.Location = new System.Drawing.Point(8, 20);
            this.lstCurrentDiagnosis.Name = "lstCurrentDiagnosis";
            this.lstCurrentDiagnosis.Size = new System.Drawing.Size(549, 170);
            this.lstCurrentDiagnosis.TabIndex = 0;
            this.lstCurrentDiagnosis.UseCompatibleStateImageBehavior = false;
            this.lstCurrentDiagnosis.View = System.Windows.Forms.View.Details;
            // 
            // clmCondition
            // 
            this.clmCondition.Text = "Condition";
            this.clmCondition.Width = 180;
            // 
            // clmPossibleCause
            // 
            this.clmPossibleCause.Text = "Possible Cause";
            this.clmPossibleCause.Width = 180;
            // 
            // clmSuggestedAction
            // 
            this.clmSuggestedAction.Text = "Suggested Action";
            this.clmSuggestedAction.Width = 180;
            // 
            // grpSimulation
            // 
            this.grpSimulation.Controls.Add(this.chkSimulation);
            this.grpSimulation.Controls.Add(this.lstSimulation);
            this.grpSimulation.Location = new System.Drawing.Point(8, 216);
            this.grpSimulation.Name = "grpSimulation";
            this.grpSimulation.Size = new System.Drawing.Size(565, 180);
            this.grpSimulation.TabIndex = 1;
            this.grpSimulation.TabStop = false;
            this.grpSimulation.Text = "Simulation";
            // 
            // chkSimulation
            // 
            this.chkSimulation.Location = new System.Drawing.Point(8, 20);
            this.chkSimulation.Name = "chkSimulation";
            this.chkSimulation.Size = new System.Drawing.Size(300, 20);
            this.chkSimulation.TabIndex = 0;
            this.chkSimulation.Text = "Simulation";
            this.chkSimulation.CheckedChanged += new System.EventHandler(this.chkSimulation_CheckedChanged);
            // 
            // lstSimulation
            // 
            this.lstSimulation.CheckOnClick = true;
            this.lstSimulation.Enabled = false;
            this.lstSimulation.Location = new System.Drawing.Point(8, 46);
            this.lstSimulation.Name = "lstSimulation";
            this.lstSimulation.Size = new System.Drawing.Size(549, 124);
            this.lstSimulation.TabIndex = 1;
            // 
            // DiagnosisView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCurrentDiagnosis);
            this.Controls.Add(this.grpSimulation);
            this.Name = "DiagnosisView";
            this.Size = new System.Drawing.Size(581, 551);
            this.grpCurrentDiagnosis.ResumeLayout(false);
            this.grpSimulation.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
