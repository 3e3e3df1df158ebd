namespace esmmobile.survey
{
    using System;
    using System.Threading;
    using esmmobile.enumerate; 

    /// <summary>
    /// Clock class used to make eksmMobile wait for a certain time.
    /// </summary>
    public class Clock
    {
        /// <summary>
        /// Simple representation of time in milliseconds.
        /// </summary>
        private int milliSeconds = 0;

        /// <summary>
        /// Deligate TimeReachedEventHandler (see section 9.3.1 in Learning C#3.0)
        /// Used to clarify that the the method TimeReached points to next,
        /// where the return value is void (see doc to TimeReached).
        /// </summary>
        public delegate void TimeReachedEventHandler(object sender, TimeReachedEventArgs e);

        /// <summary>
        /// This is an event property (it has a special set and get accessor).
        /// See section 9.4 in Learning C#3.0 for accessors like these.
        /// </summary>
        public event TimeReachedEventHandler TimeReached
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                timeReachedHandler += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                timeReachedHandler -= value;
            }
        }

        TimeReachedEventHandler timeReachedHandler;

        /// <summary>
        /// This method calculates the time between the current time and 
        /// the time that is entered. It starts a new thread that waits
        /// for that specific number of milliseconds, and then fires the 
        /// TimeReached event. 
        /// </summary>
        public void setDateTime(DateTime dateTime) 
        {
            DateTime now = DateTime.Now;
            TimeSpan diff = dateTime.Subtract(now);

            int days = diff.Days;
            int hours = diff.Hours;
			 int minutes = diff.Minutes;
			 int seconds = diff.Seconds;
			 int mil= diff.Milliseconds;

			 long total = ((long)days * 60 * 60 * 1000 * 24) + 
							(hours * 60 * 60 * 1000)	 + 
							(minutes * 60 * 1000)	     +
							(seconds * 1000)			 +
							mil;
			 // Counted in 64 bits; a past time fires at once, and a wait is at most the longest that
			 // Thread.Sleep takes.
			 milliSeconds = (int)Math.Max(-1, Math.Min(int.MaxValue, total));

            Thread th = new Thread(sleepAndFireEvent);  
            th.Start();  
        }

        /// <summary>
        /// This method sets the timevalue of the Clock and starts a new
        /// thread in which it waits for the set amount of time before
        /// firing the TimeReached event.
        /// </summary>
        /// <param name="value">Ex. 10</param>
        /// <param name="unit">Ex. MINUTES</param>
        public void setValueAndUnit(int value, TimeUnit unit) 
        {
            switch (unit) 
            {
                case TimeUnit.MINUTES:
                    milliSeconds = value * 60 * 1000;
                    break;
                case TimeUnit.SECONDS:
                    milliSeconds = value * 1000;
                    break;
                case TimeUnit.UNKNOWN:
                    milliSeconds = -1;
                    break;
            }

            Thread th = new Thread(sleepAndFireEvent);
            th.Start(); 
        }

        /// <summary>
        /// This method sets the timevalue of the Clock and starts a new
        /// thread in which it waits for the set amount of time before
        /// firing the TimeReached event.
        /// </summary>
        /// <param name="msec">Ex. 34534534</param>
        public void setMilliseconds(int msec)
        {
            milliSeconds = msec;

            Thread th = new Thread(sleepAndFireEvent);
            th.Start(); 
        }

        /// <summary>
        /// This method sleeps for the milliseconds set in
        /// other methods, and then calls onTimeReached();
        /// </summary>
        private void sleepAndFireEvent() 
        {
            TimeReachedEventArgs args = new TimeReachedEventArgs();

            if (milliSeconds < 0)
            {
                // Set status
                args.Status = ClockStatus.INVALID_WAIT_TIME;
            }
            else if (milliSeconds == 0)
            {
                // Set status
                args.Status = ClockStatus.OK;
            }
            else 
            {
                Thread.Sleep(milliSeconds);
                // Set status
                args.Status = ClockStatus.OK;
            }

            onTimeReached(args);
        }

        /// <summary>
        ///  This method calls the event listener/listeners. 
        /// </summary>
        protected virtual void onTimeReached(TimeReachedEventArgs e) 
        {
            TimeReachedEventHandler handler = timeReachedHandler;

            handler(this, e);
        }
    }
}
