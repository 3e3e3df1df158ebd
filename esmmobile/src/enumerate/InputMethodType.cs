namespace esmmobile.enumerate
{
    /// <summary>
    /// Represents the available input methods.
    /// </summary>
    public enum InputMethodType
    {
        /// <summary>
        /// The first five names match SurveyGroupElementInputMethodMethodType; UNKNOWN has no
        /// counterpart there.
        /// </summary>
        YES_NO_DONT_KNOW,
        FREE_TEXT,
        MULTIPLE_CHOICE,
        SLIDER,
        AUTOMATIC,
        UNKNOWN        
    } 
}
