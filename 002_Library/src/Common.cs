using System;
using System.Reflection;
using System.IO;

namespace Library
{
    internal class Common
    {
        internal static string GetPath()
        {
            string myPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            // CodeBase is a URI, so its directory keeps a "file:\" prefix, removed here.
            myPath = myPath.Replace(@"file:\", "");
            return myPath;
        }
    }
}
