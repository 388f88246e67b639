using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework.Forms;
using CycleComputer.Controller;
using CycleComputer.Model;

namespace CycleComputer
{
    public partial class SummaryDataForm : MetroForm
    {
        /// <summary>
        /// unitMeasured must hold the speed unit at index 0, the altitude unit at index 1 and the
        /// distance unit at index 2, matching the samples handed in.
        /// </summary>
        public SummaryDataForm(List<HRDataModel> hRData, SModeModel sModelSettings, int interval, TimeSpan duration, List<string> unitMeasured)
        {
            InitializeComponent();
            CreateSummaryView(new CycleController().GetSummaryData(hRData, sModelSettings, duration), unitMeasured);
        }

        public void CreateSummaryView(SummaryDataModel summary, List<string> unitMeasured)
        {
            metroListView1.View = View.Details;

            metroListView1.Columns.Add("Figure").Width = 250;
            metroListView1.Columns.Add("Value").Width = 150;

            AddRow(string.Format("Total Distance Covered[{0}]", unitMeasured[2]), summary.TotalDistanceCovered);
            AddRow(string.Format("Average Speed[{0}]", unitMeasured[0]), summary.AverageSpeed);
            AddRow(string.Format("Maximum Speed[{0}]", unitMeasured[0]), summary.MaximumSpeed);
            AddRow("Average Heart Rate[Bpm]", summary.AverageHeartRate);
            AddRow("Maximum Heart Rate[Bpm]", summary.MaximumHeartRate);
            AddRow("Minimum Heart Rate[Bpm]", summary.MinimumHeartRate);
            AddRow("Average Power[Watts]", summary.AveragePower);
            AddRow("Maximum Power[Watts]", summary.MaximumPower);
            AddRow(string.Format("Average Altitude[{0}]", unitMeasured[1]), summary.AverageAltitude);
            AddRow(string.Format("Maximum Altitude[{0}]", unitMeasured[1]), summary.MaximumAltitude);
        }

        private void AddRow(string figure, double? value)
        {
            // The figures of a channel that the file does not record are null and get no row.
            if (value.HasValue)
            {
                metroListView1.Items.Add(new ListViewItem(new[] { figure, Math.Round(value.Value, 1).ToString() }));
            }
        }
    }
}
