/*
 * Severity levels passed to the logger, such as INFO and SEVERE.
 */
namespace esmmobile.enumerate
{
    public enum Level
    {
        INFO, WARNING, SEVERE, ERROR
    }
}
