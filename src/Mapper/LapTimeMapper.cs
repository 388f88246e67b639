/*
 * Fills one row of the newest lap from a tab-separated line, with the counter naming which of the
 * five rows the line is. Each row parses fixed columns as integers, except that row 1 reads its
 * first column as a TimeSpan and row 5 turns its second into a bool. The lap being filled must
 * already be in the list.
 */
using CycleComputer.Model;
using System.Collections.Generic;
using System.Linq;

namespace CycleComputer.Mapper
{/// <summary>
 /// Put it as logic. for reading the Lap times.
 /// </summary>
    public static class LapTimeMapper
    {
        /// <summary>
        /// Counters outside 1 to 5 do nothing. Only one branch matches per call, and that branch
        /// splits the line itself.
        /// </summary>
        public static void MapLapTime(int counter, List<LapTimeModel> laps, string line)
        {
            if (counter == 1)
            {
                var seperator = "\t";
                var data = line.Split(seperator.ToCharArray());
                // On an empty list the ?. yields null, and the next assignment throws.
                var row1Model = laps.LastOrDefault()?.Row1;
                // Column 0 goes through TimeSpan.Parse, so text such as 00:12:30.0 works. Every
                // other field uses int.Parse, which throws on a blank or decimal column.
                row1Model.Time = System.TimeSpan.Parse(data[0]);
                row1Model.HeartRate = int.Parse(data[1]);
                row1Model.MinimumHeartRate = int.Parse(data[2]);
                row1Model.AverageHeartRate = int.Parse(data[3]);
                row1Model.MaximumHeartRate = int.Parse(data[4]);
            }
            if (counter == 2)
            {
                var seperator = "\t";
                var data = line.Split(seperator.ToCharArray());
                var row2Model = laps.LastOrDefault()?.Row2;

                // Row 2 reads six columns, one more than the other rows; a shorter line throws on
                // the missing index.
                row2Model.Flag = int.Parse(data[0]);
                row2Model.RecoveryTimeInSeconds = int.Parse(data[1]);
                row2Model.RecoveryHeartRate = int.Parse(data[2]);
                row2Model.MomentarySpeed = int.Parse(data[3]);
                row2Model.MomentaryCadence = int.Parse(data[4]);
                row2Model.MomentaryAltitude = int.Parse(data[5]);
            }
            if (counter == 3)
            {
                var seperator = "\t";
                var data = line.Split(seperator.ToCharArray());
                var row3Model = laps.LastOrDefault()?.Row3;

                row3Model.Extra1 = int.Parse(data[0]);
                row3Model.Extra2 = int.Parse(data[1]);
                row3Model.Extra3 = int.Parse(data[2]);
                row3Model.Ascent = int.Parse(data[3]);
                row3Model.Distance = int.Parse(data[4]);
            }
            if (counter == 4)
            {
                var seperator = "\t";
                var data = line.Split(seperator.ToCharArray());
                var row4Model = laps.LastOrDefault()?.Row4;
                row4Model.LapType = int.Parse(data[0]);
                row4Model.LapDistance = int.Parse(data[1]);
                row4Model.PowerTemperature = int.Parse(data[2]);
                row4Model.PhaseLap = int.Parse(data[3]);
                row4Model.AirPressure = int.Parse(data[4]);
            }
            if (counter == 5)
            {
                var seperator = "\t";
                var data = line.Split(seperator.ToCharArray());
                var row5Model = laps.LastOrDefault()?.Row5;

                row5Model.StrideAverage = int.Parse(data[0]);
                // Only the value 1 counts as automatic; 0, 2 or any other number gives false.
                row5Model.AutomaticLap = int.Parse(data[1]) == 1;
                row5Model.Reserved1 = int.Parse(data[2]);
                row5Model.Reserved2 = int.Parse(data[3]);
                row5Model.Reserved3 = int.Parse(data[4]);
            }
        }
    }
}
