/*
 * Each test opens the Extras view online through Ui.Open and closes it with Ui.Close. It presses
 * buttons with PerformClick and a message pump, then checks device values, the manager's sequence
 * log and the texts shown. Writes made straight to the Device stand for changes on the instrument.
 * Reads of it show what the view wrote.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FdtFrame;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>
    /// The Extras view and its Factory Setup page, opened by the frame as an FDT frame opens it.
    /// </summary>
    public class ExtrasTests : IDisposable
    {
        private readonly FrameHost _host;

        public ExtrasTests()
        {
            _host = Ui.Open("Extras");
        }

        public void Dispose()
        {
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

        private void Press(string buttonName)
        {
            // The pump after the click lets work the view posts to the message queue finish before
            // the caller asserts.
            Find<Button>(buttonName).PerformClick();
            Ui.Pump();
        }

        [Fact]
        public void Open_runs_the_upload_and_shows_the_factory_setup_values()
        {
            Assert.True(_host.Initialized);
            Assert.Contains("Extras_Upload:Finished", _host.Dtm.Manager.SequenceLog);
            Assert.Equal("1250", Find<DTGLabelTextUnit>("transmitterRunHours").Text);
            Assert.Equal("DN50", Find<DTGLblCmbUnit>("cmbMeterSize4").Text);
        }

        [Fact]
        public void Password_buttons_write_the_entered_passwords()
        {
            // Passwords go in through Ui.Type, which sets the inner text box and raises Enter on
            // it, unlike the direct Text assignments elsewhere.
            Ui.Type(Find<DTGLabelTextUnit>("txtServiceCode1"), "1111");
            Ui.Type(Find<DTGLabelTextUnit>("txtInternalRTDPassword"), "2222");
            Ui.Type(Find<DTGLabelTextUnit>("txtInternalEnergyModeEnablePassword1"), "3333");

            Press("btnValidatePassword1");
            Press("btnRTD");
            Press("btnEnergyMode");

            Assert.Equal(1111u, Device.Read("Service_Password"));
            Assert.Equal(2222u, Device.Read("Coordinator_internalRTDPassword"));
            Assert.Equal(3333u, Device.Read("Coordinator_energyFlowPassword"));
            Assert.Contains("WriteEnergyPassword:Finished", _host.Dtm.Manager.SequenceLog);
        }

        [Fact]
        public void Reset_run_hours_clears_the_transmitter_and_sensor_hours()
        {
            Press("btnTransmitterResetRunHours");
            Press("btnResetRunHours");

            Assert.Equal(0u, Device.Read("Coordinator_totalWorkingTimeHour"));
            Assert.Equal("0", Find<DTGLabelTextUnit>("transmitterRunHours").Text);
            Assert.Equal("0", Find<DTGLabelTextUnit>("runHours").Text);
        }

        [Fact]
        public void Factory_defaults_are_replaced_only_when_forced_and_reset_restores_them()
        {
            DTGLabelTextUnit k1 = Find<DTGLabelTextUnit>("txtKFactor11");
            k1.Text = "10.5";
            Ui.Click(_host.View, "Apply");

            // Apply has already written 10.5, yet without the force-replace choice the save keeps
            // the stored factory default at 10.3.
            Press("btnSave");
            Assert.Equal(10.3f, Device.Read("FactDef.SVMeasurement_KLiquid_0"));

            // The index comes from the device enumeration entry starting with "1:", not a fixed
            // number, so it does not depend on the entry order.
            Find<DTGLblCmbUnit>("cmbForceReplace").SelectedIndex = Array.FindIndex(Device.Enumeration("Coordinator_forceReplace"), e => e.StartsWith("1:", StringComparison.Ordinal));
            Press("btnSave");
            Assert.Equal(10.5f, Device.Read("FactDef.SVMeasurement_KLiquid_0"));

            k1.Text = "11";
            Ui.Click(_host.View, "Apply");
            // Reset must overwrite the applied 11 with the factory default saved above, and
            // redisplay it with four decimals.
            Press("btnReset");
            Assert.Equal(10.5f, Device.Read("SVMeasurement_KLiquid_0"));
            Assert.Equal("10.5000", k1.Text);
        }

        [Fact]
        public void FE_parameters_are_read_written_saved_and_reset()
        {
            // The Read button must show a value written on the device. The Write button must then
            // put the view's 0.4 back over the 0.6 written behind the view's back.
            Device.Write("FE.Coordinator_gainLowThresh", 0.4f);
            Press("btnReadParameters");
            Assert.Equal("0.4", Find<DTGLabelTextUnit>("gainLowThld").Text);

            Device.Write("FE.Coordinator_gainLowThresh", 0.6f);
            Press("btnWriteParameters");
            Assert.Equal(0.4f, Device.Read("FE.Coordinator_gainLowThresh"));

            // After saving 0.4 as the customer default, resetting to the factory default must show
            // 0.25. The customer-default reset must then restore 0.4 on the device.
            Press("btnSaveAsCustDef");
            Press("btnResetToFactDef");
            Assert.Equal("0.25", Find<DTGLabelTextUnit>("gainLowThld").Text);

            Press("btnFEResetToCustDef");
            Assert.Equal(0.4f, Device.Read("Coordinator_gainLowThresh"));

            Press("btnSaveAsFactDef");
            Assert.Equal(0.4f, Device.Read("FEFactDef.Coordinator_gainLowThresh"));
        }

        [Fact]
        public void Apply_writes_the_changed_values_with_Extras_Download()
        {
            Find<DTGLabelTextUnit>("transmitterMaintenanceCycle").Text = "4380";

            Ui.Click(_host.View, "Apply");

            Assert.Contains("Extras_Download:Finished", _host.Dtm.Manager.SequenceLog);
            Assert.Equal(4380u, Device.Read("Coordinator_tranMaintenanceCyc"));
        }

        [Fact]
        public void Cancel_discards_the_edits_and_closes_the_view()
        {
            Find<DTGLabelTextUnit>("transmitterMaintenanceCycle").Text = "4380";

            Ui.Click(_host.View, "Cancel");

            // 8760 is the value the device started with, so Cancel must not have written. The
            // window may end up closed or only hidden.
            Assert.Equal(8760u, Device.Read("Coordinator_tranMaintenanceCyc"));
            Assert.True(_host.Window.IsDisposed || !_host.Window.Visible);
        }

        [Fact]
        public void Print_Help_and_About_reach_the_frame()
        {
            DTGHeaderBar header = Find<DTGHeaderBar>("dtgHeaderBar1");

            header.HeaderBarToolStripPrintButton.PerformClick();
            header.HeaderBarToolStripHelpButton.PerformClick();
            header.AboutToolStripMenuItem.PerformClick();
            Ui.Pump();

            // Print must add exactly one print view to the manager, and Help must request that
            // help id. About must open one extra view, which the test closes itself.
            Assert.Single(_host.Dtm.Manager.Views.OfType<DTMPrintView>());
            Assert.Equal("FSx400DTM.chm|1033", DlgHelp.LastRequest);
            Assert.Single(_host.OpenedViews);
            foreach (Form view in _host.OpenedViews)
                view.Close();
        }

        [Fact]
        public void FDT_lock_and_the_config_role_leave_only_Close()
        {
            DTGButtonControl buttons = Find<DTGButtonControl>("dtgButtonControl1");
            Assert.True(buttons.ShowButton3);

            // The FDT lock reduces the button bar to Close alone. After the lock is released, the
            // config role still keeps the third button hidden and printing disabled.
            _host.Dtm.Manager.SetValue("&&private_Fdt&&Locked", 1u);
            Ui.Pump();
            Assert.False(buttons.ShowButton1);
            Assert.False(buttons.ShowButton3);
            Assert.Equal("Close", buttons.Button2Text);

            _host.Dtm.Manager.SetValue("&&private_Fdt&&Locked", 0u);
            _host.Dtm.Manager.SetValue("&&private&&UserLevel", (uint)SV4USER.USER_ROLE_CONFIG);
            Ui.Pump();
            Assert.False(buttons.ShowButton3);
            Assert.False(Find<DTGHeaderBar>("dtgHeaderBar1").HeaderBarToolStripPrintButton.Enabled);
        }
    }
}
