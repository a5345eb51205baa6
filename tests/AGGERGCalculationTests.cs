/*
 * Drives the AGA/GERG Calculation page through a hosted frame. Each test opens Parameterize and
 * follows the page's link. It then changes combos, fields or applet items and pumps messages so
 * the view's handlers run. Finally it asserts on controls, applet items and the message boxes
 * shown. Generated compressibility factors are read back from the applet item manager under
 * indexed item names built from Factor.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FdtFrame;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>
    /// The AGA/GERG Calculation page of Parameterize, opened by the frame as an FDT frame opens it.
    /// </summary>
    public class AGGERGCalculationTests : IDisposable
    {
        private const string Factor = "MVMeasurement_compressFactorArray_";
        private readonly FrameHost _host;

        public AGGERGCalculationTests()
        {
            _host = Ui.Open("Parameterize");
            Ui.ClickLink(_host.View, "AGA & GERG Calculation");
        }

        public void Dispose()
        {
            // Queued before Close so that a message box raised while closing gets No as its answer
            // instead of waiting for a user.
            Dlg.Answers.Enqueue(DialogResult.No);
            Ui.Close(_host);
        }

        private AppletItemManager Manager
        {
            get { return _host.Dtm.Manager; }
        }

        private void ComputeType(int type)
        {
            Ui.Find<DTGLblCmbUnit>(_host.View, "cmbGasCompressFactorComputation1").SelectedIndex = type;
            // Pump processes pending window messages, so the combo's change handlers have run
            // before the caller asserts on the page.
            Ui.Pump();
        }

        private DTGLabelTextUnit Field(string name)
        {
            return Ui.Find<DTGLabelTextUnit>(_host.View, name);
        }

        private float FactorOf(int slot)
        {
            // The slot is the zero-based suffix of the factor item name, and the stored value is
            // cast to float for comparison.
            return (float)Manager.GetValue(Factor + slot);
        }

        [Fact]
        public void Compute_type_shows_the_AGA8_or_the_GERG88_group()
        {
            // Index 1 selects the AGA8 settings group and index 2 the GERG88 group.
            ComputeType(1);
            Assert.True(Ui.Find<GroupBox>(_host.View, "grpSepcificSettingforAGA8ISO1221221").Visible);
            Assert.False(Ui.Find<GroupBox>(_host.View, "grpSepcificSettingforGERG88ISO1221231").Visible);

            ComputeType(2);
            Assert.False(Ui.Find<GroupBox>(_host.View, "grpSepcificSettingforAGA8ISO1221221").Visible);
            Assert.True(Ui.Find<GroupBox>(_host.View, "grpSepcificSettingforGERG88ISO1221231").Visible);
        }

        [Fact]
        public void Generate_computes_the_factors_over_the_grid_into_the_table()
        {
            ComputeType(1);
            Ui.Click(_host.View, "Generate Compressibility factor");
            Assert.InRange(FactorOf(0), 0.99f, 0.9999f);
            Assert.True(FactorOf(62) < FactorOf(54));
            DTGLabelTextUnit cell = Ui.All(_host.View).OfType<DTGLabelTextUnit>().First(c => c.ObjectNameText == Factor + "0");
            // Precision 4 compares to four decimal places, so the text the view shows may be
            // rounded.
            Assert.Equal(FactorOf(0), float.Parse(cell.Text, CultureInfo.InvariantCulture), 4);

            // Resetting slot 0 to 1, outside the asserted range, proves that the GERG88 run below
            // writes the table anew.
            Manager.SetValue(Factor + "0", 1f);
            ComputeType(2);
            Ui.Click(_host.View, "Generate Compressibility factor");
            Assert.InRange(FactorOf(0), 0.99f, 0.9999f);
            Assert.Empty(Dlg.Shown);
        }

        [Fact]
        public void Typed_ranges_and_another_matrix_size_span_the_axes()
        {
            Ui.Type(Field("txtPressureLowerRange1"), "2");
            Ui.Type(Field("txtPressureUpperRange1"), "18");
            Ui.Type(Field("txtTemperatureLowerRange1"), "10");
            Ui.Type(Field("txtTemperatureUpperRange1"), "70");

            Ui.Find<DTGLblCmbUnit>(_host.View, "cmbMatrixSize1").SelectedIndex = 2;
            Ui.Pump();

            // The expected values fit evenly spaced axes: pressure 2 + 4 × 2 = 10 and 2 + 8 × 2 =
            // 18, temperature 10 + 3 × 10 = 40.
            Assert.Equal(10f, Manager.GetValue("MVMeasurement_CFPressArrayObj_value_4"));
            Assert.Equal(18f, Manager.GetValue("MVMeasurement_CFPressArrayObj_value_8"));
            Assert.Equal(40f, Manager.GetValue("MVMeasurement_CFTempArrayObj_value_3"));
        }

        [Fact]
        public void An_input_the_library_rejects_shows_the_response_code_and_stops()
        {
            ComputeType(1);
            // This fraction breaks the composition, so the library answers with code 3
            // (COMPOSITION_INVALID), which the view shows with its text.
            Manager.SetValue("MVMeasurement_molFractions_0", 50f);

            Ui.Click(_host.View, "Generate Compressibility factor");

            string shown = Assert.Single(Dlg.Shown);
            Assert.Contains("Response code:  3", shown);
            Assert.Contains("The gas composition does not add up to 100 %", shown);
            // The first factor still reads 1, so nothing was written to the table after the
            // rejection.
            Assert.Equal(1f, FactorOf(0));
        }

        [Fact]
        public void Range_tooltips_show_the_limits_and_print_lists_the_gas_pages_for_gas_modes()
        {
            Assert.Equal("Min Limit : 0 ... Max Limit : 100", Ui.Find<DTGLabelTextUnit>(_host.View, "txtPressureLowerRange1").ToolTipText);
            Assert.Equal("Min Limit : -50 ... Max Limit : 200", Ui.Find<DTGLabelTextUnit>(_host.View, "txtTemperatureUpperRange1").ToolTipText);
            // Code 6 is psi in the library's unit mapping; after the download sequence the limit
            // reads 100 × 1e5 / 6894.757 ≈ 1450.38.
            Manager.SetValue("Mapper_dvPressureUnitCode", 6u);
            ((FSx400SAV.IAlwaysView)_host.Dtm.FetchStartAlwaysView()).StartSequence("Parameterize_Download", false);
            Ui.Pump();
            Assert.Equal("Min Limit : 0 ... Max Limit : 1450.38", Ui.Find<DTGLabelTextUnit>(_host.View, "txtPressureLowerRange1").ToolTipText);

            // The print report lists the gas section only once the operating mode item is 5.
            Assert.DoesNotContain("GAS Compress factors", Sections());
            Manager.SetValue("Coordinator_operatingMode", 5u);
            Ui.Pump();
            Assert.Contains("GAS Compress factors", Sections());
        }

        /// <summary>The first column of the print report's rows, after printing from the overview.</summary>
        private string[] Sections()
        {
            Ui.ClickLink(_host.View, "Print");
            // The report table is the view's non-public instance field dt, read by reflection, so
            // renaming that field breaks this helper.
            DataTable report = (DataTable)_host.View.GetType().GetField("dt", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_host.View);
            return report.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
        }
    }
}
