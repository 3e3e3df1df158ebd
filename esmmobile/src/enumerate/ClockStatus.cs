/*
 * Outcome values for a clock, either fine or an invalid wait time.
 */
namespace esmmobile.enumerate
{
    public enum ClockStatus
    {
        OK, INVALID_WAIT_TIME
    }
}
