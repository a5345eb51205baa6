/*
 * Host code first hands this view an item manager through SetAppletItemManagRef, which builds the
 * item collection and registers the converter-type item. That call must come before NotifyChanged,
 * which reads the same collection. When the converter type changes, NotifyChanged reads the new
 * value and runs SetRules on the UI thread, which picks which meter-size combo and matching label
 * are visible. Show, Hide and Destroy do nothing and return Success.
 */
using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace FSx400DTM
{
    public partial class Sensor : UserControl,DRAVEVIO.DTM500.Library.IView
    {
        #region Private Member Variables
        private FSx400SAV.IAlwaysView _alwaysView;
        private UInt32 _coordinatorConverterType;
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// LCID 1033 is en-US, so parsed item values do not depend on the user's regional settings.
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);
        #endregion

        #region Constructors

        public Sensor()
        {
            InitializeComponent();
        }

        #endregion

        public FSx400SAV.IAlwaysView AlwaysView
        {
            set { _alwaysView = value; }
        }
        public ViewResult Destroy()
        {
            return ViewResult.Success;
        }

        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Any notification with the 16 bit set in lStateInfo is acknowledged without reading
            // the item.
            if ((lStateInfo & 16) > 0) return ViewResult.Success;
            DTGSVItem item = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (item is null || item.ItemName is null)
                return ViewResult.Success;
            switch (item.ItemName)
            {
                case "Coordinator_converterType": 
                    // The value is parsed with the fixed culture; Convert.ToUInt32 throws on
                    // negative or non-numeric values.
                    _coordinatorConverterType = System.Convert.ToUInt32(_objDtgItems.GetItemCurrentValue(
                        "Coordinator_converterType"), ObjCurrentCulture.NumberFormat);
                    // Notifications may arrive off the UI thread. BeginInvoke queues SetRules on
                    // the control's thread without blocking the caller.
                    if (InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(SetRules));
                    }
                    else
                    {
                        SetRules();
                    }
               
                    break;
                default:
                    break;
            }

            return ViewResult.Success;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // Registration failures are only logged, and the method still returns Success.
            if (_objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UInt16, "Coordinator_converterType", false,DTGSVItemType.Measurement) is null)
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object Coordinator_operatingMode");
            if(_objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UInt32, "DUMMY",false, DTGSVItemType.Measurement) is null)
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("FSx400 PA", "Failed to Register SVD Object Coordinator_simulationMode");
            
            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }

        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        #region Private Methods
        /// <summary>
        /// Both combos and both labels sit at the same spot, so at most one of each pair is shown.
        /// A converter type of 0 shows cmbMeterSize2 and dtgLabel8, and 1 shows cmbMeterSize1 and
        /// dtgLabel7. Any other value, such as 2, hides all four.
        /// </summary>
        private void SetRules()
        {
            if(_coordinatorConverterType == 0)
            {
                cmbMeterSize2.Visible = true;
                cmbMeterSize1.Visible = false;
            }
            else if (_coordinatorConverterType == 1)
            {
                cmbMeterSize1.Visible = true;
                cmbMeterSize2.Visible = false;
            }
            else
            {
                cmbMeterSize1.Visible = false;
                cmbMeterSize2.Visible = false;
            }
          
            if (_coordinatorConverterType == 0 )
            {
                dtgLabel8.Visible = true;
                dtgLabel7.Visible = false;
            }
            else if (_coordinatorConverterType == 1)
            {
                dtgLabel7.Visible = true;
                dtgLabel8.Visible = false;
            }
            else
            {
                dtgLabel7.Visible = false;
                dtgLabel8.Visible = false;
            }
        
        }
        #endregion
        #region Event Handlers
        private void txtSensorCalibraionDate1_Load(object sender, EventArgs e)
        {

        }

        private void dtgLabel2_Click(object sender, EventArgs e)
        {

        }
        #endregion

    }
}
