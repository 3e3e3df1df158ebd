/*
 * How a question ended: answered, ignored, or timed out.
 */
namespace esmmobile.enumerate
{
    public enum QuestionResult
    {
        ANSWERED, IGNORED, TIMEDOUT
    }
}
