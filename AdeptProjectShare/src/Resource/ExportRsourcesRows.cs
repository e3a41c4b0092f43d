using System;
using System.Linq;
using Library.Classes.HelperClasses;

namespace Library.Resource
{
    /// <summary>
    /// The rows of the Export resources dialog, kept apart from the form so they can be made
    /// without WinForms and WPF.
    /// </summary>
    public static class ExportRsourcesRows
    {
        /// <summary>
        /// One row per resource whose Initials name no active user of the server, keyed
        /// "ManuallyAddedResourceError", as the server would store it: username from Initials,
        /// first and last name from the resource's name, e-mail and Cost1 to Cost3. Blank rows of
        /// the collection are skipped.
        /// </summary>
        public static wsProjectPublish ResourcesForExport(Microsoft.Office.Interop.MSProject.Resources resources, wsDepartmentsUsers server)
        {
            wsProjectPublish result = new wsProjectPublish { Departments = server.Departments };
            foreach (Microsoft.Office.Interop.MSProject.Resource res in resources)
            {
                if (res == null || server.Users.Any(u => string.Equals(u.Username, res.Initials, StringComparison.OrdinalIgnoreCase)))
                    continue;
                wsTaskCreate row = new wsTaskCreate { GUID = Guid.NewGuid().ToString(), MSPUID = res.UniqueID };
                row.ErrorMessage.Add("ManuallyAddedResourceError");
                row.User = MSPResourceHelper.getResourceUser(res);
                result.TaskCreateErrors.Add(row);
            }
            return result;
        }
    }
}
