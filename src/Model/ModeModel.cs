/*
 * The three digits of a Mode line: whether cadence or altitude is recorded, a heart rate flag and
 * the unit.
 */
using CycleComputer.Enum;

namespace CycleComputer.Model
{
    public class ModeModel
    {
        public CadenceAlititudeModeEnum Cadence_Or_Altitude { get; set; }
        public bool HeartRate_CC_Data { get; set; }
        public USEuroEnum US_EuroUnit { get; set; }
    }
}
