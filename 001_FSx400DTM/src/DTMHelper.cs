using System;
using System.Collections.Generic;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;
using Telerik.WinControls.UI;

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

        #region Diagnostics

        /// <summary>
        /// The pages of each view's navigation tree by resource id, in order; "parent/page" puts a
        /// page under an earlier one.
        /// </summary>
        private static readonly Dictionary<string, string[]> TreePages = new Dictionary<string, string[]>
        {
            {
                "Diagnostics", new[]
                {
                    DiagConstants.DIAG_OVERVIEW, DiagConstants.RES_OUTPUTREADINGS, DiagConstants.RES_DIAGVALUES,
                    DiagConstants.RES_DIAGCONTROL, DiagConstants.RES_DIAGHISTORY, DiagConstants.RES_MASKING,
                    DiagConstants.RES_MASKING + "/" + DiagConstants.RES_GROUP_MASKING,
                    DiagConstants.RES_MASKING + "/" + DiagConstants.RES_IND_MASKING
                }
            }
        };

        /// <summary>
        /// Fills a view's navigation tree: a root named for the view with the view's pages below
        /// it. Each node shows (and is named by) its page's text and holds the page id in its Tag.
        /// </summary>
        internal static void MakeTree(ref RadTreeView tree, string viewName)
        {
            string[] pages;
            tree.Nodes.Clear();
            if (!TreePages.TryGetValue(viewName, out pages))
                return;
            Dictionary<string, RadTreeNode> nodes = new Dictionary<string, RadTreeNode>();
            RadTreeNode root = tree.Nodes.Add(NewTreeNode(viewName));
            foreach (string page in pages)
            {
                int slash = page.IndexOf('/');
                string id = page.Substring(slash + 1);
                nodes[id] = (slash < 0 ? root : nodes[page.Substring(0, slash)]).Nodes.Add(NewTreeNode(id));
            }
        }

        /// <summary>
        /// A tree node of a page id.
        /// </summary>
        private static RadTreeNode NewTreeNode(string id)
        {
            string text = ObjAlwaysView.LoadResString(id);
            return new RadTreeNode(text, 0, 0) { Name = text, Tag = id };
        }

        /// <summary>
        /// Reads an octet string item (its octets as whole numbers separated by blanks) into the
        /// given array, as far as both reach.
        /// </summary>
        internal static void GetItemOctetsValue(string objectName, bool shadow, ref int[] octets)
        {
            string[] texts = Convert.ToString(objSvItems.GetItemCurrentValue(objectName, shadow), CultureInfo.InvariantCulture)
                .Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int index = 0; index < octets.Length && index < texts.Length; index++)
                octets[index] = int.Parse(texts[index], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes an item's value.
        /// </summary>
        internal static GeneralCodes PutObjectValue(string objectName, double value, DataTypeId dataType, bool shadow)
        {
            return objSvItems.PutItemValue(objectName, value);
        }

        #endregion
    }
}
