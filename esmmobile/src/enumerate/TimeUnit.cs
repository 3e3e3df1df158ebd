namespace esmmobile.enumerate
{
    /// <summary>Used as units when setting and reading times</summary>
    public enum TimeUnit
    {
        /// <summary>
        /// UNKNOWN stands for units that match no known kind.
        /// </summary>
        SECONDS, MINUTES, UNKNOWN
    }
}
