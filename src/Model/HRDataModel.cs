/*
 * One sample per data line. Heart rate is always set, and each nullable channel stays null unless
 * its setting made the mapper read it.
 */
namespace CycleComputer.Model
{
    public class HRDataModel
    {
        public double HeartRate { get; set; }
        public double? Speed { get; set; }
        public double? Cadence { get; set; }
        public double? Altitude { get; set; }
        public double? Power { get; set; }
        public double? PowerBalanceAndPedallingIndex { get; set; }
        public double? AirPressure { get; set; }
    }
}
