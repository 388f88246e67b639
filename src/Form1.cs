/*
 * Loads a ride file chosen through a file dialog and charts its samples. The file is split into
 * bracketed header sections: the [Params] section is mapped to settings, interval, start time and
 * length, and the [HRData] section becomes a list of samples through the controller. Heart rate is
 * always charted; speed, cadence, altitude and power charts are drawn only when their mode flags
 * are set. The sample list, settings, interval and unit labels are shared state handed to the
 * summary, graph and table dialogs. The unit radio buttons convert the samples in place and
 * redraw, gated by StartUpCount so that loading a file does not trigger a conversion.
 */
using CycleComputer.Controller;
using CycleComputer.Mapper;
using CycleComputer.Model;
using LiveCharts;
using LiveCharts.Defaults;
using LiveCharts.Geared;
using LiveCharts.Wpf;
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CycleComputer
{
    public partial class Form1 : MetroForm
    {
        /// <summary>
        /// Used as seconds per sample: the x-axis labels multiply the point index by this value.
        /// </summary>
        public int Interval { get; set; }
        public DateTime StartDateTime { get; set; }
        public TimeSpan Duration { get; set; }

        CycleController _cycleController;
        private string lastPath { get; set; }
        /// <summary>
        /// Stays 0 while a file is loading and becomes 1 once its unit is known; both unit handlers
        /// act only when it is at least 1.
        /// </summary>
        private int StartUpCount { get; set; }
        /// <summary>
        /// Both unit branches and both unit handlers fill this in the same order: speed unit, then
        /// short length, then long length. The dialogs receive the list, so keep the positions
        /// matching.
        /// </summary>
        private List<string> UnitMeasured { get; set; }
        /// <summary>
        /// Every dialog shares this list, and the unit handlers convert it in place.
        /// </summary>
        public List<HRDataModel> hRDataModel;
        public SModeModel sModelSettingsModel;

        public Form1()
        {
            _cycleController = new CycleController();
            InitializeComponent();
            DoubleBuffered = true;
            WindowState = FormWindowState.Maximized;

            // The dialog opens from the constructor, before the form is shown. It returns an empty
            // string on cancel and "ERROR" if the dialog throws.
            var path = SelectFileDirectory();
            // With no file chosen there is nothing to show, so the program ends.
            if (path == "ERROR" || String.IsNullOrEmpty(path))
            {
                Environment.Exit(0);
            }
            // Kept so that LoadFile_Click can reload this file when a later selection fails.
            lastPath = path;

            ReadInFile(path);
        }

        /// <summary>
        /// Rebuilds all state from the file on each call, so reloading also undoes any unit
        /// conversion made earlier.
        /// </summary>
        public void ReadInFile(string path)
        {
            //varible set up
            ClearChartsData();
            hRDataModel = new List<HRDataModel>();
            sModelSettingsModel = new SModeModel();
            WindowState = FormWindowState.Maximized;

            //split content of file into DataModel
            var fileContent = FileLinesToDataModelList(path);

            //get Info from File and map to ParamsModel
            var paramData = fileContent.FirstOrDefault(fd => fd.HeaderName == "[Params]");
            var paramModels = new ParamsModel();
            ParamsMapper.MapParams(paramModels, paramData);
            sModelSettingsModel = paramModels.SMode;
            Interval = paramModels.Interval;
            // The start time is a time of day added to the date, for example a date at midnight
            // plus 09:30:00 gives 09:30 that day.
            StartDateTime = paramModels.Date.Add(paramModels.StartTime);
            Duration = paramModels.Length;

            //get Info from File and HRData to HRDataModel
            var hrData = fileContent.FirstOrDefault(fd => fd.HeaderName == "[HRData]");
            hRDataModel = _cycleController.GetHRData(hrData, paramModels.Version, sModelSettingsModel, paramModels.Mode, Interval);

            //prepare Unit Changes and files
            var fileName = path.Split("\\".ToCharArray()).LastOrDefault();
            metroLabel1.Text = fileName;
            // Dictionary.Add throws on a duplicate key, so the entries from the previous load must
            // be removed first.
            ExtraTableData.Clear();
            ExtraTableData.Add("FileName", fileName);
            ExtraTableData.Add("StartDateTime", StartDateTime.ToString());
            ExtraTableData.Add("Duration", Duration.ToString());
            ExtraTableData.Add("Interval", Interval.ToString());

            //create graphs and set dynamic data
            StartUpCount = 0;
            CreateAndValidateGraphs(hRDataModel);

            if (sModelSettingsModel.US_EuroUnit == CycleComputer.Enum.USEuroEnum.Euro)
            {
                UnitMeasured = new List<string>();
                UnitMeasured.Add("Km/h");
                UnitMeasured.Add("Meters");
                UnitMeasured.Add("Kilometers");
                metroRadioButton1.Checked = true;

                StartUpCount = 1;
                return;
            }
            // If the unit matches neither branch, StartUpCount stays 0 and both unit handlers do
            // nothing until another file is loaded.
            if (sModelSettingsModel.US_EuroUnit == CycleComputer.Enum.USEuroEnum.US)
            {
                UnitMeasured = new List<string>();
                UnitMeasured.Add("Mph");
                UnitMeasured.Add("Ft");
                UnitMeasured.Add("Miles");
                metroRadioButton2.Checked = true;

                StartUpCount = 1;
                return;
            }
        }

        /// <summary>
        /// Only enabled channels are charted: the nullable Speed, Cadence, Altitude and Power
        /// values are read only when their flag is set, since .Value on a null would throw. Charts
        /// for disabled channels are hidden.
        /// </summary>
        private void CreateAndValidateGraphs(List<HRDataModel> hRDataCollection)
        {
            CreateGraph(cartesianChart1, hRDataCollection.Select(s => Math.Round(s.HeartRate, 1)).ToList(), "Heart Rate", Interval);

            if (sModelSettingsModel.Speed)
            {
                cartesianChart2.Show();
                CreateGraph(cartesianChart2, hRDataCollection.Select(s => Math.Round(s.Speed.Value, 1)).ToList(), "Speed", Interval);
            }
            else
            {
                cartesianChart2.Hide();
            }

            if (sModelSettingsModel.Cadence)
            {
                cartesianChart3.Show();
                CreateGraph(cartesianChart3, hRDataCollection.Select(s => Math.Round(s.Cadence.Value, 1)).ToList(), "Cadence", Interval);
            }
            else
            {
                cartesianChart3.Hide();
            }

            if (sModelSettingsModel.Altitude)
            {
                cartesianChart4.Show();
                CreateGraph(cartesianChart4, hRDataCollection.Select(s => Math.Round(s.Altitude.Value, 1)).ToList(), "Altitude", Interval);
            }
            else
            {
                cartesianChart4.Hide();
            }

            if (sModelSettingsModel.Power)
            {
                cartesianChart5.Show();
                CreateGraph(cartesianChart5, hRDataCollection.Select(s => Math.Round(s.Power.Value, 1)).ToList(), "Power", Interval);
            }
            else
            {
                cartesianChart5.Hide();
            }
        }

        public string SelectFileDirectory()
        {
            try
            {
                OpenFileDialog ofg = new OpenFileDialog();
                var result = ofg.ShowDialog();
                var path = string.Empty;
                if (result == DialogResult.OK)
                {
                    path = ofg.FileName;
                }

                return path;
            }
            catch (Exception)
            {
                MetroMessageBox.Show(this, "Error Occurred while Loading file, please try again");
                return "ERROR";
            }
        }

        /// <summary>
        /// Replaces the chart's series but appends one X axis and one Y axis, so the caller must
        /// clear the axes first. The line has no point markers, animation is off and zooming works
        /// only along X.
        /// </summary>
        public static void CreateGraph(LiveCharts.WinForms.CartesianChart cartesianChart, List<double> data, string label, int interval)
        {
            // The rounding used for plotting happens in the callers (CreateAndValidateGraphs and
            // IndividualGraphViewPage), which round each value to one decimal before passing the list here.
            data.ForEach(fe => Math.Round(fe, 1));

            cartesianChart.Series = new LiveCharts.SeriesCollection{
                    new LineSeries
                    {
                        Title = label,
                        Values = data.AsGearedValues(),
                        PointGeometry = null
                    }
                };

            // Labels show elapsed seconds rather than the point index: with an interval of 5,
            // point 30 is labelled "150".
            cartesianChart.AxisX.Add(new Axis
            {
                Title = "Interval(Seconds)",
                LabelFormatter = value => (value *interval).ToString()
            });

            cartesianChart.AxisY.Add(new Axis
            {
                Title = label,
                LabelFormatter = value => value.ToString()
            });

            cartesianChart.Zoom = LiveCharts.ZoomingOptions.X;
            cartesianChart.DisableAnimations = true;
            cartesianChart.LegendLocation = LiveCharts.LegendLocation.None;
        }

        /// <summary>
        /// Builds 100 random-walk points one day apart, starting from today at a level of 100. Each
        /// step has a 10% chance of +50 and a 10% chance of -50, and noise of 0 to 9 is added.
        /// </summary>
        private ChartValues<DateTimePoint> GetData()
        {
            var r = new Random();
            var trend = 100;

            var values = new ChartValues<DateTimePoint>();

            for (int i = 0; i < 100; i++)
            {
                var next = r.NextDouble();

                if (next > .8) trend += next > 0.9 ? 50 : -50; //modify trend

                values.Add(new DateTimePoint(DateTime.Now.AddDays(i), trend + r.Next(0, 10))); //modify just the Y values
            }

            return values;
        }

        /// <summary>
        /// Groups the file's lines by header. A line in square brackets opens a new section, blank
        /// lines are dropped, and any other line goes to the most recent section. Lines that come
        /// before the first header are discarded because LastOrDefault returns null. For example
        /// "[Params]", "Version=106", "", "[HRData]", "100" gives two sections holding one line
        /// each. A repeated header opens a separate section, and ReadInFile's FirstOrDefault then
        /// picks the first one.
        /// </summary>
        public List<DataModel> FileLinesToDataModelList(string path)
        {
            var result = new List<DataModel>();
            using (StreamReader sr = new StreamReader(path))
            {
                var fileContent = File.ReadAllLines(path);

                foreach (var line in fileContent)
                {
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        result.Add(new DataModel
                        {
                            HeaderName = line,
                            Data = new List<string>()
                        });
                        continue;
                    }

                    if (line == string.Empty)
                    {
                        continue;
                    }

                    var recentModel = result.LastOrDefault();

                    recentModel?.Data.Add(line);
                }
            }

            return result;
        }

        public List<LapTimeModel> GetLapData(DataModel intTimes)
        {
            return _cycleController.GetLapTimes(intTimes);
        }

        /// <summary>
        /// Each dialog is modal and is disposed once it closes; it receives the current samples and
        /// unit labels, so it reflects any unit conversion made so far.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            using (var summaryDataForm = new SummaryDataForm(hRDataModel, sModelSettingsModel, Interval,Duration, UnitMeasured))
            {
                summaryDataForm.ShowDialog();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void metroButton2_Click(object sender, EventArgs e)
        {

            // Unlike the other dialogs, this one also gets ExtraTableData, holding the file name,
            // start time, duration and interval.
            using (var indGraphView = new IndividualGraphViewPage(hRDataModel, sModelSettingsModel, Interval, UnitMeasured, ExtraTableData))
            {
                indGraphView.ShowDialog();
            }
        }

        private Dictionary<string, string> ExtraTableData { get; set; } = new Dictionary<string, string>();

        private void metroButton3_Click(object sender, EventArgs e)
        {
            using (var tableView = new TableDataView(StartDateTime, hRDataModel, sModelSettingsModel, Interval, UnitMeasured))
            {
                tableView.ShowDialog();
            }
        }

        /// <summary>
        /// Series and axes are both cleared, so a later CreateGraph call starts with exactly one
        /// axis on each side.
        /// </summary>
        private void ClearChartsData()
        {
            cartesianChart1.Series.Clear();
            cartesianChart1.AxisX.Clear();
            cartesianChart1.AxisY.Clear();

            cartesianChart2.Series.Clear();
            cartesianChart2.AxisX.Clear();
            cartesianChart2.AxisY.Clear();

            cartesianChart3.Series.Clear();
            cartesianChart3.AxisX.Clear();
            cartesianChart3.AxisY.Clear();

            cartesianChart4.Series.Clear();
            cartesianChart4.AxisX.Clear();
            cartesianChart4.AxisY.Clear();

            cartesianChart5.Series.Clear();
            cartesianChart5.AxisX.Clear();
            cartesianChart5.AxisY.Clear();

        }

        private void USUnitSelected_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the radio during ReadInFile raises this event. StartUpCount stays 0 until the
            // unit is known, so the samples are not converted while a file is loading. After that,
            // only a real user switch converts them.
            if (StartUpCount >= 1 && metroRadioButton2.Checked)
            {
                // The labels are replaced before the samples are converted, so the list always
                // matches the data that is drawn.
                UnitMeasured = new List<string>();
                UnitMeasured.Add("Mph");
                UnitMeasured.Add("Ft");
                UnitMeasured.Add("Miles");

                ClearChartsData();

                // The conversion changes the shared samples in place. Switching back runs the
                // reverse conversion on the same list rather than reloading the file.
                CycleComputer.Helper.ConverterHelper.EuroToUSDataConvert(hRDataModel, sModelSettingsModel);
                CreateAndValidateGraphs(hRDataModel);

            }
        }

        private void EuroUnitSelected_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio button unchecks the other, which also raises CheckedChanged. The
            // Checked test lets only the handler of the button that became checked act.
            if (StartUpCount >= 1 && metroRadioButton1.Checked)
            {
                UnitMeasured = new List<string>();
                UnitMeasured.Add("Km/h");
                UnitMeasured.Add("Meters");
                UnitMeasured.Add("Kilometers");

                ClearChartsData();

                CycleComputer.Helper.ConverterHelper.USToEuroDataConvert(hRDataModel, sModelSettingsModel);
                CreateAndValidateGraphs(hRDataModel);
            }
        }

        /// <summary>
        /// After a cancelled or failed selection, the previous file is read again, which also
        /// resets its unit.
        /// </summary>
        private void LoadFile_Click(object sender, EventArgs e)
        {
            var path = SelectFileDirectory();
            if (path == "ERROR" || String.IsNullOrEmpty(path))
            {
                MetroMessageBox.Show(this, "Error Occured while loading your file, please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                path = lastPath;
            }
            ReadInFile(path);
            // Updated only after ReadInFile returns, so if the read throws, the last good path is
            // kept.
            lastPath = path;
        }
    }
}
