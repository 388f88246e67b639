/*
 * Fifth lap line; AutomaticLap is true only when its column holds 1.
 */
namespace CycleComputer.Model
{
    public  class Row5Model
    {
        public int StrideAverage { get; set; }
        public bool AutomaticLap { get; set; }
        public int Reserved1 { get; set; }
        public int Reserved2 { get; set; }
        public int Reserved3 { get; set; }
    }
}
