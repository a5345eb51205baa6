using System;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;

namespace FSx400DTM
{
    /// <summary>
    /// Helpers shared by the DTM's views: the state they share, error handling and closing, and
    /// the values of the items.
    /// </summary>
    internal static class DTMHelper
    {
        #region Shared state

        /// <summary>
        /// The always view of the DTM, set by the view that opens.
        /// </summary>
        internal static IAlwaysView ObjAlwaysView { get; set; }

        /// <summary>
        /// The items of the view that opened last; its pages read through them.
        /// </summary>
        internal static DTGSVItems objSvItems { get; set; }

        /// <summary>
        /// The dialog service of the open view.
        /// </summary>
        internal static IDlg ObjDlg { get; set; }

        /// <summary>
        /// The applet item manager of the open view.
        /// </summary>
        internal static IAppletItemManager AppletItemManager { get; set; }

        #endregion

        #region Item values

        /// <summary>
        /// The value of an item as a whole number; -1 when it can't be read.
        /// </summary>
        internal static int GetUIntObjectValue(string objectName, bool shadow = false)
        {
            return VT5Helper.GetUIntObjectValue(objectName, shadow);
        }

        /// <summary>
        /// The value of an item as a whole number; -1 when it can't be read.
        /// </summary>
        internal static int GetIntObjectValue(string objectName, bool shadow = false)
        {
            return VT5Helper.GetUIntObjectValue(objectName, shadow);
        }

        /// <summary>
        /// The value of an item as a float; -1 when it can't be read.
        /// </summary>
        internal static float GetFloatObjectValue(string objectName, bool shadow = false)
        {
            return VT5Helper.GetFloatObjectValue(objectName, shadow);
        }

        /// <summary>
        /// The value of an item as text; empty when it can't be read.
        /// </summary>
        internal static string GetStringObjectValue(string objectName, bool shadow = false)
        {
            string value = string.Empty;
            int hItem;
            IAppletItemManager manager = VT5Helper.AlwaysView == null ? null : VT5Helper.AlwaysView.GetIAppletItemManager;
            if (manager != null && manager.GetItemHandle(objectName, out hItem) == GeneralCodes.SUCCESS)
                manager.fncGetAsString(hItem, ref value, shadow);
            return value;
        }

        /// <summary>
        /// Writes a float item.
        /// </summary>
        internal static void UpdateFloatSVDObject(string objectName, float value)
        {
            VT5Helper.UpdateFloatSVDObject(objectName, value);
        }

        #endregion

        #region Error handling

        /// <summary>
        /// Reports a fatal error of a view, logs it and asks the frame to close the view.
        /// </summary>
        /// <param name="svItems">Items of the view</param>
        /// <param name="ex">The exception that stopped the view</param>
        /// <param name="dlg">Dialog service</param>
        /// <param name="alwaysView">Always view for the texts</param>
        /// <param name="invokeId">Invoke id of the view</param>
        /// <param name="messageId">Resource id of the message; the fatal error text when null</param>
        internal static void CloseOnError(DTGSVItems svItems, Exception ex, IDlg dlg, IAlwaysView alwaysView, string invokeId, string messageId = null)
        {
            DebugTrace.LogError("DTMHelper", "Exception:" + ex.Message + ex.StackTrace);
            if (dlg != null && alwaysView != null)
                dlg.DTGErrorMsg(alwaysView.LoadResString("DTM_ERROR"), SeverityLevel.ERROR, alwaysView.LoadResString(messageId ?? "DTM_FATAL_ERROR"));
            if (svItems != null)
                svItems.CloseActivex(invokeId);
        }

        #endregion

        #region Extras

        /// <summary>
        /// Closes a view: asks the frame to close the ActiveX of the invoke id.
        /// </summary>
        /// <param name="svItems">Items of the view</param>
        /// <param name="invokeId">Invoke id of the view</param>
        internal static void ParameterizeCloseGUI(DTGSVItems svItems, string invokeId)
        {
            svItems.CloseActivex(invokeId);
        }

        #endregion
    }
}
