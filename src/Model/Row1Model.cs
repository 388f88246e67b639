/*
 * First lap line: the lap time and heart rate values, parsed from five tab-separated columns.
 */
namespace CycleComputer.Model
{
    public class Row1Model
    {
        public System.TimeSpan Time { get; set; }
        public int HeartRate { get; set; }

        public int MinimumHeartRate { get; set; }
        public int AverageHeartRate { get; set; }
        public int MaximumHeartRate { get; set; }
    }
}
