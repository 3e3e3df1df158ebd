namespace esmmobile.survey
{
    using System;
    using esmmobile.enumerate;

    /// <summary>
    /// The TimeReachedEventArgs class extends EventArgs (see
    /// section 9.3.3 in Learning C#3.0).
    /// It contains which data or parameters that will be sent 
    /// with by the eventhandler.
    /// </summary>
    public class TimeReachedEventArgs : EventArgs
    {
        // Simple status value
        private ClockStatus status;

        /// <summary>
        /// This property is used by the listener to examine the
        /// status value of the firing object.
        /// </summary>
        public ClockStatus Status
        {
            // Carries the ClockStatus that listeners read when the time-reached event fires;
            // settable so the sender fills it in.
            get { return status; }
            set { status = value; }
        }
    }
}
