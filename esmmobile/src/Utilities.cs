namespace esmmobile
{
    using System;
    using esmmobile.xml.generated;
    using esmmobile.enumerate;
    using SignalType = esmmobile.xml.generated.SignalType;
    
    /// <summary>
    /// Utilities class. Class contains methods that convert strings to 
    /// enums. All methods are static.
    /// </summary>
    public class Utilities
    {
        /// <summary>
        /// Converts a string to a MethodType enum.
        /// </summary>
        /// <param name="t">The string to convert.</param>
        /// <returns>The enum MethodType value.</returns>
        public static MethodType determineType(string t)
        {
            if (MethodType.AUTOMATIC.ToString().Equals(t))
            {
                return MethodType.AUTOMATIC;
            }
            else if (MethodType.FREE_TEXT.ToString().Equals(t))
            {
                return MethodType.FREE_TEXT;
            }
            else if (MethodType.MULTIPLE_CHOICE.ToString().Equals(t))
            {
                return MethodType.MULTIPLE_CHOICE;
            }
            else if (MethodType.SLIDER.ToString().Equals(t))
            {
                return MethodType.SLIDER;
            }
            else if (MethodType.YES_NO_DONT_KNOW.ToString().Equals(t))
            {
                return MethodType.YES_NO_DONT_KNOW;
            }
            else
            {
                return MethodType.DEFAULT;
            }
        }

        /// <summary>
        /// Converts a string to a SurveyStatus enum.
        /// </summary>
        /// <param name="s">The string to convert.</param>
        /// <returns>The enum SurveyStatus value.</returns>
        public static SurveyStatus determineStatus(string s)
        {
            if (SurveyStatus.ENDED.ToString().Equals(s))
            {
                return SurveyStatus.ENDED;
            }
            else if (SurveyStatus.IN_PROGRESS.ToString().Equals(s)) 
            {
                return SurveyStatus.IN_PROGRESS;
            }
            else if (SurveyStatus.NOT_STARTED.ToString().Equals(s))
            {
                return SurveyStatus.NOT_STARTED;
            }
            else 
            {
                return SurveyStatus.UNKNOWN;
            }
        }

        /// <summary>
        /// Converts a string to a TimeUnit enum.
        /// </summary>
        /// <param name="u">The string to convert.</param>
        /// <returns>The enum TimeUnit value.</returns>
        public static TimeUnit determineUnit(string u)
        {
            if (TimeUnit.MINUTES.ToString().Equals(u))
            {
                return TimeUnit.MINUTES;
            }
            else if (TimeUnit.SECONDS.ToString().Equals(u))
            {
                return TimeUnit.SECONDS;
            }
            else
            {
                return TimeUnit.UNKNOWN;
            }
        }

        /// <summary>
        /// Converts a string to a ElementOrder enum.
        /// </summary>
        /// <param name="e">The string to convert.</param>
        /// <returns>The enum ElementOrder value.</returns>
        public static ElementOrder determineElementOrder(string e)
        {
            if (ElementOrder.RANDOM.ToString().Equals(e))
            {
                return ElementOrder.RANDOM;
            }
            else
            {
                return ElementOrder.SEQUENTIAL;
            }
        }

        /// <summary>
        /// Converts a string to a ElementType enum.
        /// </summary>
        /// <param name="t">The string to convert.</param>
        /// <returns>The enum ElementType value.</returns>
        public static ElementType determineElementType(string t)
        {
            if (ElementType.MEASUREMENT.ToString().Equals(t))
            {
                return ElementType.MEASUREMENT;
            }
            else if (ElementType.QUESTION.ToString().Equals(t))
            {
                return ElementType.QUESTION;
            }
            else
            {
                return ElementType.UNKNOWN;
            }
        }

        /// <summary>
        /// Converts a string to a SignalType enum.
        /// </summary>
        /// <param name="t">The string to convert.</param>
        /// <returns>The enum SignalType value.</returns>
        public static SignalType determineSignalType(string t)
        {
            if (SignalType.BEEP.ToString().Equals(t))
            {
                return SignalType.BEEP;
            }
            else if (SignalType.VIBRATE.ToString().Equals(t))
            {
                return SignalType.VIBRATE;
            }
            else
            {
                return SignalType.NONE;
            }
        }
    }
}
