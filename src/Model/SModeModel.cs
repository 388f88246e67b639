/*
 * Nine values read digit by digit from SMode in property order, where the eighth is the unit
 * rather than a flag. Each enabled channel adds one column to a sample line.
 */
using CycleComputer.Enum;

namespace CycleComputer.Model
{
    public class SModeModel
    {
        public bool Speed { get; set; }
        public bool Cadence { get; set; }
        public bool Altitude { get; set; }
        public bool Power { get; set; }
        public bool PowerLeftRightBalance { get; set; }
        public bool PowerPedallingIndex { get; set; }
        public bool HeartRate_CC_Data { get; set; }
        public USEuroEnum US_EuroUnit { get; set; }
        public bool AirPressure { get; set; }
    }
}
