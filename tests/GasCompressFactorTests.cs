/*
 * The test opens Parameterize and follows the compressibility link. It checks how the matrix size,
 * set through the manager, picks the visible factor table and the sequence that Write To Device
 * runs. Factor is the prefix of the indexed factor entries.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FdtFrame;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>
    /// The Gas Compress Factor page of Parameterize, opened by the frame as an FDT frame opens it.
    /// </summary>
    public class GasCompressFactorTests : IDisposable
    {
        private const string Factor = "MVMeasurement_compressFactorArray_";
        private readonly FrameHost _host;

        public GasCompressFactorTests()
        {
            _host = Ui.Open("Parameterize");
            Ui.ClickLink(_host.View, "AGA8 / GERG88 compressability factors");
        }

        public void Dispose()
        {
            // Queues No in Dlg.Answers before closing, to answer a question the page may ask on
            // close.
            Dlg.Answers.Enqueue(DialogResult.No);
            Ui.Close(_host);
        }

        private AppletItemManager Manager
        {
            get { return _host.Dtm.Manager; }
        }

        private bool Shown(string group)
        {
            return Ui.Find<GroupBox>(_host.View, group).Visible;
        }

        [Fact]
        public void Matrix_size_shows_its_table_rebuilds_the_axes_and_resets_the_factors()
        {
            // A factor is set to 2 first so the size change can be seen resetting it to 1 while
            // the pressure and temperature axes are rebuilt.
            Manager.SetValue(Factor + "5", 2f);
            Manager.SetValue("MVMeasurement_matrixSize", 1u);
            Ui.Pump();

            Assert.True(Shown("grp4cross3"));
            Assert.False(Shown("grp3cross3"));
            Assert.Equal(9f, Manager.GetValue("MVMeasurement_CFPressArrayObj_value_3"));
            Assert.Equal(30f, Manager.GetValue("MVMeasurement_CFTempArrayObj_value_1"));
            Assert.Equal(1f, Manager.GetValue(Factor + "5"));

            Manager.SetValue(Factor + "62", 2f);
            Manager.SetValue("MVMeasurement_matrixSize", 2u);
            Ui.Pump();
            Assert.True(Shown("gbCompressFactors"));
            Assert.Equal(1f, Manager.GetValue(Factor + "62"));
        }

        [Fact]
        public void Write_buttons_start_their_sequence_and_the_device_holds_the_table()
        {
            string[] sequences = { "Write3cross3", "Write4cross3", "Write9cross7" };
            // Sizes 1, 2 and 0 index the sequence names directly, so size 0 runs Write9cross7.
            // Each pass writes 1.5 + size to factor 8 and checks the device then holds it.
            foreach (uint size in new uint[] { 1, 2, 0 })
            {
                Manager.SetValue("MVMeasurement_matrixSize", size);
                Ui.Pump();
                Manager.SetValue(Factor + "8", 1.5f + size);

                Ui.Click(_host.View, "Write To Device");

                Assert.Contains(sequences[size] + ":Finished", Manager.SequenceLog);
                Assert.Equal(1.5f + size, Manager.Device.Read(Factor + "8"));
            }
        }
    }
}
