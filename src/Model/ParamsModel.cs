/*
 * Header values read by ParamsMapper. SMode is filled from Mode when absent, and Version and
 * Interval steer how HRDataMapper reads each sample line.
 */
using System;

namespace CycleComputer.Model
{
    public class ParamsModel
    {
        public int Version { get; set; }
        public int Monitor { get; set; }
        public SModeModel SMode { get; set; }
        public ModeModel Mode { get; set; }
        public DateTime Date { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan Length { get; set; }
        public int Interval { get; set; }
    }
}
