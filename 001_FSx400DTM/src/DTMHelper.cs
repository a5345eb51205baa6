using System;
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

        #region Parameterize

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
        /// Fills a view's navigation tree: a root named after the view with one node per page.
        /// </summary>
        /// <param name="tree">The tree to fill</param>
        /// <param name="viewName">The view the tree belongs to</param>
        internal static void MakeTree(ref RadTreeView tree, string viewName)
        {
            tree.Nodes.Clear();
            if (viewName != "Parameterize")
                return;
            RadTreeNode root = tree.Nodes.Add(new RadTreeNode(viewName, 0, 0));
            foreach (string page in ParameterizePages)
                root.Nodes.Add(new RadTreeNode(ObjAlwaysView.LoadResString(page), 0, 0) { Tag = page });
            root.Nodes[4].Enabled = false;
            root.Nodes[5].Enabled = false;
        }

        /// <summary>
        /// Hides the menu items the parameter views do not use.
        /// </summary>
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
        }

        /// <summary>
        /// Shows the parts of the header bar that the tool bar and identification menu items ask for.
        /// </summary>
        internal static void ShowHeaderBarParameterize(DTGHeaderBar headerBar)
        {
            bool toolBar = headerBar.ToolBarToolStripMenuItem.CheckState == CheckState.Checked;
            bool identification = headerBar.IdentficationToolStripMenuItem.CheckState == CheckState.Checked;
            if (toolBar && identification)
                headerBar.ShowMenuAndIdent = false;
            else if (toolBar)
                headerBar.ShowMenuAndTool = true;
            else if (!identification)
                headerBar.ShowOnlyMenuBar = true;
            else
                headerBar.ShowMenuAndIdent = true;
        }

        /// <summary>
        /// The identification menu item: the identification button follows it, then the header bar.
        /// </summary>
        internal static void IdentficationToolStripMenuItem(DTGHeaderBar headerBar)
        {
            headerBar.CheckIdentificationButton = headerBar.IdentficationToolStripMenuItem.Checked;
            ShowHeaderBarParameterize(headerBar);
        }

        /// <summary>
        /// The navigation menu item: the navigation button and the tree panel follow it.
        /// </summary>
        internal static void NavigationToolStripMenuItem(DTGHeaderBar headerBar, SplitContainer splitContainer)
        {
            bool show = headerBar.NavigationToolStripMenuItem.Checked;
            headerBar.CheckNavigationButton = show;
            splitContainer.Panel1Collapsed = !show;
        }

        /// <summary>
        /// Shows a view launched from the MDI frame with the tool bar only and no status bar.
        /// </summary>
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
        /// Enables the device transfer and data-source buttons only while the device is connected.
        /// </summary>
        internal static void EnableDisableHeaderButton(bool connected, DTGHeaderBar headerBar)
        {
            headerBar.EnableFromDeviceButton = connected;
            headerBar.EnableToDeviceButton = connected;
            headerBar.EnableButtonDevice = connected;
        }

        /// <summary>
        /// Checks the data-source button of the current source (device or data base).
        /// </summary>
        internal static void SetDatasourceButton(bool isDevice, out DTGHeaderBar headerBarOut, DTGHeaderBar headerBar)
        {
            headerBarOut = headerBar;
            headerBar.CheckDevice = isDevice;
            headerBar.CheckDataBase = !isDevice;
        }

        /// <summary>
        /// Switches the data source to the data base (1); nothing when it is the data base already.
        /// </summary>
        internal static void OnDBClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView, ref double dataSet, string invokeId)
        {
            SwitchDataSource(svItems, dlg, headerBar, ref dataSet, 1);
        }

        /// <summary>
        /// Loads the device's values and switches the data source to the device (2); nothing when
        /// it is the device already or the load fails.
        /// </summary>
        internal static void OnDvcClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView, ref double dataSet, string invokeId)
        {
            if (Math.Abs(dataSet - 2) < double.Epsilon || svItems.LoadFromDevice("") != GeneralCodes.SUCCESS)
                return;
            SwitchDataSource(svItems, dlg, headerBar, ref dataSet, 2);
        }

        /// <summary>
        /// Writes the data source item and checks its button; a failed write is reported.
        /// </summary>
        private static void SwitchDataSource(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, ref double dataSet, double source)
        {
            if (Math.Abs(dataSet - source) < double.Epsilon)
                return;
            if (svItems.PutItemValue("&&private&&CurrentSource", source) != GeneralCodes.SUCCESS)
            {
                dlg.DTGErrorMsg("Parameterize", SeverityLevel.ERROR3, "Failure in changing data-source");
                return;
            }
            dataSet = source;
            SetDatasourceButton(source == 2, out headerBar, headerBar);
        }

        /// <summary>
        /// Opens the framework's print view of the device parameters.
        /// </summary>
        internal static void ParamPrintButtonClick(IAppletItemManager appletItemManager)
        {
            IView printView = new DTMPrintView();
            if (appletItemManager.fncRegisterView(printView) == GeneralCodes.SUCCESS)
                printView.Show();
        }

        /// <summary>
        /// Asks the frame to close the view of an invoke id.
        /// </summary>
        internal static void ParameterizeCloseGUI(DTGSVItems svItems, string invokeId)
        {
            if (svItems != null)
                svItems.CloseActivex(invokeId);
        }

        /// <summary>
        /// Asks the frame to open the About view for a view.
        /// </summary>
        internal static void AboutToolStripMenuItemParameterize(IAppletItemManager appletItemManager, IDlg dlg, ref int invokeIdHdl, ref string invokeId, string name, ref int viewNameHdl, ref int operationHdl)
        {
            appletItemManager.GetItemHandle("&&private_FDT&&FDT_InvokeId", out invokeIdHdl);
            appletItemManager.GetItemHandle("&&private_FDT&&ActiveX_Viewname", out viewNameHdl);
            appletItemManager.GetItemHandle("&&private_FDT&&FDT_Operation", out operationHdl);
            if (appletItemManager.fncPutStringValue(invokeIdHdl, invokeId) != GeneralCodes.SUCCESS
                || appletItemManager.fncPutStringValue(viewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout") != GeneralCodes.SUCCESS
                || appletItemManager.fncPutStringValue(operationHdl, "IFdtActiveX::OpenActiveXControlRequest") != GeneralCodes.SUCCESS)
                dlg.DTGErrorMsg(name, SeverityLevel.FATAL, "Updating AppletItems in ActiveX for About FAILED");
        }

        /// <summary>
        /// Loads the overview's caption.
        /// </summary>
        internal static void LoadResourceStrings(ref string overview, IAlwaysView alwaysView)
        {
            overview = alwaysView.LoadResString("Overview");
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
    }
}
