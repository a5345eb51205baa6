/*
 * Each test gets a fresh easy-setup page from Ui.Open, which clears queued dialog answers and
 * shown messages first. The test then works through the page's AppletItemManager and the table
 * layout that the medium type rebuilds. Asserts read the manager's sequence log and values and the
 * controls under the view. They depend on Ui.Find, which throws unless exactly one control of each
 * name exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FdtFrame;
using FSx400SAV;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>
    /// The DeviceSetupEasySetup page, opened by the frame as an easy-setup page.
    /// </summary>
    public class DeviceSetupEasySetupTests : IDisposable
    {
        private readonly FrameHost _host;

        public DeviceSetupEasySetupTests()
        {
            _host = Ui.Open("DeviceSetupEasySetup");
        }

        public void Dispose()
        {
            // Next_commits_the_edits closes the window itself, so this skips a second Close or
            // Dispose on a form that is already disposed.
            if (!_host.Window.IsDisposed)
            {
                _host.Window.Close();
                _host.Window.Dispose();
            }
        }

        private AppletItemManager Manager
        {
            get { return _host.Dtm.Manager; }
        }

        private TableLayoutPanel Table
        {
            get { return Ui.Find<TableLayoutPanel>(_host.View, "tableLayoutPanel1"); }
        }

        /// <summary>
        /// This checks only the layout panel's direct children, so a control that still exists in
        /// the view but is no longer in the table counts as absent.
        /// </summary>
        private bool InTable(string name)
        {
            return Table.Controls.ContainsKey(name);
        }

        [Fact]
        public void Open_shows_the_values_and_choosing_a_medium_lays_out_its_table_at_once_and_limits_the_density_selection_for_steam()
        {
            Assert.True(_host.Initialized);
            Assert.Contains("EasySetup_Upload:Finished", Manager.SequenceLog);
            Assert.Equal("4.19", Ui.Find<DTGLabelTextUnit>(_host.View, "txtSpecHeatCapacity").Text);
            Assert.True(InTable("txtDensityExpCoef") && InTable("txtRefDensity") && !InTable("cmbGasDensitySelec"));

            DTGLblCmbUnit medium = Ui.Find<DTGLblCmbUnit>(_host.View, "cmbMediumType");
            // No message pump follows, so selecting index 1 must swap the liquid rows for the gas
            // rows inside the selection change itself.
            medium.SelectedIndex = 1;
            Assert.True(InTable("cmbGasDensitySelec") && InTable("txtRefDensity") && !InTable("cmbLiquidMassCorr"));

            medium.SelectedIndex = 2;
            Assert.True(InTable("cmbWaterSteamType"));
            // The steam type is set through the manager, not a combo. That alone is expected to
            // cut the table to three controls, hide the standard-flow unit and rewrite the density
            // selection's object limits.
            Manager.SetValue("MVMeasurement_steamType", 1u);
            Assert.Equal(3, Table.Controls.Count);
            Assert.False(Ui.Find<DTGLblCmbUnit>(_host.View, "esUnitQn").Visible);
            Assert.Equal(new[] { 255, 255, 255, 255 }, (int[])Manager.GetValue("&&ObjectLimit&&Coordinator_actualDensitySelection"));
        }

        [Fact]
        public void Auto_zero_writes_the_request_runs_StartUserAdjust_and_reports_the_result()
        {
            int completed = 0;
            ((IAlwaysView)_host.Dtm.FetchStartAlwaysView()).OnAutoZeroComplete += (sender, e) => completed++;

            Ui.Click(_host.View, "Auto Zero");

            Assert.Contains("StartUserAdjust:Finished", Manager.SequenceLog);
            Assert.Equal(0u, Manager.Device.Read("ElettronicServices_autozeroStatus"));
            Assert.Contains("System Zero Adjust completed without errors", Dlg.Shown);
            Assert.Equal(1, completed);
        }

        [Fact]
        public void Next_commits_the_edits_returns_the_page_index_and_closing_releases_the_view()
        {
            DTGLblCmbUnit medium = Ui.Find<DTGLblCmbUnit>(_host.View, "cmbMediumType");
            medium.SelectedIndex = 1;

            Ui.Click(_host.Window, "Next");

            Assert.Equal(1u, Manager.GetValue("SVMeasurement_MediumType"));
            Assert.True(InTable("cmbGasStdMode"));
            // After Next, the host reports the page index the page returned and that further pages
            // follow.
            Assert.Equal(3, _host.NextControlIndex);
            Assert.False(_host.IsLastControl);

            _host.Window.Close();
            // Closing completes only after the message pump runs. Only then is the view expected
            // to be gone from the manager's view list.
            Ui.Pump();
            Assert.DoesNotContain((IView)_host.View, Manager.Views);
        }
    }
}
