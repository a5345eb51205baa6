/*
 * Covers mode choice, Apply, OK, Cancel and window closing against the device and sequence log,
 * then offline opening, the FDT lock, print, help, registration and culture. Each exit path tested
 * must return the simulation mode to 0. Dispose queues OK because leaving the view shows a notice
 * about terminating the simulation.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FdtFrame;
using Microsoft.Win32;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>
    /// The Simulation view, opened by the frame as an FDT frame opens it.
    /// </summary>
    public class SimulationTests : IDisposable
    {
        private readonly FrameHost _host;

        public SimulationTests()
        {
            _host = Ui.Open("Simulation");
        }

        public void Dispose()
        {
            Dlg.Answers.Enqueue(DialogResult.OK);
            Ui.Close(_host);
        }

        private Device Device
        {
            get { return _host.Dtm.Manager.Device; }
        }

        private T Find<T>(string name) where T : Control
        {
            return Ui.Find<T>(_host.View, name);
        }

        private void ChooseMode(uint mode)
        {
            DTGLblCmbUnit modes = Find<DTGLblCmbUnit>("cmbSImulationMode1");
            // Picks the entry whose enumeration text starts with the mode number and a colon, so
            // the index follows the device's enumeration. With no match, FindIndex gives -1.
            modes.SelectedIndex = Array.FindIndex(Device.Enumeration("Coordinator_simulationMode"), e => e.StartsWith(mode + ":", StringComparison.Ordinal));
        }

        [Fact]
        public void Open_runs_the_upload_and_shows_the_device_values()
        {
            Assert.True(_host.Initialized);
            Assert.Contains("Simulation_Upload:Finished", _host.Dtm.Manager.SequenceLog);
            // Parsing with the invariant culture keeps the comparison independent of the machine's
            // decimal separator.
            float shown = float.Parse(Find<DTGLabelTextUnit>("txtMediumTemperature1").Text, CultureInfo.InvariantCulture);
            Assert.Equal((float)Device.Read("Coordinator_temperatureSim_Obj_value"), shown);
        }

        [Fact]
        public void Choosing_a_simulation_mode_shows_its_input_only_at_once()
        {
            ChooseMode(3);

            Assert.True(Find<DTGLabelTextUnit>("txtMediumTemperature1").Visible);
            Assert.False(Find<DTGLabelTextUnit>("txtVolumeFlow1").Visible);
            Assert.False(Find<DTGLabelTextUnit>("txtMassFlow1").Visible);
        }

        [Fact]
        public void Apply_writes_the_changed_values_to_the_device()
        {
            ChooseMode(3);
            Find<DTGLabelTextUnit>("txtMediumTemperature1").Text = "33.5";

            Ui.Click(_host.View, "Apply");

            Assert.Contains("Simulation_Download:Finished", _host.Dtm.Manager.SequenceLog);
            Assert.Equal(3u, Device.Read("Coordinator_simulationMode"));
            Assert.Equal(33.5f, Device.Read("Coordinator_temperatureSim_Obj_value"));
        }

        [Fact]
        public void OK_switches_the_simulation_off_and_closes_the_view()
        {
            ChooseMode(3);
            Ui.Click(_host.View, "Apply");
            // Queues Yes for the question asked when OK is pressed.
            Dlg.Answers.Enqueue(DialogResult.Yes);

            Ui.Click(_host.View, "OK");

            Assert.Equal(0u, Device.Read("Coordinator_simulationMode"));
            Assert.Contains("Simulation_Off:Finished", _host.Dtm.Manager.SequenceLog);
            Assert.True(_host.Window.IsDisposed || !_host.Window.Visible);
        }

        [Fact]
        public void Cancel_discards_the_edits_switches_off_and_closes()
        {
            ChooseMode(3);
            Ui.Click(_host.View, "Apply");
            // This edit comes after Apply, so Cancel must drop 44 rather than write it.
            Find<DTGLabelTextUnit>("txtMediumTemperature1").Text = "44";
            Dlg.Answers.Enqueue(DialogResult.Yes);

            Ui.Click(_host.View, "Cancel");

            Assert.Equal(0u, Device.Read("Coordinator_simulationMode"));
            Assert.NotEqual(44f, Device.Read("Coordinator_temperatureSim_Obj_value"));
            Assert.True(_host.Window.IsDisposed || !_host.Window.Visible);
        }

        [Fact]
        public void Closing_the_window_gives_the_notice_and_switches_off()
        {
            ChooseMode(3);
            Ui.Click(_host.View, "Apply");

            // Closing the window directly, not through a button, must still show the termination
            // notice and write mode 0.
            _host.Window.Close();

            Assert.Contains(Dlg.Shown, text => text.Contains("terminate the simulation"));
            Assert.Equal(0u, Device.Read("Coordinator_simulationMode"));
        }

        [Fact]
        public void Opened_offline_the_view_is_disabled_and_the_FDT_lock_leaves_only_Close()
        {
            // A second host opened offline must leave its view disabled. It is closed with its own
            // queued answer before the online host is locked.
            FrameHost offline = FrameHost.Open("Simulation", false);
            Ui.Pump();
            Assert.False(offline.View.Enabled);
            Dlg.Answers.Enqueue(DialogResult.OK);
            Ui.Close(offline);

            _host.Dtm.Manager.SetValue("&&private_Fdt&&Locked", 1u);
            Ui.Pump();
            DTGButtonControl buttons = Find<DTGButtonControl>("dtgButtonControl1");
            Assert.True(_host.View.Enabled);
            Assert.False(buttons.ShowButton1);
            Assert.False(buttons.ShowButton3);
            Assert.Equal("Close", buttons.Button2Text);
        }

        [Fact]
        public void Print_Help_and_About_reach_the_frame()
        {
            DTGHeaderBar header = Find<DTGHeaderBar>("dtgHeaderBar1");

            header.HeaderBarToolStripPrintButton.PerformClick();
            header.HeaderBarToolStripHelpButton.PerformClick();
            header.AboutToolStripMenuItem.PerformClick();
            Ui.Pump();

            // The print report must include the simulation mode object.
            DTMPrintView print = _host.Dtm.Manager.Views.OfType<DTMPrintView>().Single();
            Assert.Contains("Coordinator_simulationMode", print.ReportText);
            Assert.Equal("FSx400DTM.chm|1033", DlgHelp.LastRequest);
            Assert.Single(_host.OpenedViews);
            foreach (Form view in _host.OpenedViews)
                view.Close();
        }

        [Fact]
        public void Registration_writes_the_view_keys_and_removes_them()
        {
            const string key = @"CLSID\{538EB293-7F02-4F7E-8714-4F917496A3C5}\Control";

            // Register(false) must create the key and Register(true) must remove it.
            FrameHost.Register(false);
            Assert.NotNull(Registry.ClassesRoot.OpenSubKey(key));

            FrameHost.Register(true);
            Assert.Null(Registry.ClassesRoot.OpenSubKey(key));
        }

        [Fact]
        public void Culture_and_user_level_changes_reach_the_open_view()
        {
            // Country code and user level are set as private manager values. After a pump, the
            // window title must be translated and printing disabled for a guest.
            _host.Dtm.Manager.SetValue("&&private&&CountryCode", 1040u);
            _host.Dtm.Manager.SetValue("&&private&&UserLevel", (uint)SV4USER.GUEST);
            Ui.Pump();

            Assert.Equal("Simulazione", Find<Label>("lblWindowName").Text);
            Assert.False(Find<DTGHeaderBar>("dtgHeaderBar1").HeaderBarToolStripPrintButton.Enabled);
        }
    }
}
