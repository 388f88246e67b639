/*
 * Unit system, cast straight from a digit of SMode or Mode.
 */
namespace CycleComputer.Enum
{
    public enum USEuroEnum
    {
        Euro = 0,
        US = 1
    }
}
