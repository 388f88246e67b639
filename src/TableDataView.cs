/*
 * Shows the samples in a list view with one row per sample: clock time, elapsed time, heart rate
 * and each channel whose SMode flag is on. Columns and cells are added under the same flags in the
 * same order, so each cell lands under its own header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using CycleComputer.Model;

namespace CycleComputer
{
    public partial class TableDataView : MetroForm
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the list view the table is built
        /// in.
        /// </summary>
        public TableDataView(DateTime startDateTime, List<HRDataModel> hRData, SModeModel sModelSettings, int interval, List<string> unitMeasured)
        {
            InitializeComponent();
            CreateTableView(startDateTime, hRData, sModelSettings, interval, unitMeasured);

        }

        /// <summary>
        /// Calling this again on the same form adds a second set of columns and appends more rows.
        /// </summary>
        public void CreateTableView(DateTime startDateTime, List<HRDataModel> hRData, SModeModel sModelSettings, int interval, List<string> unitMeasured)
        {

            metroListView1.View = View.Details;

            metroListView1.Columns.Add("Start Date and Actual Time").Width = 150;
            metroListView1.Columns.Add("Interval").Width = 150;
            metroListView1.Columns.Add("Heart Rate[Bpm]").Width = 100;

            if (sModelSettings.Speed)
            {
                // unitMeasured[0] labels speed and unitMeasured[1] labels altitude, so the list
                // needs two entries when altitude is on.
                metroListView1.Columns.Add(string.Format("Speed[{0}]", unitMeasured[0])).Width = 100;
            }
            if (sModelSettings.Cadence)
            {
                metroListView1.Columns.Add("Candence[Rpm]").Width = 100;
            }
            if (sModelSettings.Altitude)
            {
                metroListView1.Columns.Add(string.Format("Altitude[{0}]",unitMeasured[1])).Width = 100;
            }
            if (sModelSettings.Power)
            {
                metroListView1.Columns.Add("Power[Watts]").Width = 100;
            }
            // i starts at 1, so with an interval of 5 the first row shows the start plus 5 seconds
            // and 00:00:05.
            int i = 1;

            // total stays zero, so the elapsed column is just i times interval seconds.
            TimeSpan total = TimeSpan.Zero;

            foreach (var data in hRData)
            {
                ListViewItem item;
                List<string> itemList = new List<string>();

                itemList.Add(startDateTime.AddSeconds(i * interval).ToString());
                itemList.Add(total.Add(TimeSpan.FromSeconds(i * interval)).ToString());
                itemList.Add(Math.Round(data.HeartRate, 1).ToString());

                if (sModelSettings.Speed)
                {
                    // A null value on an enabled channel throws at .Value, and every cell is
                    // formatted with the current culture.
                    itemList.Add(Math.Round(data.Speed.Value, 1).ToString());
                }
                if (sModelSettings.Cadence)
                {
                    itemList.Add(Math.Round(data.Cadence.Value, 1).ToString());
                }
                if (sModelSettings.Altitude)
                {
                    itemList.Add(Math.Round(data.Altitude.Value, 1).ToString());
                }
                if (sModelSettings.Power)
                {
                    itemList.Add(Math.Round(data.Power.Value, 1).ToString());
                }

                item = new ListViewItem(itemList.ToArray());
                metroListView1.Items.Add(item);
                i++;
            }
        }
    }
}
