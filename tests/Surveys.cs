/*
 * Builds survey XML as strings for the tests: Survey wraps groups in the root element and its Info
 * block, Group wraps elements with a start moment and delays, and Question builds one element. The
 * outputs nest by plain concatenation, so a test composes Survey(Group(Question(...))).
 */
using System;
using System.Linq;

namespace esmmobile.Tests
{
    /// <summary>Survey XML as the server sends it, with start times relative to now.</summary>
    public static class Surveys
    {
        public static string Survey(long id, bool immediateAnswers, params string[] groups)
        {
            // bool.ToString gives "True" or "False", so it is lowered to the "true" and "false"
            // the XML carries.
            return "<?xml version=\"1.0\"?><Survey xmlns=\"http://survey.example/esmdesk\"><id>" + id + "</id><Info><title>Mood</title>"
                + "<description>test</description><author>tester</author><intromessage>Welcome to the mood survey</intromessage>"
                + "<endmessage>Thank you</endmessage><immediateAnswers>" + immediateAnswers.ToString().ToLower() + "</immediateAnswers></Info>"
                + string.Concat(groups) + "</Survey>";
        }

        public static string Group(string name, DateTime start, int repetitions, int repetitionDelay, int elementDelay, params string[] elements)
        {
            // The start moment is split into a date element and a time element; both delays are
            // always given in SECONDS and the order is always SEQUENTIAL.
            return "<Group><groupName>" + name + "</groupName><startDate>" + start.ToString("yyyy-MM-dd") + "</startDate><startTime>"
                + start.ToString("HH:mm:ss") + "</startTime><repetitions>" + repetitions + "</repetitions><elementOrder>SEQUENTIAL</elementOrder>"
                + "<RepetitionDelay><value>" + repetitionDelay + "</value><unit>SECONDS</unit></RepetitionDelay>"
                + "<ElementDelay><value>" + elementDelay + "</value><unit>SECONDS</unit></ElementDelay>" + string.Concat(elements) + "</Group>";
        }

        /// <summary>A question; dependency "answer@elementId" holds it back until that element got that answer.</summary>
        public static string Question(int id, string question, string method, bool option, string[] values,
            int timeout = 60, string instruction = "", string dependency = null)
        {
            // The dependency splits at '@' into answer and element id, for example "Good@3" gives
            // answer Good and elementId 3; a string without '@' makes the index 1 throw.
            string depends = dependency == null ? "" : "<Dependency><answer>" + dependency.Split('@')[0] + "</answer><elementId>"
                + dependency.Split('@')[1] + "</elementId></Dependency>";
            // Each choice becomes its own value element; the timeout is always in SECONDS,
            // dependants is fixed at 0 and the signal at BEEP.
            return "<Element><id>" + id + "</id><elementName>" + question + "</elementName><elementType>QUESTION</elementType>"
                + "<dependants>0</dependants><instruction>" + instruction + "</instruction><signalType>BEEP</signalType>"
                + "<Timeout><value>" + timeout + "</value><unit>SECONDS</unit></Timeout><InputMethod><methodType>" + method + "</methodType>"
                + string.Concat(values.Select(v => "<value>" + v + "</value>")) + "<option>" + option.ToString().ToLower() + "</option></InputMethod>"
                + depends + "</Element>";
        }
    }
}
