/*
 * Converts between an ArrayList of strings and one string joined by a separator. On any failure
 * each method reports the error through ExceptionHelper and returns an empty result.
 */
using System;
using System.Collections;

namespace Library.Classes.HelperClasses
{
    class ArrayListHelper
    {
        public static string ArrayListToCSVString(ArrayList list, string separator)
        {
            string returnString = string.Empty;
            try
            {
                if (list != null)
                {
                    // ToArray with the String type throws if any element is not a string, and the
                    // catch then leaves the empty string. Example: a and b with "," give a,b.
                    returnString = string.Join(separator, (string[])list.ToArray(Type.GetType("System.String")));
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ArrayListHelper", "ArrayListToCSVString", ex);
            }

            return returnString;
        }

        public static ArrayList CSVStringToArrayList(string CSVString, char separator)
        {
            ArrayList result = new ArrayList();

            try
            {
                // Split does no quoting, so a,,b gives three items with an empty middle one. A
                // null input throws here and leaves the empty list.
                result = new ArrayList(CSVString.Split(separator));
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ArrayListHelper", "CSVStringToArrayList", ex);
            }

            return result;
        }
    }
}
