using System;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;

namespace FSx400DTM
{
    /// <summary>
    /// Helpers shared by the DTM's views: error handling, closing, and the values of the items.
    /// </summary>
    internal static class DTMHelper
    {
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
    }
}
