using System;
using System.IO;
using Microsoft.Practices.Mobile.Configuration;
using esmmobile.enumerate;

namespace esmmobile.logg
{
    /// <summary>
    /// Appends one line per message to esmmobile.log beside the program. Runners, the request dispatcher and the UI
    /// thread all log, so writing is locked.
    /// </summary>
    public class Logger
    {
        private static readonly object fileLock = new object();
        private static readonly string logFile = Path.Combine(DirectoryUtils.BaseDirectory, "esmmobile.log");
        private string ownerName;

        public Logger(object owner)
        {
            this.ownerName = owner.GetType().Name;
        }

        public void log(Level level, string message)
        {
            lock (fileLock)
            {
                File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + level + " " + ownerName + ": " + message + Environment.NewLine);
            }
        }

        public void log(Level level, string message, Exception e)
        {
            log(level, message + " " + e.Message);
        }
    }
}
