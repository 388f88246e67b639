/*
 * Choices for the first Mode digit: cadence, altitude or neither.
 */
namespace CycleComputer.Enum
{
    public enum CadenceAlititudeModeEnum
    {
        Cadence = 0,
        Altitude = 1,
        None = 3
    }
}
