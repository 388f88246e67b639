using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using CycleComputer.Model;

namespace CycleComputer
{
    public partial class IndividualGraphViewPage : MetroForm
    {
        private int Interval { get; set; }
        private Dictionary<string, List<double>> GraphData { get; set; } = new Dictionary<string, List<double>>();

        /// <summary>
        /// Offers heart rate and each channel that the settings switch on, titled with its unit as
        /// the table names it, and lists the loaded file's details beside the graph.
        /// </summary>
        public IndividualGraphViewPage(List<HRDataModel> hRData, SModeModel sModelSettings, int interval, List<string> unitMeasured, Dictionary<string, string> extraTableData)
        {
            InitializeComponent();
            Interval = interval;

            metroListView1.View = View.Details;
            metroListView1.Columns.Add("Detail").Width = 120;
            metroListView1.Columns.Add("Value").Width = 180;
            foreach (var entry in extraTableData)
            {
                metroListView1.Items.Add(new ListViewItem(new[] { entry.Key, entry.Value }));
            }

            AddChannel("Heart Rate[Bpm]", hRData.Select(s => s.HeartRate));
            if (sModelSettings.Speed)
            {
                AddChannel(string.Format("Speed[{0}]", unitMeasured[0]), hRData.Select(s => s.Speed.Value));
            }
            if (sModelSettings.Cadence)
            {
                AddChannel("Cadence[Rpm]", hRData.Select(s => s.Cadence.Value));
            }
            if (sModelSettings.Altitude)
            {
                AddChannel(string.Format("Altitude[{0}]", unitMeasured[1]), hRData.Select(s => s.Altitude.Value));
            }
            if (sModelSettings.Power)
            {
                AddChannel("Power[Watts]", hRData.Select(s => s.Power.Value));
            }
            metroComboBox1.SelectedIndex = 0;
        }

        private void AddChannel(string title, IEnumerable<double> values)
        {
            GraphData.Add(title, values.Select(s => Math.Round(s, 1)).ToList());
            metroComboBox1.Items.Add(title);
        }

        private void metroComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CreateGraph adds a new X and Y axis each time it runs, so the old ones are cleared first.
            cartesianChart1.AxisX.Clear();
            cartesianChart1.AxisY.Clear();

            var title = metroComboBox1.SelectedItem.ToString();
            Form1.CreateGraph(cartesianChart1, GraphData[title], title, Interval);
        }
    }
}
