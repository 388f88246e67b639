/*
 * Drives the table, summary and single-channel graph forms in xUnit tests, then reads back the
 * list view rows, combo box entries and chart series the forms put on screen. Each form is built
 * either from the sample ride loaded through HrmFile or from hand-made samples. The US-unit case
 * converts the samples before the form summarises them, so the unit labels passed in must match
 * the converted values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CycleComputer.Controller;
using CycleComputer.Helper;
using CycleComputer.Model;
using LiveCharts.WinForms;
using MetroFramework.Controls;
using Xunit;

namespace CycleComputer.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Speed, altitude and distance units, in the order the forms index them: 0, 1 and 2.
        /// </summary>
        private static readonly List<string> EuroUnits = new List<string> { "Km/h", "Meters", "Kilometers" };

        /// <summary>
        /// Fills paramsModel from the file's Params section as a side effect, so callers read SMode
        /// and Interval from it afterwards.
        /// </summary>
        private static List<HRDataModel> LoadSample(ParamsModel paramsModel)
        {
            return HrmFile.Load(HrmFile.Sections(HrmFile.SamplePath), paramsModel);
        }

        private static List<string[]> Rows(Form form)
        {
            // Single throws unless the form holds exactly one list view among its top-level
            // controls.
            var list = form.Controls.OfType<MetroListView>().Single();
            return list.Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray())
                .ToList();
        }

        [Fact]
        public void TableViewListsEverySampleUnderUnitHeaders()
        {
            var paramsModel = new ParamsModel();
            var samples = LoadSample(paramsModel);

            using (var table = new TableDataView(new DateTime(2014, 3, 2, 9, 30, 0), samples, paramsModel.SMode, paramsModel.Interval, EuroUnits))
            {
                var headers = table.Controls.OfType<MetroListView>().Single().Columns.Cast<ColumnHeader>().Select(c => c.Text);
                Assert.Equal(new[] { "Start Date and Actual Time", "Interval", "Heart Rate[Bpm]", "Speed[Km/h]", "Candence[Rpm]", "Altitude[Meters]", "Power[Watts]" }, headers);
                var rows = Rows(table);
                // Twelve rows, one per sample. The test expects row 7 timed 40 seconds after the
                // start, which is (7 + 1) × the 5-second interval.
                Assert.Equal(12, rows.Count);
                Assert.Equal(new DateTime(2014, 3, 2, 9, 30, 40).ToString(), rows[7][0]);
                Assert.Equal(new[] { "00:00:40", "151", "30.5", "95", "112", "275" }, rows[7].Skip(1));
            }
        }

        [Fact]
        public void SummaryLeavesOutChannelsThatAreOff()
        {
            var samples = new List<HRDataModel>
            {
                new HRDataModel { HeartRate = 120, Power = 200, Altitude = 10 },
                new HRDataModel { HeartRate = 140, Power = 300, Altitude = 30 }
            };

            // Only Power is switched on, so the altitude figures stay null although the samples
            // carry altitudes. Heart rate is averaged regardless: (120 + 140) / 2 = 130.
            var summary = new CycleController().GetSummaryData(samples, new SModeModel { Power = true }, TimeSpan.FromHours(1));

            Assert.Equal(130, summary.AverageHeartRate);
            Assert.Equal(140, summary.MaximumHeartRate);
            Assert.Equal(120, summary.MinimumHeartRate);
            Assert.Equal(250, summary.AveragePower);
            Assert.Equal(300, summary.MaximumPower);
            Assert.Null(summary.AverageSpeed);
            Assert.Null(summary.MaximumSpeed);
            Assert.Null(summary.TotalDistanceCovered);
            Assert.Null(summary.AverageAltitude);
        }

        [Fact]
        public void SummaryAfterTheUnitSwitchReadsInUSUnits()
        {
            var paramsModel = new ParamsModel();
            var samples = LoadSample(paramsModel);
            ConverterHelper.EuroToUSDataConvert(samples, paramsModel.SMode);

            using (var summary = new SummaryDataForm(samples, paramsModel.SMode, paramsModel.Interval, paramsModel.Length, new List<string> { "Mph", "Ft", "Miles" }))
            {
                // Keyed by the figure text. All channels are on, so all ten figures get a row,
                // each rounded to one decimal, so a speed of 19.0 is shown as 19.
                var rows = Rows(summary).ToDictionary(r => r[0], r => r[1]);
                Assert.Equal("0.2", rows["Total Distance Covered[Miles]"]);
                Assert.Equal("14.7", rows["Average Speed[Mph]"]);
                Assert.Equal("19", rows["Maximum Speed[Mph]"]);
                Assert.Equal("133.4", rows["Average Heart Rate[Bpm]"]);
                Assert.Equal("98", rows["Minimum Heart Rate[Bpm]"]);
                Assert.Equal("191", rows["Average Power[Watts]"]);
                Assert.Equal("367.4", rows["Maximum Altitude[Ft]"]);
                Assert.Equal(10, rows.Count);
            }
        }

        [Fact]
        public void IndividualGraphViewDrawsThePickedChannel()
        {
            var samples = new List<HRDataModel>
            {
                new HRDataModel { HeartRate = 120, Speed = 20.04 },
                new HRDataModel { HeartRate = 130, Speed = 25.5 }
            };
            var details = new Dictionary<string, string> { { "FileName", "ride.hrm" }, { "Interval", "5" } };

            // The constructor selects the first entry, so heart rate is already drawn before the
            // test switches channels.
            using (var page = new IndividualGraphViewPage(samples, new SModeModel { Speed = true }, 5, EuroUnits, details))
            {
                var channels = page.Controls.OfType<MetroComboBox>().Single();
                var chart = page.Controls.OfType<CartesianChart>().Single();
                Assert.Equal(new object[] { "Heart Rate[Bpm]", "Speed[Km/h]" }, channels.Items.Cast<object>());
                Assert.Equal(new[] { "ride.hrm", "5" }, Rows(page).Select(r => r[1]));

                // Setting SelectedItem raises SelectedIndexChanged, which clears the old axes and
                // redraws. The 20.04 sample appears as 20.0 because AddChannel rounds to one
                // decimal.
                channels.SelectedItem = "Speed[Km/h]";

                Assert.Equal(new[] { 20.0, 25.5 }, chart.Series.Single().Values);
                Assert.Equal("Speed[Km/h]", chart.AxisY.Single().Title);
                // The test expects the X label for sample index 1 to read 5, one step of the
                // 5-second interval.
                Assert.Equal("5", chart.AxisX.Single().LabelFormatter(1));
            }
        }
    }
}
