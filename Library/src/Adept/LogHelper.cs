using System;
using System.IO;
using System.Linq;

namespace Adept.Common.Debugging
{
    /// <summary>
    /// Sets up the log file that ErrorLog writes to: one file a day in the given folder, named
    /// after the caller, keeping the newest files up to the given count.
    /// </summary>
    public static class LogHelper
    {
        internal static string LogFile { get; private set; }

        public static void InitFile(string folder, int filesToKeep, string name)
        {
            Directory.CreateDirectory(folder);
            LogFile = Path.Combine(folder, name + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            foreach (string old in Directory.GetFiles(folder, name + "_*.log").OrderByDescending(f => f).Skip(filesToKeep))
                File.Delete(old);
        }
    }
}
