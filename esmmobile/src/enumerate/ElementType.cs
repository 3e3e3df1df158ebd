/*
 * Kind of survey element: question, measurement, or not recognised.
 */
namespace esmmobile.enumerate
{
    public enum ElementType
    {
        QUESTION, MEASUREMENT, UNKNOWN
    }
}
