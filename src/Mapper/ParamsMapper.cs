/*
 * Reads key=value lines of the params section into a ParamsModel. Keys are matched by substring,
 * so one line can set more than one field. SMode and Mode values are digit strings split into
 * per-digit flags. After the loop, a missing SMode is built from Mode, so whenever a Mode line was
 * read, SMode is set afterwards.
 */
using CycleComputer.Enum;
using CycleComputer.Model;
using System;
using System.Globalization;
using System.Linq;

namespace CycleComputer.Mapper
{
    public class ParamsMapper
    {
        public static void MapParams(ParamsModel model, DataModel paramsData)
        {
            foreach (var item in paramsData.Data)
            {
                // Keeps the text after the last '=', so Interval=5 gives 5; a line without '='
                // yields the whole line.
                var val = item.Split(new Char[] { '=' }).Last();
                if (item.Contains("Version"))
                {
                    model.Version = int.Parse(val);
                }

                if (item.Contains("Monitor"))
                {
                    model.Monitor = int.Parse(val);
                }

                if (item.Contains("SMode"))
                {
                    // Each character becomes its digit value, so 111000010 turns on speed, cadence
                    // and altitude and sets unit 1. A non-digit gives -1, which Convert.ToBoolean
                    // reads as true, and fewer than nine digits throw.
                    var sModeVal = val.ToArray().Select(s => (int)Char.GetNumericValue(s)).ToList();

                    model.SMode = new SModeModel
                    {
                        Speed = Convert.ToBoolean(sModeVal[0]),
                        Cadence = Convert.ToBoolean(sModeVal[1]),
                        Altitude = Convert.ToBoolean(sModeVal[2]),
                        Power = Convert.ToBoolean(sModeVal[3]),
                        PowerLeftRightBalance = Convert.ToBoolean(sModeVal[4]),
                        PowerPedallingIndex = Convert.ToBoolean(sModeVal[5]),
                        HeartRate_CC_Data = Convert.ToBoolean(sModeVal[6]),
                        US_EuroUnit = (USEuroEnum)sModeVal[7],
                        AirPressure = Convert.ToBoolean(sModeVal[8])
                    };
                }

                // An SMode line also contains "Mode", so only a line that starts with it is read here.
                if (item.StartsWith("Mode"))
                {
                    // Three digits give the cadence or altitude choice, the heart rate flag and
                    // the unit; for example, 001 means cadence, off and US.
                    var modeVal = val.ToArray().Select(s => (int)Char.GetNumericValue(s)).ToList();

                    model.Mode = new ModeModel
                    {
                        Cadence_Or_Altitude = (CadenceAlititudeModeEnum)modeVal[0],
                        HeartRate_CC_Data = Convert.ToBoolean(modeVal[1]),
                        US_EuroUnit = (USEuroEnum)modeVal[2],
                    };
                }

                if (item.Contains("Date"))
                {
                    // The value must be exactly eight digits in year, month, day order, or
                    // ParseExact throws.
                    model.Date = DateTime.ParseExact(val, "yyyyMMdd", CultureInfo.InvariantCulture);
                }

                if (item.Contains("StartTime"))
                {
                    // Any text TimeSpan.Parse cannot read throws FormatException.
                    model.StartTime = TimeSpan.Parse(val);
                }

                if (item.Contains("Length"))
                {
                    model.Length = TimeSpan.Parse(val);
                }

                if (item.Contains("Interval"))
                {
                    model.Interval = int.Parse(val);
                }
            }

            // A version 105 file has a Mode line and no SMode line: speed is always recorded, and
            // the Mode picks cadence or altitude and the unit.
            if (model.SMode == null)
            {
                // If the file had neither line, Mode is null too and this throws. Power and the
                // other flags keep their false defaults.
                model.SMode = new SModeModel
                {
                    Speed = true,
                    Cadence = model.Mode.Cadence_Or_Altitude == CadenceAlititudeModeEnum.Cadence,
                    Altitude = model.Mode.Cadence_Or_Altitude == CadenceAlititudeModeEnum.Altitude,
                    HeartRate_CC_Data = model.Mode.HeartRate_CC_Data,
                    US_EuroUnit = model.Mode.US_EuroUnit
                };
            }
        }
    }
}
