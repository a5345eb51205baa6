/*
 * Drives the Parameterize view through a fresh frame host per test: tree and link navigation
 * between pages, reading and writing damping times, OK, Cancel and close with changed data,
 * switching the data source, the DeviceSetup layout, display-mode enabling, the print report,
 * header toggles, lock and user levels, and opening offline. Dispose first closes any views the
 * test opened from the host, then queues No for a possible save prompt and closes the host.
 * Reflection reaches members that are not public: Control.OnMouseUp for tree clicks, and the
 * view's "dt" field and ExportDatatableToHtml method for the report.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FdtFrame;
using Telerik.WinControls.UI;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>
    /// The Parameterize view and its pages, opened by the frame as an FDT frame opens it.
    /// </summary>
    public class ParameterizeTests : IDisposable
    {
        /// <summary>
        /// Host opened in the constructor; Find, Header and the click helpers all search its view.
        /// </summary>
        private readonly FrameHost _host;

        public ParameterizeTests()
        {
            _host = Ui.Open("Parameterize");
        }

        public void Dispose()
        {
            // Views opened from this host, such as About, are closed before the host itself.
            foreach (Form view in _host.OpenedViews)
                view.Close();
            Dlg.Answers.Enqueue(DialogResult.No);
            Ui.Close(_host);
        }

        private AppletItemManager Manager
        {
            get { return _host.Dtm.Manager; }
        }

        private T Find<T>(string name) where T : Control
        {
            // Looks the control up by name under the host's view.
            return Ui.Find<T>(_host.View, name);
        }

        private DTGHeaderBar Header
        {
            get { return Find<DTGHeaderBar>("dtgHeaderBar1"); }
        }

        /// <summary>Clicks a button of the header's tool bar.</summary>
        private void ClickTool(string text)
        {
            // A MenuStrip also derives from ToolStrip, so it is excluded to leave the one tool
            // bar. Single throws if the text matches no item or several items.
            Header.Controls.OfType<ToolStrip>().Single(s => !(s is MenuStrip)).Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
            Ui.Pump();
        }

        /// <summary>Releases the mouse over a node of the navigation tree.</summary>
        private void ClickNode(string text)
        {
            // Only children of the root node are searched, so nested pages cannot be reached this
            // way. Single throws if a name is missing or occurs twice.
            RadTreeView tree = Find<RadTreeView>("radTreeView1");
            RadTreeNode node = tree.Nodes[0].Nodes.Single(n => n.Text == text);
            // The click point lies 4 px inside the node's left edge, at its vertical middle. For
            // example, bounds X=20, Y=40, Height=18 give the point (24, 49).
            MouseEventArgs up = new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 4, node.Bounds.Y + node.Bounds.Height / 2, 0);
            // OnMouseUp is protected on Control, so it is invoked through reflection on the tree.
            // This raises the view's mouse-up handling without a real mouse.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { up });
            Ui.Pump();
        }

        private void Edit(string name, string text)
        {
            // Only sets the text; nothing is checked or stored until Apply, OK or a close.
            Find<DTGLabelTextUnit>(name).Text = text;
        }

        [Fact]
        public void Open_shows_the_tree_and_overview_and_picks_show_pages()
        {
            Assert.True(_host.Initialized);
            RadTreeNode root = Find<RadTreeView>("radTreeView1").Nodes[0];
            Assert.Equal("Parameterize", root.Text);
            // The root is expected to hold nine pages, and the overview page is shown before any
            // node is clicked.
            Assert.Equal(9, root.Nodes.Count);
            Assert.True(Find<Control>("overview1").Visible);

            ClickNode("Sensor");
            Assert.True(Find<Control>("ctrSensor1").Visible);
            Assert.False(Find<Control>("overview1").Visible);

            // A link on the overview switches pages as the tree does and hides the page shown
            // before.
            Ui.ClickLink(_host.View, "Display Setting");
            Assert.True(Find<Control>("displaySetting1").Visible);
            Assert.False(Find<Control>("ctrSensor1").Visible);
        }

        [Fact]
        public void From_Device_reads_and_To_Device_writes()
        {
            // The device gets its own value first so that From device has something distinct to
            // read. The text is parsed with the invariant culture so the machine's decimal
            // separator does not matter.
            Manager.Device.Write("SVMeasurement_QvDampingTime", 7.5f);
            ClickTool("From device");
            Assert.Equal(7.5f, float.Parse(Find<DTGLabelTextUnit>("txtDampingQv").Text, CultureInfo.InvariantCulture));

            // With Device as the source, Apply writes the edit straight into the device.
            ClickTool("Device");
            Edit("txtDampingQv", "3");
            Ui.Click(_host.View, "Apply");
            Assert.Equal(3f, Manager.Device.Read("SVMeasurement_QvDampingTime"));

            // A value set only in the manager reaches the device through the To device download.
            Manager.SetValue("MVMeasurement_QmDampingTime", 4.5f);
            ClickTool("To device");
            Assert.Contains("Parameterize_Download:Finished", Manager.SequenceLog);
            Assert.Equal(4.5f, Manager.Device.Read("MVMeasurement_QmDampingTime"));
        }

        [Fact]
        public void OK_writes_the_edits_and_closes()
        {
            // The source is set to Device before editing so that OK writes to the device.
            ClickTool("Device");
            Edit("txtDampingQm", "6");

            Ui.Click(_host.View, "OK");

            Assert.Equal(6f, Manager.Device.Read("MVMeasurement_QmDampingTime"));
            // Either outcome of the close is accepted, because the window may be disposed or only
            // hidden.
            Assert.True(_host.Window.IsDisposed || !_host.Window.Visible);
        }

        [Fact]
        public void OK_with_invalid_data_kept_on_No_leaves_the_view_open_with_the_entry()
        {
            ClickTool("Device");
            // "abc" is not a number. The queued No answers the dialog that OK raises, so the view
            // stays open with the entry. The last line puts a valid value back so Dispose can
            // close the view.
            Edit("txtDampingQm", "abc");
            Dlg.Answers.Enqueue(DialogResult.No);

            Ui.Click(_host.View, "OK");

            Assert.True(_host.Window.Visible);
            Assert.Equal("abc", Find<DTGLabelTextUnit>("txtDampingQm").Text);
            Edit("txtDampingQm", "1");
        }

        [Fact]
        public void Closing_with_changed_data_asks_and_saves_on_yes_while_Cancel_discards()
        {
            Edit("txtDampingQm", "8");
            // Yes saves the edit into the manager, but the device is expected to keep its old
            // value.
            Dlg.Answers.Enqueue(DialogResult.Yes);

            _host.Window.Close();

            Assert.Contains("The data has changed. Save the changes?", Dlg.Shown);
            Assert.Equal(8f, Manager.GetValue("MVMeasurement_QmDampingTime"));
            Assert.NotEqual(8f, Manager.Device.Read("MVMeasurement_QmDampingTime"));

            FrameHost other = FrameHost.Open("Parameterize", true);
            Ui.Pump();
            Ui.Find<DTGLabelTextUnit>(other.View, "txtDampingQm").Text = "9";
            // Shown is cleared so that the Empty check covers only Cancel. Cancel is expected to
            // ask nothing and to drop the edit.
            Dlg.Shown.Clear();
            Ui.Click(other.View, "Cancel");
            Assert.Empty(Dlg.Shown);
            Assert.NotEqual(9f, other.Dtm.Manager.GetValue("MVMeasurement_QmDampingTime"));
            Assert.True(other.Window.IsDisposed || !other.Window.Visible);
        }

        [Fact]
        public void Data_source_switch_moves_the_buttons_the_source_item_and_the_caption()
        {
            ClickTool("Device");
            Assert.Equal(2u, Manager.GetValue("&&private&&CurrentSource"));
            Assert.True(Header.CheckDevice);
            Assert.EndsWith("Online", Find<Label>("lblCaption").Text);

            // Setting the source item in the manager directly, without a button, is expected to
            // move the header check and the caption to Offline.
            Manager.SetValue("&&private&&CurrentSource", 1u);
            Ui.Pump();
            Assert.True(Header.CheckDataBase);
            Assert.False(Header.CheckDevice);
            Assert.EndsWith("Offline", Find<Label>("lblCaption").Text);
        }

        [Fact]
        public void DeviceSetup_lays_out_the_chosen_medium_at_once_and_runs_the_auto_zero()
        {
            ClickNode("DeviceSetup");
            Control page = Find<Control>("ctrDeviceSetup1");
            TableLayoutPanel table = Ui.Find<TableLayoutPanel>(page, "tableLayoutPanel1");
            DTGLblCmbUnit medium = Ui.Find<DTGLblCmbUnit>(page, "cmbMediumType");

            // Each index is checked right after a pump, with no Apply. The checks are by control
            // key in the table, so rows for one medium must be absent from the table's controls,
            // not just hidden.
            medium.SelectedIndex = 1;
            Ui.Pump();
            Assert.True(table.Controls.ContainsKey("cmbGasDensitySelec"));
            Assert.False(table.Controls.ContainsKey("cmbLiquidMassCorr"));
            medium.SelectedIndex = 2;
            Ui.Pump();
            Assert.True(table.Controls.ContainsKey("cmbWaterSteamType"));

            // Auto Zero is expected to run the StartUserAdjust sequence and show the completion
            // message.
            Ui.Click(_host.View, "Auto Zero");
            Assert.Contains("StartUserAdjust:Finished", Manager.SequenceLog);
            Assert.Contains("System Zero Adjust completed without errors", Dlg.Shown);
        }

        [Fact]
        public void Display_mode_enables_the_selectors_it_names()
        {
            // Mode value 1 is expected to enable only the bar-graph selector, and value 9 only the
            // two line selectors.
            Manager.SetValue("Hmi_displayMode_1", 1u);
            Ui.Pump();
            Assert.True(Find<Control>("cmbBarGraph1").Enabled);
            Assert.False(Find<Control>("cmbFirstLine1").Enabled);
            Assert.False(Find<Control>("cmbSencondLine1").Enabled);

            Manager.SetValue("Hmi_displayMode_1", 9u);
            Ui.Pump();
            Assert.False(Find<Control>("cmbBarGraph1").Enabled);
            Assert.True(Find<Control>("cmbFirstLine1").Enabled);
            Assert.True(Find<Control>("cmbSencondLine1").Enabled);
        }

        [Fact]
        public void Print_builds_the_report_with_each_page_once_and_its_html()
        {
            Manager.SetValue("MVMeasurement_QmDampingTime", 4.5f);
            // The report is read from the view's private "dt" table. Column 0 holds the section,
            // column 1 the label and column 2 the formatted value; for example, 4.5 is expected as
            // "4.5sec". Each named section must appear once, so no page is added twice.
            Ui.ClickLink(_host.View, "Print");

            FieldInfo field = _host.View.GetType().GetField("dt", BindingFlags.Instance | BindingFlags.NonPublic);
            DataTable report = (DataTable)field.GetValue(_host.View);
            string[] sections = report.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
            Assert.Single(sections, s => s == "Device setup");
            Assert.Equal("4.5sec", report.Rows.Cast<DataRow>().Single(r => Convert.ToString(r[1]) == "Damping Qm")[2]);
            Assert.Single(sections, s => s == "Display Setting");
            Assert.Single(sections, s => s == "I/O Settings");
            Assert.Contains("System Zero", sections);
            string html = (string)_host.View.GetType().GetMethod("ExportDatatableToHtml", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(_host.View, new object[] { report });
            Assert.Contains("<td >Damping Qm</td>", html);
        }

        [Fact]
        public void Help_About_and_the_header_toggles_work()
        {
            // The help request is expected as file|1033. The one About view is closed by Dispose.
            ClickTool("Help");
            Assert.Equal("FSx400DTM.chm|1033", DlgHelp.LastRequest);
            Header.AboutToolStripMenuItem.PerformClick();
            Ui.Pump();
            Assert.Single(_host.OpenedViews);

            // Each menu item is checked right after its click, with no pump, for its effect on the
            // layout or header state.
            Header.NavigationToolStripMenuItem.PerformClick();
            Assert.True(Find<SplitContainer>("splitContainer1").Panel1Collapsed);
            Header.IdentficationToolStripMenuItem.PerformClick();
            Assert.True(Header.ShowMenuAndTool);
            Header.ToolBarToolStripMenuItem.PerformClick();
            Assert.True(Header.ShowOnlyMenuBar);
        }

        [Fact]
        public void Lock_and_user_level_leave_only_Close_and_unlocking_online_gives_the_device_buttons_back()
        {
            DTGButtonControl buttons = Find<DTGButtonControl>("dtgButtonControl1");
            // With the lock set, only button 4 of the button control is expected to remain, and To
            // device is off.
            Manager.SetValue("&&private_Fdt&&Locked", 1u);
            Ui.Pump();
            Assert.False(buttons.ShowButton1);
            Assert.True(buttons.ShowButton4);
            Assert.False(Header.EnableToDeviceButton);

            Manager.SetValue("&&private_Fdt&&Locked", 0u);
            // With the lock cleared and OPERATOR level, button 3 and Print are expected to be off.
            // EXPERT level then expects all device buttons and Print on and button 4 off.
            Manager.SetValue("&&private&&UserLevel", (uint)SV4USER.OPERATOR);
            Ui.Pump();
            Assert.False(buttons.ShowButton3);
            Assert.False(Header.HeaderBarToolStripPrintButton.Enabled);

            Manager.SetValue("&&private&&UserLevel", (uint)SV4USER.EXPERT);
            Ui.Pump();
            Assert.True(buttons.ShowButton1);
            Assert.False(buttons.ShowButton4);
            Assert.True(Header.EnableToDeviceButton);
            Assert.True(Header.EnableFromDeviceButton);
            Assert.True(Header.HeaderBarToolStripPrintButton.Enabled);
        }

        [Fact]
        public void Opened_offline_the_device_buttons_are_disabled()
        {
            // Opened with false, the host starts offline and both device buttons must be disabled.
            // This host is closed here, with a queued No, because Dispose closes only the first
            // host.
            FrameHost offline = FrameHost.Open("Parameterize", false);
            Ui.Pump();
            DTGHeaderBar header = Ui.Find<DTGHeaderBar>(offline.View, "dtgHeaderBar1");
            Assert.False(header.EnableButtonDevice);
            Assert.False(header.EnableToDeviceButton);
            Dlg.Answers.Enqueue(DialogResult.No);
            Ui.Close(offline);
        }
    }
}
