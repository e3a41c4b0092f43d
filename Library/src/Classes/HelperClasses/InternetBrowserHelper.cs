using System.Diagnostics;

namespace AdeptLibrary.Common
{
    public class InternetBrowserHelper
    {
        /// <summary>
        /// Opens the page in the default browser through the shell.
        /// </summary>
        public static void openURL(string url)
        {
            Process.Start(url);
        }
    }
}
