/*
 * Covers three things. First, which digital-output fields the function combo reveals. Second,
 * which limit-changed notices a pressure unit change raises on the always view. Third, that Next
 * commits the edits and reports the last page. Fields lists every field whose visibility the
 * function choice switches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using FdtFrame;
using FSx400SAV;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>
    /// The IOSettingsEasySetup page, opened by the frame as an easy-setup page.
    /// </summary>
    public class IOSettingsEasySetupTests : IDisposable
    {
        private static readonly string[] Fields =
        {
            "cmbDigOutLogic", "cmbActiveMode", "txtPulsePerUnit1", "txtPulseWidth", "cmbDigOutpulse",
            "txtLowerFrequency1", "txtUpperFrequency1", "cmbDigOutFreq"
        };

        private readonly FrameHost _host;

        public IOSettingsEasySetupTests()
        {
            _host = Ui.Open("IOSettingsEasySetup");
        }

        public void Dispose()
        {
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

        private string[] VisibleFields()
        {
            // This searches the whole view, requires exactly one control per name and keeps the
            // order of Fields, so expected arrays must follow that order.
            return Fields.Where(name => _host.View.Controls.Find(name, true).Single().Visible).ToArray();
        }

        [Fact]
        public void Choosing_the_digital_output_function_shows_its_fields_at_once()
        {
            Assert.True(_host.Initialized);
            Assert.Empty(VisibleFields());
            DTGLblCmbUnit function = Ui.Find<DTGLblCmbUnit>(_host.View, "cmbDOFunction1");
            // No pump follows these index changes, so field visibility must change inside the
            // selection event itself.
            function.SelectedIndex = 1;
            Assert.Equal(new[] { "cmbDigOutLogic", "cmbActiveMode" }, VisibleFields());
            function.SelectedIndex = 2;
            Assert.Equal(new[] { "txtPulsePerUnit1", "txtPulseWidth", "cmbDigOutpulse" }, VisibleFields());
            function.SelectedIndex = 3;
            Assert.Equal(new[] { "txtLowerFrequency1", "txtUpperFrequency1", "cmbDigOutFreq" }, VisibleFields());
        }

        [Fact]
        public void A_unit_change_announces_each_object_whose_limits_changed_once()
        {
            List<string> affected = new List<string>();
            ((IAlwaysView)_host.Dtm.FetchStartAlwaysView()).OnValuesUpdatedAfterUnitIsChanged += (sender, e) => affected.Add(e.AffectedObjectName);

            // The unit code is set and the download sequence started directly. The handler records
            // AffectedObjectName from each notice, and the exact list proves each changed object
            // is named once, in this order.
            Manager.SetValue("Mapper_dvPressureUnitCode", 6u);
            Manager.StartSequence("EasySetUp_Download");

            Assert.Equal(new[] { "Mapper_dvPressureAlmRangeObj_value_min", "Mapper_dvPressureAlmRangeObj_value_max", "MVMeasurement_CFPressArrayObj_value_0", "MVMeasurement_CFPressArrayObj_value_8" }, affected);
            // The new upper limit is compared to two decimal places.
            Assert.Equal(1450.38f, (float)Manager.GetValue("&&CurrentLimitMax&&Mapper_dvPressureAlmRangeObj_value_max"), 2);
        }

        [Fact]
        public void Next_commits_the_edits_reports_the_last_page_and_closing_releases_the_view()
        {
            Ui.Find<DTGLblCmbUnit>(_host.View, "cmbDOFunction1").SelectedIndex = 3;

            Ui.Click(_host.Window, "Next");

            Assert.Equal(3u, Manager.GetValue("DigitalOutput_outputMode"));
            Assert.True(_host.IsLastControl);

            _host.Window.Close();
            Ui.Pump();
            Assert.DoesNotContain((IView)_host.View, Manager.Views);
        }
    }
}
