/*
 * Queues response codes in a simulated device, runs sequences through the always view, then checks
 * the dialog texts in Dlg.Shown and the manager's log entries of the form name:outcome. The
 * constructor empties the shared Dlg queues and builds a DTM around the AlwaysView type, so each
 * test starts from one device with nothing queued. Each test queues its codes and dialog answers
 * before starting the sequence that consumes them.
 */
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>
    /// The record response handling of RecordMgr, as the always view runs it for each record of a sequence.
    /// </summary>
    public class RecordMgrTests
    {
        /// <summary>
        /// Simulated device built from its default table; its queued codes answer records in order.
        /// </summary>
        private readonly Device _device = new Device(Device.DefaultTableFile);
        private readonly DtmObject _dtm;
        private readonly IAlwaysView _alwaysView;

        public RecordMgrTests()
        {
            // Cleared first so that answers or texts left by other tests cannot answer or satisfy
            // this test's dialogs.
            Dlg.Answers.Clear();
            Dlg.Shown.Clear();
            _dtm = new DtmObject("FSx400SAV.AlwaysView, FSx400SAV", _device, true);
            _alwaysView = (IAlwaysView)_dtm.FetchStartAlwaysView();
        }

        [Fact]
        public void Code_0_finishes_the_record_without_a_message()
        {
            _device.QueueResponse(0);

            _alwaysView.StartSequence("Parameterize_Download", false);

            Assert.Equal(new[] { "Parameterize_Download:Finished" }, _dtm.Manager.SequenceLog);
            Assert.Empty(Dlg.Shown);
        }

        [Fact]
        public void A_warning_code_shows_its_message_and_abort_terminates_and_reads_back()
        {
            // Code 7 is expected to show the write-protect message. Abort is expected to log the
            // download as aborted and then run an upload that reads the data back.
            _device.QueueResponse(7);
            Dlg.Answers.Enqueue(DialogResult.Abort);

            _alwaysView.StartSequence("Parameterize_Download", false);

            Assert.Contains("Device is write protected", Dlg.Shown.Single());
            Assert.Equal(new[] { "Parameterize_Download:Aborted", "Parameterize_Upload:Finished" }, _dtm.Manager.SequenceLog);
        }

        [Fact]
        public void An_unlisted_code_is_retried_three_times_then_the_sequence_is_aborted()
        {
            // Four code-6 replies and four Retry answers. The test expects four dialogs, the first
            // failure plus three retries, and only an aborted entry, so the fourth Retry leads to
            // no further attempt.
            for (int i = 0; i < 4; i++)
                _device.QueueResponse(6);
            Dlg.Answers.Enqueue(DialogResult.Retry);
            Dlg.Answers.Enqueue(DialogResult.Retry);
            Dlg.Answers.Enqueue(DialogResult.Retry);
            Dlg.Answers.Enqueue(DialogResult.Retry);

            _alwaysView.StartSequence("EasySetUp_Download", false);

            Assert.Equal(4, Dlg.Shown.Count);
            Assert.Equal(new[] { "EasySetUp_Download:Aborted" }, _dtm.Manager.SequenceLog);
        }

        [Fact]
        public void Busy_is_retried_silently()
        {
            // Two busy codes and then 0 are expected to finish without any dialog.
            _device.QueueResponse(32);
            _device.QueueResponse(32);
            _device.QueueResponse(0);

            _alwaysView.StartSequence("Simulation_Download", false);

            Assert.Empty(Dlg.Shown);
            Assert.Equal(new[] { "Simulation_Download:Finished" }, _dtm.Manager.SequenceLog);
        }

        [Fact]
        public void Abort_with_no_current_sequence_name_terminates_the_record()
        {
            // With no current sequence name and the sequence started on the manager rather than
            // the always view, Abort is expected to log Terminated with no read-back.
            VT5Helper.CurrentSequenceName = null;
            _device.QueueResponse(7);
            Dlg.Answers.Enqueue(DialogResult.Abort);

            _dtm.Manager.StartSequence("Parameterize_Download");

            Assert.Equal(new[] { "Parameterize_Download:Terminated" }, _dtm.Manager.SequenceLog);
        }

        [Fact]
        public void Code_80_of_a_read_is_no_error_however_often_it_comes()
        {
            // Each pass queues one code 80 for a fresh upload. All four must finish with no
            // dialog, so nothing counts up from one pass to the next.
            for (int i = 0; i < 4; i++)
            {
                _device.QueueResponse(80);
                _alwaysView.StartSequence("Parameterize_Upload", false);
            }

            Assert.Empty(Dlg.Shown);
            Assert.All(_dtm.Manager.SequenceLog, entry => Assert.Equal("Parameterize_Upload:Finished", entry));
        }

        [Fact]
        public void Busy_replies_between_successes_do_not_add_up()
        {
            // Each download gets one busy reply. All four must finish, so busy replies do not add
            // up across sequences.
            for (int i = 0; i < 4; i++)
            {
                _device.QueueResponse(32);
                _alwaysView.StartSequence("Simulation_Download", false);
            }

            Assert.All(_dtm.Manager.SequenceLog, entry => Assert.Equal("Simulation_Download:Finished", entry));
        }

        [Fact]
        public void A_communication_error_code_names_its_error_bit()
        {
            // Code 0x90 is expected to name the framing error. Abort then logs only the aborted
            // download, with no upload after it.
            _device.QueueResponse(0x90);
            Dlg.Answers.Enqueue(DialogResult.Abort);

            _alwaysView.StartSequence("Simulation_Download", false);

            Assert.Contains("Framing error", Dlg.Shown.Single());
            Assert.Equal(new[] { "Simulation_Download:Aborted" }, _dtm.Manager.SequenceLog);
        }
    }
}
