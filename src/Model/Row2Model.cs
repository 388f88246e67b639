/*
 * Second lap line: six integer columns in property order, and the momentary values are kept as
 * whole numbers.
 */
namespace CycleComputer.Model
{
    public class Row2Model
    {
        public int Flag { get; set; }
        public int RecoveryTimeInSeconds { get; set; }
        public int RecoveryHeartRate { get; set; }
        public int MomentarySpeed { get; set; }
        public int MomentaryCadence { get; set; }
        public int MomentaryAltitude { get; set; }
    }
}
