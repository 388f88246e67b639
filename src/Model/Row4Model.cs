/*
 * Fourth lap line: five integer columns, parsed by LapTimeMapper in property order.
 */
namespace CycleComputer.Model
{
    public class Row4Model
    {
        public int LapType { get; set; }
        public int LapDistance { get; set; }
        public int PowerTemperature { get; set; }
        public int PhaseLap { get; set; }
        public int AirPressure { get; set; }
    }
}
