/*
 * Registers read-only applet items through DTGSVItems and reacts when the coordinator operating
 * mode changes. SetAppletItemManagRef must run before NotifyChanged, because it creates the item
 * collection that NotifyChanged looks up by handle. On a change to that item, the new value is
 * stored in _coordinatorOperatingMode and SetRules then runs on the UI thread. Show, Hide and
 * Destroy only return Ok.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;

namespace FSx400DTM
{
    public partial class DiagnosisValues : UserControl, IView
    {
        #region Members

        /// <summary>
        /// LCID 1033 is en-US, so values are parsed with its number format whatever the machine
        /// locale is.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);
        private UInt32 _coordinatorOperatingMode;
        private DTGSVItems _objDtgItems;
        internal IAlwaysView _objalwaysView;

        #endregion

        #region CTR

        public DiagnosisValues()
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

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Any notification whose state info has the 16 bit set is dropped before the item
            // lookup; for example, 18 (16 + 2) returns here.
            if ((lStateInfo & 16) > 0)
                return ViewResult.Ok;

            DTGSVItem item = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            if (item == null)
                return ViewResult.Ok;
            if (item.ItemName == null)
                return ViewResult.Ok;

            switch (item.ItemName)
            {
                case "Coordinator_operatingMode":
                    _coordinatorOperatingMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("Coordinator_operatingMode"), ObjCurrentCulture.NumberFormat);
                    // Off the UI thread, SetRules is queued with BeginInvoke and this method
                    // returns without waiting. The field above is already updated before the call
                    // is queued.
                    if (this.InvokeRequired == true)
                    {
                        this.BeginInvoke((MethodInvoker)SetRules);
                        return ViewResult.Ok;
                    }
                    SetRules();
                    break;
                default:
                    break;
            }
            return ViewResult.Ok;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Each call builds a fresh item collection for the given view handle and drops the
            // previous one.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            if (_objDtgItems.Register(DataTypeId.UNSIGNED32, "Coordinator_operatingMode",
             false, DTGSVItemType.READONLY) == null)
                DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object Coordinator_operatingMode");

            if (_objDtgItems.Register(DataTypeId.FLOAT, "DUMMY",
             false, DTGSVItemType.READONLY) == null)
                DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object Coordinator_simulationMode");

            return ViewResult.Ok;
        }

        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        #endregion

        #region Private methods

        private void SetRules()
        {
        }
        #endregion
    }
}
