using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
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

        #region FunctionalBlock

        /// <summary>
        /// Sets the header bar up as the parameter views show it: the menu items they don't use
        /// hidden, all three strips, the tool bar menu item checked, and the buttons that switch
        /// the data source.
        /// </summary>
        /// <param name="headerBar">Header bar of the view</param>
        internal static void ParameterizeInitialize(DTGHeaderBar headerBar)
        {
            headerBar.NewToolStripMenuItem.Visible = false;
            headerBar.ImpFileToolStripMenuItem.Visible = false;
            headerBar.ExpFileToolStripMenuItem.Visible = false;
            headerBar.LoadFromDatabaseToolStripMenuItem.Visible = false;
            headerBar.SaveToDatabaseToolStripMenuItem.Visible = false;
            headerBar.UsCrtnStngAllToolStripMenuItem.Visible = false;
            headerBar.UsDftStngToolStripMenuItem.Visible = false;
            headerBar.UsToolStripMenuItem.Visible = false;
            headerBar.ViewSettingToolStripMenuItem.Visible = false;
            headerBar.ToolBarToolStripMenuItem.Checked = true;
            headerBar.VisibleButtonDataBase = true;
            headerBar.VisibleButtonDevice = true;
            ShowHeaderBarParameterize(headerBar);
        }

        /// <summary>
        /// Shows or hides the navigation as its menu item is checked; the button follows.
        /// </summary>
        /// <param name="headerBar">Header bar of the view</param>
        /// <param name="splitContainer">Split container whose first panel is the navigation</param>
        internal static void NavigationToolStripMenuItem(DTGHeaderBar headerBar, SplitContainer splitContainer)
        {
            bool show = headerBar.NavigationToolStripMenuItem.Checked;
            headerBar.CheckNavigationButton = show;
            splitContainer.Panel1Collapsed = !show;
        }

        /// <summary>
        /// Shows or hides the identification as its menu item is checked; the button follows.
        /// </summary>
        /// <param name="headerBar">Header bar of the view</param>
        internal static void IdentficationToolStripMenuItem(DTGHeaderBar headerBar)
        {
            headerBar.CheckIdentificationButton = headerBar.IdentficationToolStripMenuItem.Checked;
            ShowHeaderBarParameterize(headerBar);
        }

        /// <summary>
        /// Shows the strips of the header bar that the tool bar and identification menu items ask for.
        /// </summary>
        /// <param name="headerBar">Header bar of the view</param>
        internal static void ShowHeaderBarParameterize(DTGHeaderBar headerBar)
        {
            bool tool = headerBar.ToolBarToolStripMenuItem.CheckState == CheckState.Checked;
            bool ident = headerBar.IdentficationToolStripMenuItem.CheckState == CheckState.Checked;
            if (tool && ident)
                headerBar.ShowMenuAndIdent = false;
            else if (tool)
                headerBar.ShowMenuAndTool = true;
            else if (!ident)
                headerBar.ShowOnlyMenuBar = true;
            else
                headerBar.ShowMenuAndIdent = true;
        }

        /// <summary>
        /// Launched from the frame's MDI window, the view drops its status bar, menu, help and print.
        /// </summary>
        /// <param name="headerBar">Header bar of the view</param>
        /// <param name="statusBar">Status bar of the view</param>
        internal static void IsLaunchedFromMdi(DTGHeaderBar headerBar, DTGStatusBar statusBar)
        {
            statusBar.Visible = false;
            headerBar.EnableIdentificationButton = false;
            headerBar.ShowOnlyToolBar = true;
            headerBar.CheckNavigationButton = true;
            headerBar.CheckIdentificationButton = false;
            headerBar.NavigationToolStripMenuItem.Checked = false;
            headerBar.HeaderBarMenuStrip.Items.Clear();
            headerBar.HeaderBarToolStripSeparator4.Visible = false;
            headerBar.HeaderBarToolStripHelpButton.Visible = false;
            headerBar.HeaderBarToolStripPrintButton.Visible = false;
        }

        /// <summary>
        /// Enables the buttons that talk to the device only while it is connected.
        /// </summary>
        /// <param name="connected">True while connected</param>
        /// <param name="headerBar">Header bar of the view</param>
        internal static void EnableDisableHeaderButton(bool connected, DTGHeaderBar headerBar)
        {
            headerBar.EnableFromDeviceButton = connected;
            headerBar.EnableToDeviceButton = connected;
            headerBar.EnableButtonDevice = connected;
        }

        /// <summary>
        /// Checks the button of the current data source.
        /// </summary>
        /// <param name="isDevice">True when the device is the data source</param>
        /// <param name="headerBarOut">The header bar, given back</param>
        /// <param name="headerBar">Header bar of the view</param>
        internal static void SetDatasourceButton(bool isDevice, out DTGHeaderBar headerBarOut, DTGHeaderBar headerBar)
        {
            headerBar.CheckDevice = isDevice;
            headerBar.CheckDataBase = !isDevice;
            headerBarOut = headerBar;
        }

        /// <summary>
        /// Makes the database the data source: the instance data set becomes what the view shows.
        /// </summary>
        /// <param name="svItems">Items of the view</param>
        /// <param name="dlg">Dialog service</param>
        /// <param name="headerBar">Header bar of the view</param>
        /// <param name="alwaysView">Always view for the texts</param>
        /// <param name="dataSet">Current data source of the view</param>
        /// <param name="invokeId">Invoke id of the view</param>
        internal static void OnDBClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView, ref double dataSet, string invokeId)
        {
            if (Math.Abs(dataSet - (int)DataSource.Database) < double.Epsilon)
                return;
            SwitchDataSource(svItems, dlg, headerBar, alwaysView, ref dataSet, DataSource.Database);
        }

        /// <summary>
        /// Makes the device the data source: its parameters are read first, and nothing changes when
        /// that fails (e.g. not connected).
        /// </summary>
        /// <param name="svItems">Items of the view</param>
        /// <param name="dlg">Dialog service</param>
        /// <param name="headerBar">Header bar of the view</param>
        /// <param name="alwaysView">Always view for the texts</param>
        /// <param name="dataSet">Current data source of the view</param>
        /// <param name="invokeId">Invoke id of the view</param>
        internal static void OnDvcClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView, ref double dataSet, string invokeId)
        {
            if (Math.Abs(dataSet - (int)DataSource.Device) < double.Epsilon)
                return;
            if (svItems.LoadFromDevice("") != GeneralCodes.Success)
                return;
            SwitchDataSource(svItems, dlg, headerBar, alwaysView, ref dataSet, DataSource.Device);
        }

        /// <summary>
        /// Writes the data source item and checks its button; a refused write is reported.
        /// </summary>
        private static void SwitchDataSource(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView, ref double dataSet, DataSource source)
        {
            if (svItems.PutItemValue("&&private&&CurrentSource", (double)source) == GeneralCodes.Success)
            {
                dataSet = (int)source;
                SetDatasourceButton(source == DataSource.Device, out headerBar, headerBar);
            }
            else
            {
                dlg.DTGErrorMsg(alwaysView.LoadResString("DTM_ERROR"), SeverityLevel.Error, "Failure in changing data-source to " + source);
            }
        }

        /// <summary>
        /// Opens the print view of the DTM once the manager has registered it.
        /// </summary>
        /// <param name="appletItemManager">Applet item manager of the view</param>
        internal static void ParamPrintButtonClick(IAppletItemManager appletItemManager)
        {
            IView printView = new DTMPrintView();
            if (appletItemManager.fncRegisterView(printView) == GeneralCodes.Success)
                printView.Show();
        }

        /// <summary>
        /// Asks the frame to open the About view: invoke id, view name, then the operation, each
        /// through the frame's item (its handle looked up on first use).
        /// </summary>
        /// <param name="appletItemManager">Applet item manager of the view</param>
        /// <param name="dlg">Dialog service</param>
        /// <param name="invokeIdHandle">Handle of the invoke id item</param>
        /// <param name="invokeId">Invoke id of the view</param>
        /// <param name="name">Name of the view, the caption of error messages</param>
        /// <param name="viewNameHandle">Handle of the view name item</param>
        /// <param name="operationHandle">Handle of the operation item</param>
        internal static void AboutToolStripMenuItemParameterize(IAppletItemManager appletItemManager, IDlg dlg, ref int invokeIdHandle, ref string invokeId, string name, ref int viewNameHandle, ref int operationHandle)
        {
            PutFdtItem(appletItemManager, dlg, "&&private_FDT&&FDT_InvokeId", ref invokeIdHandle, invokeId, name);
            PutFdtItem(appletItemManager, dlg, "&&private_FDT&&ActiveX_Viewname", ref viewNameHandle, "DRAVEVIO.DTM500.Library.DTGAbout", name);
            PutFdtItem(appletItemManager, dlg, "&&private_FDT&&FDT_Operation", ref operationHandle, "IFdtActiveX::OpenActiveXControlRequest", name);
        }

        /// <summary>
        /// Writes one of the frame's items; a failure is reported and the next write still runs.
        /// </summary>
        private static void PutFdtItem(IAppletItemManager appletItemManager, IDlg dlg, string itemName, ref int handle, string value, string name)
        {
            if (handle < 0)
                appletItemManager.GetItemHandle(itemName, out handle);
            if (appletItemManager.fncPutStringValue(handle, value) != GeneralCodes.Success)
                dlg.DTGErrorMsg(name, SeverityLevel.FATAL, "Updating AppletItems in ActiveX - " + itemName + " FAILED");
        }

        /// <summary>
        /// Asks the frame to close the view.
        /// </summary>
        /// <param name="svItems">Items of the view</param>
        /// <param name="invokeId">Invoke id of the view</param>
        internal static void ParameterizeCloseGUI(DTGSVItems svItems, string invokeId)
        {
            svItems.CloseActivex(invokeId);
        }

        /// <summary>
        /// Loads the text of the overview page.
        /// </summary>
        /// <param name="paraOverview">Text of the overview</param>
        /// <param name="alwaysView">Always view for the texts</param>
        internal static void LoadResourceStrings(ref string paraOverview, IAlwaysView alwaysView)
        {
            paraOverview = alwaysView.LoadResString("Overview");
        }

        /// <summary>
        /// Asks whether to discard invalid edits; on yes they are discarded and, unless the caller
        /// is Apply, the view closes without a further save prompt.
        /// </summary>
        internal static void SaveInValidDataModified(IDlg dlg, IAlwaysView alwaysView, DTGCtrlItemHandler itemHandler, DTGSVItems svItems, string invokeId, EnumCaller caller, ref bool dontSave)
        {
            if (dlg.DTGMessageBox(alwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                  MessageBoxDefaultButton.Button1, 0, alwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) != DialogResult.Yes)
                return;
            itemHandler.DiscardDataChanges();
            if (caller == EnumCaller.Apply)
                return;
            dontSave = true;
            svItems.CloseActivex(invokeId);
        }

        #endregion

        #region Diagnostics

        /// <summary>
        /// The pages of Parameterize's navigation tree, by page id (the resource id whose text is
        /// the page's Tag); the AGA/GERG pages (fifth and sixth) start disabled until SetRules.
        /// </summary>
        internal static readonly string[] ParameterizePages =
        {
            "Overview", "DeviceSetup", "I/O Settings", "Sensor", "AGA8 / GERG88 compressability factors",
            "AGA & GERG Calculation", "Transmitter", "Display Setting", "Communication"
        };

        /// <summary>
        /// The pages of each view's navigation tree by resource id, in order; "parent>page" puts a
        /// page under an earlier one.
        /// </summary>
        private static readonly Dictionary<string, string[]> TreePages = new Dictionary<string, string[]>
        {
            { "Parameterize", ParameterizePages },
            {
                "Diagnostics", new[]
                {
                    DiagConstants.DIAG_OVERVIEW, DiagConstants.RES_OUTPUTREADINGS, DiagConstants.RES_DIAGVALUES,
                    DiagConstants.RES_DIAGCONTROL, DiagConstants.RES_DIAGHISTORY, DiagConstants.RES_MASKING,
                    DiagConstants.RES_MASKING + ">" + DiagConstants.RES_GROUP_MASKING,
                    DiagConstants.RES_MASKING + ">" + DiagConstants.RES_IND_MASKING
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
                int slash = page.IndexOf('>');
                string id = page.Substring(slash + 1);
                nodes[id] = (slash < 0 ? root : nodes[page.Substring(0, slash)]).Nodes.Add(NewTreeNode(id));
            }
            if (viewName == "Parameterize")
            {
                // The AGA/GERG pages start disabled until the gas operating modes enable them.
                root.Nodes[4].Enabled = false;
                root.Nodes[5].Enabled = false;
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
