/*
 * Tests a Diagnostics view as hosted by a frame. xUnit builds a new instance for each test, so
 * every test gets its own view: the constructor opens it with Ui.Open, waits for the DiagUpload
 * sequence to log "Finished", and Dispose closes it. The helpers drive the UI with no user
 * present. WaitFor pumps messages while it polls, Pick fires the tree's non-public mouse-up
 * handler at a node, and Column reads one column of a ListView. Each test then checks which page
 * is visible, what the lists hold, and the values read back from the device or the manager's
 * sequence log.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FdtFrame;
using Telerik.WinControls.UI;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>
    /// The Diagnostics view and its pages, opened by the frame as an FDT frame opens it.
    /// </summary>
    public class DiagnosticsTests : IDisposable
    {
        /// <summary>
        /// Owned by this test instance; it is opened in the constructor and closed only in Dispose.
        /// </summary>
        private readonly FrameHost _host;

        public DiagnosticsTests()
        {
            _host = Ui.Open("Diagnostics");
            // Tests start only after the upload has logged completion, so the pages already hold
            // device values. If the log line never appears, WaitFor gives up without failing, and
            // a later assert reports the problem instead.
            WaitFor(() => _host.Dtm.Manager.SequenceLog.Contains("DiagUpload:Finished"));
        }

        public void Dispose()
        {
            Ui.Close(_host);
        }

        /// <summary>
        /// Tests use this to read back what the view wrote and to preset device data such as
        /// AlarmHistory.
        /// </summary>
        private Device Device
        {
            get { return _host.Dtm.Manager.Device; }
        }

        private T Find<T>(string name) where T : Control
        {
            // The search is limited to this host's view, so controls of other open forms are not
            // matched.
            return Ui.Find<T>(_host.View, name);
        }

        /// <summary>Runs the window's messages until the condition holds (the upload runs on its own thread).</summary>
        private static void WaitFor(Func<bool> condition)
        {
            // Polls at most 250 times with a 20 ms sleep each, about 5 seconds. It exits as soon
            // as the condition holds and never throws on timeout.
            for (int i = 0; i < 250 && !condition(); i++)
            {
                Ui.Pump();
                Thread.Sleep(20);
            }
            // One more pump handles any messages posted after the condition became true.
            Ui.Pump();
        }

        /// <summary>Clicks the node of a text in the navigation tree.</summary>
        private void Pick(string text)
        {
            RadTreeView tree = Find<RadTreeView>("diagnosisTree");
            // The node is found through all levels of the tree. Single throws if no node matches
            // or if two do, so node texts must be unique.
            Rectangle bounds = ((TreeView)tree).Nodes.Find(text, true).Single().Bounds;
            // The handler is protected, so it is called through reflection with a left-button
            // event at a point 2 pixels in from the node's left edge, halfway down. For bounds
            // (10, 40, 80, 20), the point is (12, 50).
            typeof(RadTreeView).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 2, bounds.Y + bounds.Height / 2, 0) });
            // Without this pump, the page switch that the click triggers would not yet be
            // processed when the caller asserts.
            Ui.Pump();
        }

        private IEnumerable<string> Column(string listName, int column)
        {
            // Column 0 is the item text itself. A row with fewer sub-items than the index makes
            // this throw when enumerated.
            return Find<ListView>(listName).Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text);
        }

        [Fact]
        public void Open_runs_DiagUpload_and_the_overview_shows_the_current_diagnosis()
        {
            Assert.True(_host.Initialized);
            RadTreeNode root = Find<RadTreeView>("diagnosisTree").Nodes[0];
            // Order matters here: the root's child at index 5 is Masking, whose two children are
            // checked next.
            Assert.Equal(new[] { "Overview", "Output Readings", "Diagnosis Values", "Diagnosis Control", "Diagnosis History", "Masking" }, root.Nodes.Select(n => n.Text));
            Assert.Equal(new[] { "Group Masking", "Individual Masking" }, root.Nodes[5].Nodes.Select(n => n.Text));
            Assert.True(Find<Control>("diagnosisOverview1").Visible);
            Assert.Equal(new[] { "Flow rate above maximum", "Maintenance due" }, Column("lstCurrentDiagnosis", 0));
        }

        [Fact]
        public void Picking_each_node_shows_its_page_with_its_values()
        {
            // The two arrays are parallel, so picking nodes[i] must show pages[i]. Overview comes
            // last, so the loop ends back on the page the view opened with.
            string[] pages = { "output_Readings1", "diagnosisValues1", "diagnosisControl1", "diagnosisHistory1", "ctrGroupMasking1", "diagnosisMasking1", "diagnosisOverview1" };
            string[] nodes = { "Output Readings", "Diagnosis Values", "Diagnosis Control", "Diagnosis History", "Group Masking", "Individual Masking", "Overview" };
            for (int i = 0; i < nodes.Length; i++)
            {
                Pick(nodes[i]);
                // Exactly one of the seven pages is visible, and it is the expected one.
                Assert.Equal(new[] { pages[i] }, pages.Where(p => Find<Control>(p).Visible));
                Assert.Equal("Diagnosis / " + nodes[i], Find<Label>("lblWindowName").Text);
            }
            // These values were filled in by the upload in the constructor, not by any action in
            // this test.
            Assert.Equal("12.5", Find<DTGLabelTextUnit>("txtCurrentOutput").Text);
            Assert.Equal("125000", Ui.Find<DTGLabelTextUnit>(Find<Control>("diagnosisValues1"), "txtReynolds_Number").Text);
        }

        [Fact]
        public void Opened_offline_the_view_is_disabled()
        {
            // A second host opened with false rather than through the constructor. It must be
            // closed here because Dispose only closes _host.
            FrameHost offline = FrameHost.Open("Diagnostics", false);
            Ui.Pump();
            Assert.False(offline.View.Enabled);
            Ui.Close(offline);
        }

        [Fact]
        public void Self_diagnosis_runs_and_its_result_shows()
        {
            List<string> shown = new List<string>();
            // The timer runs on the UI thread every 200 ms. It closes any form whose type name
            // contains "MessageBox" and first collects that form's private string fields, so the
            // text shown during the click can be asserted.
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                closer.Tick += (sender, e) =>
                {
                    // ToArray takes a copy, because closing a form changes Application.OpenForms
                    // while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray())
                    {
                        shown.AddRange(box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(box)).OfType<string>());
                        box.Close();
                    }
                };
                closer.Start();
                Pick("Diagnosis Control");
                Ui.Click(_host.View, "Sensor Self Check");
            }

            Assert.Contains("SELF_DIAGNOSIS_CHECK:Finished", _host.Dtm.Manager.SequenceLog);
            // Exactly one collected string must equal this message.
            Assert.Single(shown, "Sensor Self Check action done successfully");
            Assert.True(Ui.Find<Button>(_host.View, "btnSensorSelfCheck").Enabled);
        }

        [Fact]
        public void OK_with_invalid_data_kept_on_No_leaves_the_view_open()
        {
            Pick("Diagnosis Control");
            DTGLabelTextUnit cycle = Find<DTGLabelTextUnit>("txtMaintenance_Cycle");
            string before = cycle.Text;
            cycle.Text = "abc";
            // The queued No is the answer given to the prompt that OK raises about invalid data.
            // The view must then stay open with the bad text kept.
            Dlg.Answers.Enqueue(DialogResult.No);

            Ui.Click(_host.View, "OK");

            Assert.True(_host.Window.Visible);
            Assert.Equal("abc", cycle.Text);
            // Puts back the uploaded value.
            cycle.Text = before;
        }

        [Fact]
        public void Reading_the_alarm_history_fills_the_list()
        {
            Pick("Diagnosis History");
            Ui.Click(_host.View, "Read History");

            Assert.Contains("Read_AlarmHistory:Finished", _host.Dtm.Manager.SequenceLog);
            Assert.Equal(new[] { "Flow rate above maximum", "Signal to noise ratio failure", "Front end board communication error" }, Column("printableListView1", 1));

            // Other history data is written to the device. After a second read, the list is still
            // expected to hold the same three entries.
            Device.Write("AlarmHistory", "5 4 0 0 0 128");
            Ui.Click(_host.View, "Read History");
            Assert.Equal(new[] { "Flow rate above maximum", "Signal to noise ratio failure", "Front end board communication error" }, Column("printableListView1", 1));
        }

        [Fact]
        public void Masks_show_as_the_device_holds_them_and_written_masks_reach_it()
        {
            Pick("Group Masking");
            // Index 1 selected and applied must reach the device as 1.
            Find<DTGLblCmbUnit>("cmbMaintainanceRequired1").SelectedIndex = 1;
            Ui.Click(_host.View, "Apply");
            Assert.Equal(1u, Device.Read("Mapper_diagMaintainMask"));

            Pick("Individual Masking");
            // Alarms are the grandchildren of the root node (root, then groups, then alarms),
            // flattened into one array.
            TreeNode[] alarms = ((TreeView)Find<RadTreeView>("radTreeViewConfig")).Nodes[0].Nodes.Cast<TreeNode>().SelectMany(c => c.Nodes.Cast<TreeNode>()).ToArray();
            Assert.Equal(new[] { "Flow below low flow cut-off", "Reynolds number below limit" }, alarms.Where(n => n.Checked).Select(n => n.Text));
            alarms.Single(n => n.Text == "Flow rate above maximum").Checked = true;
            Ui.Click(_host.View, "Apply");
            // The whole mask string on the device must match after the one extra alarm is checked.
            Assert.Equal("0 136 1 0 0 0", Device.Read("alarmMasking"));
        }

        [Fact]
        public void Diagnosis_simulation_switches_on_writes_a_value_and_switches_off()
        {
            // Toggling the checkbox writes to the device at once, without Apply: 1 when on, 0 when
            // off.
            Find<CheckBox>("chkSimulation").Checked = true;
            Assert.Equal(1u, Device.Read("Mapper_diagSimulationType"));

            Find<CheckedListBox>("lstSimulation").SetItemChecked(2, true);
            Ui.Click(_host.View, "Apply");
            Assert.Equal(4u, Device.Read("Mapper_diagDeviceStatus"));
            // With simulation on, the current diagnosis list shows only the simulated entry.
            Assert.Equal(new[] { "Signal to noise ratio failure" }, Column("lstCurrentDiagnosis", 0));

            Find<CheckBox>("chkSimulation").Checked = false;
            Assert.Equal(0u, Device.Read("Mapper_diagSimulationType"));
            // Switching off brings back the two entries that the overview showed after the upload.
            Assert.Equal(new[] { "Flow rate above maximum", "Maintenance due" }, Column("lstCurrentDiagnosis", 0));
        }

        [Fact]
        public void Print_Help_About_and_the_lock_and_user_level_restrictions()
        {
            DTGHeaderBar header = Find<DTGHeaderBar>("dtgHeaderBar1");
            header.HeaderBarToolStripPrintButton.PerformClick();
            header.HeaderBarToolStripHelpButton.PerformClick();
            header.AboutToolStripMenuItem.PerformClick();
            Ui.Pump();
            // Print must add one DTMPrintView, Help must request the help file with 1033, and
            // About must open one view, which is closed here.
            Assert.Single(_host.Dtm.Manager.Views.OfType<DTMPrintView>());
            Assert.Equal("FSx400DTM.chm|1033", DlgHelp.LastRequest);
            Assert.Single(_host.OpenedViews);
            _host.OpenedViews[0].Close();

            // The user level is set to observer and the frame is locked. After a pump, buttons 1
            // and 3 are hidden, button 2 reads Close, and printing, the masking tree and history
            // loading are all disabled.
            _host.Dtm.Manager.SetValue("&&private&&UserLevel", (uint)SV4USER.SV4_USER_OBSERVER);
            _host.Dtm.Manager.SetValue("&&private_Fdt&&Locked", 1u);
            Ui.Pump();
            DTGButtonControl buttons = Find<DTGButtonControl>("dtgButtonControl1");
            Assert.False(buttons.ShowButton1 || buttons.ShowButton3);
            Assert.Equal("Close", buttons.Button2Text);
            Assert.False(header.HeaderBarToolStripPrintButton.Enabled);
            Assert.False(Find<RadTreeView>("radTreeViewConfig").Enabled);
            Assert.False(Find<Button>("btnLoadDiagHistory").Enabled);
        }
    }
}
