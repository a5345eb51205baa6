/*
 * A user control that acts as the view for the masking page. The host hands it an applet item
 * manager through SetAppletItemManagRef, which builds the item collection and registers two items.
 * Change notices then arrive through NotifyChanged, which reads that collection, so
 * SetAppletItemManagRef must run first. Show, Hide and Destroy do nothing but report success.
 */
using System;
using System.Windows.Forms;

namespace FSx400DTM
{
    public partial class GroupMasking : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
    {
        private uint _coordinatorOperatingMode;

        private DRAVEVIO.DTM500.Library.DTGSVItems _objDtgItems;

        /// <summary>
        /// Fixed culture made from locale id 1033, independent of the thread's current culture.
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);

        public GroupMasking()
        {
            InitializeComponent();
        }

        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }

        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }

        public DRAVEVIO.DTM500.Library.ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo,
                                                           int lUserlong)
        {
            // Bit 0x10 marks an attribute change rather than a value change. For example,
            // lStateInfo 0x11 masks to 0x10 and returns at once.
            if ((lStateInfo & 0x10) > 0) // identifies value change from attribute change
            {
                return DRAVEVIO.DTM500.Library.ViewResult.Success;
            }

            // Throws NullReferenceException if SetAppletItemManagRef has not yet set _objDtgItems.
            DRAVEVIO.DTM500.Library.DTGSVItem dtgSvItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            if ((dtgSvItem == null) || (dtgSvItem.ItemName == null))
            {
                return DRAVEVIO.DTM500.Library.ViewResult.Success;
            }

            // Known items fall through to the same result, so every path reports success.
            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }

        public DRAVEVIO.DTM500.Library.ViewResult SetAppletItemManagRef(int lViewHandle,
                                                                   DRAVEVIO.DTM500.Library.IAppletItemManager
                                                                       clsAppletItemManager)
        {
            // Each call replaces any earlier collection with one bound to this view handle.
            _objDtgItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);

            // A null result from Register is only logged, and the method still returns success.
            if (_objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DeUnsignedInt32, "Coordinator_operatingMode", false,
                                      DRAVEVIO.DTM500.Library.DTGSVItemType.Measured) == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("FSx400 PA",
                                                       "Failed to Register SVD Object Coordinator_operatingMode");
            }

            if (_objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DeBool, "DUMMY", false,
                                      DRAVEVIO.DTM500.Library.DTGSVItemType.Measured) == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("FSx400 PA",
                                                       "Failed to Register SVD Object Coordinator_simulationMode");
            }

            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }

        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }
    }
}
