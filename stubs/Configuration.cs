// Stand-in for the Mobile Client Software Factory's Microsoft.Practices.Mobile.Configuration: only DirectoryUtils.
// The configuration classes themselves come from the framework's System.Configuration.
using System;

namespace Microsoft.Practices.Mobile.Configuration
{
    public static class DirectoryUtils
    {
        /// <summary>The program's folder.</summary>
        public static string BaseDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
