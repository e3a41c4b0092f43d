using System;
using System.Linq;

namespace Library.Classes.HelperClasses
{
    public class MSPResourceHelper
    {      
        public static string getResourceFirstName(string resourceName) 
        {
            string fname="";
            try
            {
                // Split treats space and '(' as separate separators. "JD (John Doe)" gives JD, "",
                // John, "Doe)", so names sit at index 2 and 3.
                if (!resourceName.Contains("("))
                    fname = resourceName.Split(" ".ToCharArray())[0].TrimEnd();
                else
                    fname = (resourceName.Split(" (".ToCharArray())[2]).TrimEnd(Convert.ToChar(")"));
            }
            catch(Exception ex)
            {
                // Null input or too few parts gives an empty string instead of an exception.
                fname = "";
            }
                return fname;
        }

        public static string getResourceLastName(string resourceName)
        {
            string lname="";
            try
            {
                if (!resourceName.Contains("("))
                    lname = resourceName.Split(" ".ToCharArray())[1].TrimEnd();
                else
                    lname = (resourceName.Split(" (".ToCharArray())[3]).TrimEnd(Convert.ToChar(")"));
            }
            catch(Exception ex )
            {
                lname = "";
            }
             return lname;
        }
        public static string getResourceInitials(string resourceName)
        {
            string initial="";
            try
            {
                // Takes the text before the first space or '('. "John Doe" gives "John", and null
                // gives "".
                initial = resourceName.Split(" (".ToCharArray())[0];
            }
            catch(Exception ex )
            {
                initial = "";
            }
            return initial;
        }
    }
}
