/*
 * Lifecycle states of a stored survey, kept in the database as names.
 */
namespace esmmobile.enumerate
{
    public enum SurveyStatus
    {
        NOT_STARTED, IN_PROGRESS, ENDED, UNKNOWN
    }
}
