using System;
using System.Reflection;
using System.IO;

namespace Library
{
    internal class Common
    {
        internal static string GetPath()
        {
            // CodeBase is a file: URI; its local path is the assembly's file on every system.
            return Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        }
    }
}
