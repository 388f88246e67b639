/*
 * Ride totals from GetSummaryData. The heart rate fields always hold a value, while the nullable
 * ones stay null when their channel is off. Distance is average speed times hours.
 */
namespace CycleComputer.Model
{
    public class SummaryDataModel
    {
        public double? TotalDistanceCovered { get; set; }
        public double? AverageSpeed { get; set; }
        public double? MaximumSpeed { get; set; }
        public double AverageHeartRate { get; set; }
        public double MaximumHeartRate { get; set; }
        public double MinimumHeartRate { get; set; }
        public double? AveragePower { get; set; }
        public double? MaximumPower { get; set; }
        public double? AverageAltitude { get; set; }
        public double? MaximumAltitude { get; set; }
    }
}
