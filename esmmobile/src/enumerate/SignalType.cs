namespace esmmobile.enumerate
{
    /// <summary>
    /// Represents the available signal types.
    /// </summary>
    public enum SignalType
    {
        /// <summary>
        /// Order differs from SurveyGroupElementSignalType, so casting its VIBRATE (0) gives BEEP.
        /// </summary>
        BEEP,
        VIBRATE,
        UNKOWN        
    } 
}
