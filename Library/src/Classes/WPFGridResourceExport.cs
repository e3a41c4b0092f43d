using System.Collections.Generic;
using System.Runtime.Serialization;
using NTier.BusinessLogic;

namespace Library.Classes
{
    /// <summary>
    /// Row for the resource export grid: a plan resource (MSPUID is its UniqueID) as a server user,
    /// with a flag and an error text per field. The flags start valid, the texts empty and
    /// ResourceErrorMessage empty; exportResources sends the ticked rows and gets back the ones the
    /// server still rejects.
    /// </summary>
    public class WPFGridResourceExport
    {
        public int MSPUID { get; set; }
        public int UserId { get; set; }
        public string Username { get; set; } = "";
        /// <summary>The username as it was when the grid was bound.</summary>
        public string DefaultUsername { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public string Email { get; set; } = "";
        public string EmployeeNumber { get; set; } = "";
        public decimal Cost1 { get; set; }
        public decimal Cost2 { get; set; }
        public decimal Cost3 { get; set; }
        public int DepartmentId { get; set; }
        public List<department> Departments { get; set; } = new List<department>();
        public bool IsGeneric { get; set; }
        public bool Gender { get; set; }
        public bool ActiveResouce { get; set; }
        public bool ExportResouce { get; set; }
        /// <summary>Ticked in the grid: the row is sent for correction.</summary>
        public bool FixError { get; set; }
        /// <summary>A later duplicate of another row's username: deleted from the plan once fixed.</summary>
        public bool RemoveFromMSP { get; set; }

        /// <summary>The key of the row's error, e.g. "ResourceDuplicate"; the first of ResourceErrorMessage.</summary>
        public string ResourceErrorKey { get; set; } = "";
        public List<string> ResourceErrorMessage { get; set; } = new List<string>();

        public bool UsernameValid { get; set; } = true;
        public bool FirstNameValid { get; set; } = true;
        public bool LastNameValid { get; set; } = true;
        public bool EmailValid { get; set; } = true;
        public bool EmployeeNumberValid { get; set; } = true;
        public bool Cost1Valid { get; set; } = true;
        public bool Cost2Valid { get; set; } = true;
        public bool Cost3Valid { get; set; } = true;

        public string UsernameErrorMsg { get; set; } = "";
        public string FirstNameErrorMsg { get; set; } = "";
        public string LastNameErrorMsg { get; set; } = "";
        public string EmailErrorMsg { get; set; } = "";
        public string EmployeeNumberErrorMsg { get; set; } = "";
        public string Cost1ErrorMsg { get; set; } = "";
        public string Cost2ErrorMsg { get; set; } = "";
        public string Cost3ErrorMsg { get; set; } = "";

        public string ErrorDetailsBtnLocalizedTest { get; set; } = "";
        /// <summary>
        /// The details button's System.Windows.Visibility, hidden until the grid finds an error.
        /// Held as object (the binding converts "Hidden") so the class also loads where WPF is
        /// missing, e.g. on the server; it stays on the client.
        /// </summary>
        [IgnoreDataMember]
        public object ErrorDetailButtonVisibility { get; set; } = "Hidden";
    }
}
