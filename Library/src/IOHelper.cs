/*
 * Strips a file name's extension only where it ends the name. On any exception it reports the
 * error and returns an empty result.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace Library
{
    class IOHelper
    {
        public static string getFilenameWithoutExtension(string filename)
        {
            string actualName = "";
            try
            {
                string extension = Path.GetExtension(filename);

                // Escaping and the $ anchor turn "report.v1.txt" into "report.v1". A name without
                // an extension comes back unchanged.
                actualName = Regex.Replace(filename, Regex.Escape(extension) + "$", "");
            }
            catch (Exception ex)
            {
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("IOHelper","getFilenameWithoutExtension" ,ex);
            }
            return actualName;
        }
       
    }
}
