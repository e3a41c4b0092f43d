/*
 * Logs an exception, then shows it in a WPF error box with a localized title and message, naming
 * the class and method the caller passed in.
 */
using System;
using Adept.Common;

namespace Library.Classes.HelperClasses
{
    public class ExceptionHelper
    {
        public static void ShowSystemErrorMessage(string ClassName, string MethodName, Exception ex)
        {
            ErrorLog.LogException(ex);
            // The ¤ characters are removed from both localized texts before they are shown.
            string strMessage = CultureInfo.AdeptGetCulture("SystemErrorOccurred").Replace("¤", "");
            string winTitle = CultureInfo.AdeptGetCulture("Error").Replace("¤", "");
            try
            {
                strMessage = strMessage + ": " + ex.Message;
                System.Windows.MessageBox.Show("class: " + ClassName + ": method:" + MethodName + ":" + strMessage, winTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
            catch (Exception e)
            {
                // If the detailed box fails, a plainer box shows the localized message, with the
                // new exception's message as its title.
                System.Windows.MessageBox.Show(strMessage, e.Message, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }
    }
}
