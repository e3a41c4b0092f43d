using System;
using System.IO;
using Adept.Common.Debugging;

namespace Adept.Common
{
    public static class ErrorLog
    {
        /// <summary>
        /// Appends the exception to the log file set up by LogHelper.InitFile; without one,
        /// nothing is written.
        /// </summary>
        public static void LogException(Exception ex)
        {
            if (LogHelper.LogFile == null) return;
            File.AppendAllText(LogHelper.LogFile, DateTime.Now.ToString("s") + " " + ex + Environment.NewLine);
        }
    }
}
