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

        /// <summary>
        /// The resource as the server stores a user: username from Initials, first and last name
        /// from the name, e-mail, Cost1 to Cost3 as rates 1 to 3.
        /// </summary>
        public static NTier.BusinessLogic.user getResourceUser(Microsoft.Office.Interop.MSProject.Resource res)
        {
            return new NTier.BusinessLogic.user
            {
                Username = res.Initials,
                FirstName = getResourceFirstName(res.Name),
                LastName = getResourceLastName(res.Name),
                Email = res.EMailAddress,
                HourlyRate1 = Convert.ToDecimal(res.Cost1),
                HourlyRate2 = Convert.ToDecimal(res.Cost2),
                HourlyRate3 = Convert.ToDecimal(res.Cost3)
            };
        }

        /// <summary>
        /// Writes the server's user into the resource: the name "username (First Last)" with the
        /// names' first letters upper case, for example "jd (John Doe)", Initials the bare
        /// username, e-mail, rates 1 to 3 as Cost1 to Cost3 and rate 1 as standard rate.
        /// </summary>
        public static void setResourceUser(Microsoft.Office.Interop.MSProject.Resource res, string username, NTier.BusinessLogic.user user)
        {
            String uppercaseFirst = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(user.FirstName);
            String uppercaseLast = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(user.LastName);
            res.Name = username + " (" + uppercaseFirst + " " + uppercaseLast + ")";
            res.EMailAddress = user.Email;
            res.Cost1 = user.HourlyRate1;
            res.Cost2 = user.HourlyRate2;
            res.Cost3 = user.HourlyRate3;
            res.StandardRate = user.HourlyRate1;
            res.Initials = username;
        }
    }
}
