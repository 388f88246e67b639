/*
 * Turns parsed sections of a ride file into models: lap blocks, sensor flags, per-sample readings
 * and a ride summary. GetLapTimes and GetHRData walk the lines of a DataModel and pass each line
 * to a mapper that fills the last model in the list, so the new entry must be in the list before
 * the mapper runs. GetSummaryData then reduces the sample list, reading only the channels whose
 * SMode flags are on.
 */
using CycleComputer.Mapper;
using CycleComputer.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CycleComputer.Controller
{
    public class CycleController
    {
        /// <summary>
        /// Lines are grouped five at a time. The count runs 1 to 5 and tells LapTimeMapper which
        /// row the line fills, and each sixth line appends a fresh lap and resets it. For example,
        /// 10 lines give two laps, and an empty Data still returns one blank lap.
        /// </summary>
        public List<LapTimeModel> GetLapTimes(DataModel lapTimeData)
        {
            List<LapTimeModel> laps = new List<LapTimeModel>();
            laps.Add(new LapTimeModel());

            var count = 1;
            foreach (var item in lapTimeData.Data)
            {
                if (count == 6)
                {
                    laps.Add(new LapTimeModel());
                    count = 1;
                }
                LapTimeMapper.MapLapTime(count, laps, item);
                ++count;
            }
            return laps;
        }

        /// <summary>
        /// Nine values are read by position; index 7 is cast to the unit enum rather than turned
        /// into a bool. A list shorter than nine throws.
        /// </summary>
        public SModeModel GetSModeData(List<int> sModeData)
        {
            return new SModeModel
            {
                Speed = Convert.ToBoolean(sModeData[0]),
                Cadence = Convert.ToBoolean(sModeData[1]),
                Altitude = Convert.ToBoolean(sModeData[2]),
                Power = Convert.ToBoolean(sModeData[3]),
                PowerLeftRightBalance = Convert.ToBoolean(sModeData[4]),
                PowerPedallingIndex = Convert.ToBoolean(sModeData[5]),
                HeartRate_CC_Data = Convert.ToBoolean(sModeData[6]),
                US_EuroUnit = (Enum.USEuroEnum)sModeData[7],
                AirPressure = Convert.ToBoolean(sModeData[8])
            };
        }

        /// <summary>
        /// A new HRDataModel is appended for each line before the mapper call because MapHRData
        /// writes into the list's last entry.
        /// </summary>
        public List<HRDataModel> GetHRData(DataModel hRData, int version, SModeModel sModelSettings, ModeModel modeSettings, int interval)
        {
            List<HRDataModel> hrDatas = new List<HRDataModel>();
            foreach (var dataLine in hRData.Data)
            {
                hrDatas.Add(new HRDataModel());
                HRDataMapper.MapHRData(hrDatas, dataLine, version, sModelSettings, modeSettings, interval);
            }
            return hrDatas;
        }

        /// <summary>
        /// Heart rate figures are always filled; the figures of a channel that the settings switch
        /// off stay null. The distance is the average speed over the ride's duration in hours.
        /// </summary>
        public SummaryDataModel GetSummaryData(List<HRDataModel> hRData, SModeModel sModelSettings, TimeSpan duration)
        {
            // An empty sample list throws here, because the heart rate average has no nullable
            // fallback.
            var summary = new SummaryDataModel
            {
                AverageHeartRate = hRData.Average(a => a.HeartRate),
                MaximumHeartRate = hRData.Max(m => m.HeartRate),
                MinimumHeartRate = hRData.Min(m => m.HeartRate)
            };

            if (sModelSettings.Speed)
            {
                summary.AverageSpeed = hRData.Average(a => a.Speed);
                summary.MaximumSpeed = hRData.Max(m => m.Speed);
                // For example, an average speed of 24 over 1.5 hours gives 36, in whatever unit
                // the speed values already carry.
                summary.TotalDistanceCovered = summary.AverageSpeed * duration.TotalHours;
            }
            if (sModelSettings.Power)
            {
                summary.AveragePower = hRData.Average(a => a.Power);
                summary.MaximumPower = hRData.Max(m => m.Power);
            }
            if (sModelSettings.Altitude)
            {
                summary.AverageAltitude = hRData.Average(a => a.Altitude);
                summary.MaximumAltitude = hRData.Max(m => m.Altitude);
            }
            return summary;
        }
    }
}
