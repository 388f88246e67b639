/*
 * Parses one tab-separated sample line into the HRDataModel the caller has just appended, choosing
 * the column layout by file version. The first column is always heart rate. Later columns follow a
 * fixed order, and the index moves past a column only when its channel is on, so the settings must
 * match the file that wrote the line. Any version other than 105, 106 or 107 leaves the model
 * untouched, with heart rate at 0.
 */
using CycleComputer.Enum;
using CycleComputer.Model;
using System.Collections.Generic;
using System.Linq;

namespace CycleComputer.Mapper
{
    public class HRDataMapper
    {
        public static void MapHRData(List<HRDataModel> hrDatas, string line, int version, SModeModel sModeSettings, ModeModel modeSettings, int interval)
        {
            var seperator = "\t";
            var data = line.Split(seperator.ToCharArray());

            // Takes the last entry, so the caller must add the target model first; on an empty
            // list this is null and the first assignment throws.
            var hrDataModel = hrDatas.LastOrDefault();

            int index = 1;
            if (version == 105)
            {
                // In version 105, speed always sits in column 1, so the optional column starts at
                // 2.
                index = 2;
                // When interval is 238, the first column is divided into 60000; for example, 750
                // gives a heart rate of 80.
                if (interval == 238)
                {
                    var avgBeat = double.Parse(data[0]);
                    hrDataModel.HeartRate = 60000 / avgBeat;
                }
                else
                {
                    hrDataModel.HeartRate = double.Parse(data[0]);
                }
                // Unlike in 106 and 107, this speed is not divided by 10.
                hrDataModel.Speed = double.Parse(data[1]);
                // Mode lets at most one of cadence or altitude take column 2; with None, neither
                // is read.
                if (modeSettings.Cadence_Or_Altitude == CadenceAlititudeModeEnum.Cadence)
                {
                    hrDataModel.Cadence = double.Parse(data[index]);
                    index++;
                }
                if (modeSettings.Cadence_Or_Altitude == CadenceAlititudeModeEnum.Altitude)
                {
                    hrDataModel.Altitude = double.Parse(data[index]);
                    index++;
                    return;
                }
            }
            else if (version == 106)
            {
                if (interval == 238)
                {
                    var avgBeat = double.Parse(data[0]);
                    hrDataModel.HeartRate = 60000 / avgBeat;
                }
                else
                {
                    hrDataModel.HeartRate = double.Parse(data[0]);
                }
                // Each enabled channel takes the next column in the order speed, cadence,
                // altitude, power, pedalling index. With only speed and power on, they come from
                // columns 1 and 2, and a speed of 253 becomes 25.3.
                if (sModeSettings.Speed)
                {
                    hrDataModel.Speed = double.Parse(data[index]) / 10;
                    index++;
                }
                if (sModeSettings.Cadence)
                {
                    hrDataModel.Cadence = double.Parse(data[index]);
                    index++;
                }
                if (sModeSettings.Altitude)
                {
                    hrDataModel.Altitude = double.Parse(data[index]);
                    index++;
                }
                if (sModeSettings.Power)
                {
                    hrDataModel.Power = double.Parse(data[index]);
                    index++;
                }
                // Version 106 stops at the pedalling index; air pressure is read only for 107.
                if (sModeSettings.PowerPedallingIndex)
                {
                    hrDataModel.PowerBalanceAndPedallingIndex = double.Parse(data[index]);
                    index++;
                    return;
                }
            }
            else if (version == 107)
            {
                if (interval == 238)
                {
                    var avgBeat = double.Parse(data[0]);
                    hrDataModel.HeartRate = 60000 / avgBeat;
                }
                else
                {
                    hrDataModel.HeartRate = double.Parse(data[0]);
                }
                if (sModeSettings.Speed)
                {
                    hrDataModel.Speed = double.Parse(data[index]) / 10;
                    index++;
                }
                if (sModeSettings.Cadence)
                {
                    hrDataModel.Cadence = double.Parse(data[index]);
                    index++;
                }
                if (sModeSettings.Altitude)
                {
                    hrDataModel.Altitude = double.Parse(data[index]);
                    index++;
                }
                if (sModeSettings.Power)
                {
                    hrDataModel.Power = double.Parse(data[index]);
                    index++;
                }
                if (sModeSettings.PowerPedallingIndex)
                {
                    hrDataModel.PowerBalanceAndPedallingIndex = double.Parse(data[index]);
                    index++;
                }
                if (sModeSettings.AirPressure)
                {
                    hrDataModel.AirPressure = double.Parse(data[index]);
                    index++;
                }
            }
        }
    }
}
