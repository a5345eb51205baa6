/*
 * Drives the FunctionalBlock view through a frame host that the constructor opens for each test
 * (xUnit creates a new instance per test and disposes it afterwards). Tests click header
 * tool-strip items and view buttons, then check control text, the manager's values and sequence
 * log, values read back from the simulated device, and the texts in Dlg.Shown. Any answer a dialog
 * needs is queued in Dlg.Answers before the action that shows the dialog. Tests that open a second
 * host with FrameHost.Open close its window themselves, because Dispose only closes the first
 * host.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FdtFrame;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>
    /// The FunctionalBlock view, opened by the frame as an FDT frame opens it.
    /// </summary>
    public class FunctionalBlockTests : IDisposable
    {
        /// <summary>
        /// Host opened in the constructor and closed in Dispose; all helpers below read through it.
        /// </summary>
        private readonly FrameHost _host;

        public FunctionalBlockTests()
        {
            _host = Ui.Open("FunctionalBlock");
        }

        public void Dispose()
        {
            // If closing asks to save edits that a test left behind, this No declines them. It
            // must be queued before Ui.Close because the prompt appears during the close.
            Dlg.Answers.Enqueue(DialogResult.No);
            Ui.Close(_host);
        }

        /// <summary>
        /// Item manager of the host's DTM; tests use it for item values, the simulated device and
        /// the sequence log.
        /// </summary>
        private AppletItemManager Manager
        {
            get { return _host.Dtm.Manager; }
        }

        private DTGHeaderBar Header
        {
            get { return Ui.Find<DTGHeaderBar>(_host.View, "dtgHeaderBar1"); }
        }

        private DTGLabelTextUnit Tag
        {
            get { return Ui.Find<DTGLabelTextUnit>(_host.View, "txtTag"); }
        }

        private void Click(string buttonText)
        {
            // A MenuStrip is itself a ToolStrip, so the header's one ToolStrip that is not a
            // MenuStrip is picked out before the item with exactly this text is clicked. Single
            // throws if no item or several items match. Ui.Pump then lets the UI work queued by
            // the click run before the caller asserts.
            Header.Controls.OfType<ToolStrip>().Single(s => !(s is MenuStrip)).Items.Cast<ToolStripItem>().Single(i => i.Text == buttonText).PerformClick();
            Ui.Pump();
        }

        [Fact]
        public void Open_shows_the_block_page_and_the_chosen_analog_input()
        {
            Assert.True(_host.Initialized);
            Assert.Equal("AI-FLOW", Tag.Text);

            // The second view is expected to show block 2 after this static is set to 2. Setting
            // it back to 0 straight after the open keeps the value from carrying into later tests.
            FSx400SAV.Constants.SelectedIndex = 2;
            FrameHost second = FrameHost.Open("FunctionalBlock", true);
            FSx400SAV.Constants.SelectedIndex = 0;
            Ui.Pump();
            Assert.Equal("Analog Input Block 2", Ui.Find<GroupBox>(second.View, "grpAnalogInputBlock").Text);
            Assert.Equal("AI-TEMP", Ui.Find<DTGLabelTextUnit>(second.View, "txtTag").Text);
            second.Window.Close();
        }

        [Fact]
        public void From_device_To_device_and_Apply_move_the_block_data()
        {
            // Upload and download run first, then the source is switched to Device, so that Apply
            // writes the edited tag to the device, which the last assertion reads back.
            Click("From device");
            Click("To device");
            Click("Device");
            Tag.Text = "AI-NEW";
            Ui.Click(_host.View, "Apply");

            Assert.Contains("FunctionalBlocks_Upload:Finished", Manager.SequenceLog);
            Assert.Contains("FunctionalBlocks_Download:Finished", Manager.SequenceLog);
            Assert.Equal("AI-NEW", Manager.Device.Read("AI_TAG1"));
        }

        [Fact]
        public void Cancel_discards_and_closing_with_changed_data_asks_to_save()
        {
            // Cancel must leave the manager at the value the view opened with and hide the window.
            Tag.Text = "AI-DROPPED";
            Ui.Click(_host.View, "Cancel");
            Assert.Equal("AI-FLOW", Manager.GetValue("AI_TAG1"));
            Assert.False(_host.Window.Visible);

            FrameHost second = FrameHost.Open("FunctionalBlock", true);
            Ui.Find<DTGLabelTextUnit>(second.View, "txtTag").Text = "AI-KEPT";
            // Yes is queued before the close so the save prompt, whose text is checked next, saves
            // the edit. The value is checked in the second host's manager, not in the device.
            Dlg.Answers.Enqueue(DialogResult.Yes);
            second.Window.Close();
            Assert.Contains("The data has changed. Save the changes?", Dlg.Shown);
            Assert.Equal("AI-KEPT", second.Dtm.Manager.GetValue("AI_TAG1"));
        }

        [Fact]
        public void OK_with_invalid_data_kept_on_No_leaves_the_view_open()
        {
            DTGLabelTextUnit value = Ui.Find<DTGLabelTextUnit>(_host.View, "txtValue");
            string before = value.Text;
            // "abc" is expected to fail validation. The queued No answers the dialog that OK
            // raises, and the view must stay open with the entry kept. The last line puts the old
            // text back before Dispose closes the view.
            value.Text = "abc";
            Dlg.Answers.Enqueue(DialogResult.No);

            Ui.Click(_host.View, "OK");

            Assert.True(_host.Window.Visible);
            Assert.Equal("abc", value.Text);
            value.Text = before;
        }

        [Fact]
        public void Switching_the_data_source_changes_the_caption()
        {
            // The caption and the header's check state both follow the chosen source.
            Click("Device");
            Assert.Equal("Functional Blocks - Online", Ui.Find<Label>(_host.View, "lblCaption").Text);
            Assert.True(Header.CheckDevice);

            Click("Data base");
            Assert.Equal("Functional Blocks - Offline", Ui.Find<Label>(_host.View, "lblCaption").Text);
            Assert.True(Header.CheckDataBase);
        }

        [Fact]
        public void Operator_only_reads_and_the_lock_blocks_To_device()
        {
            DTGButtonControl buttons = Ui.Find<DTGButtonControl>(_host.View, "dtgButtonControl1");
            // At Operator level, button 1 and To device are expected to be off while button 4 and
            // From device stay on. Service level brings them back. Setting the lock to 1 then
            // takes them away again even at Service level.
            Manager.SetValue("&&private&&UserLevel", (uint)SV4USER.Operator);
            Ui.Pump();
            Assert.False(buttons.ShowButton1);
            Assert.True(buttons.ShowButton4);
            Assert.False(Header.EnableToDeviceButton);
            Assert.True(Header.EnableFromDeviceButton);

            Manager.SetValue("&&private&&UserLevel", (uint)SV4USER.Service);
            Ui.Pump();
            Assert.True(buttons.ShowButton1);
            Assert.True(Header.EnableToDeviceButton);
            Assert.True(Header.HeaderBarToolStripPrintButton.Enabled);

            Manager.SetValue("&&private_Fdt&&Locked", 1u);
            Ui.Pump();
            Assert.False(buttons.ShowButton1);
            Assert.False(Header.EnableToDeviceButton);
        }

        [Fact]
        public void An_operating_mode_change_is_followed_by_AfterOperatingModeWrite()
        {
            // The value is put in the manager first and the sequence is started directly on the
            // always view. The test expects the value in the device and a finished
            // AfterOperatingModeWrite entry in the log.
            Manager.SetValue("Coordinator_operatingMode", 1u);

            ((FSx400SAV.IAlwaysView)_host.Dtm.FetchStartAlwaysView()).StartSequence("WriteOperatingModeValue", true);

            Assert.Equal(1u, Manager.Device.Read("Coordinator_operatingMode"));
            Assert.Contains("AfterOperatingModeWrite:Finished", Manager.SequenceLog);
        }

        [Fact]
        public void Print_Help_and_About_reach_the_frame()
        {
            // Print is expected to add one DTMPrintView to Manager.Views whose report holds the
            // tag. Help is expected to record the help request, and About to open the one view
            // that the test closes itself.
            Header.HeaderBarToolStripPrintButton.PerformClick();
            Header.HeaderBarToolStripHelpButton.PerformClick();
            Header.AboutToolStripMenuItem.PerformClick();
            Ui.Pump();

            DTMPrintView print = Manager.Views.OfType<DTMPrintView>().Single();
            Assert.Contains("AI_TAG1 = AI-FLOW", print.ReportText);
            Assert.Equal("FSx400DTM.chm|1033", DlgHelp.LastRequest);
            Assert.Single(_host.OpenedViews);
            foreach (Form view in _host.OpenedViews)
                view.Close();
        }
    }
}
