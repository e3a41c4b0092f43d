using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Library;
using Library.Classes;
using NTier.BusinessLogic;

namespace Server
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public partial class ProjectService : IProjectService
    {
        internal static ServerData Data;

        /// <summary>The organization whose code the login names, or null.</summary>
        private static organization Organization(wsLogin login)
        {
            return Data.Organizations.FirstOrDefault(o => o.Code == login.OrganizationCode);
        }

        /// <summary>The organization's departments, through their companies.</summary>
        private static IEnumerable<department> Departments(organization org)
        {
            return Data.Departments.Where(d => Data.Companies.Any(c => c.CompanyId == d.CompanyId && c.OrganizationId == org.OrganizationId));
        }

        private static IEnumerable<user> Users(organization org)
        {
            List<int> departmentIds = Departments(org).Select(d => d.DepartmentId).ToList();
            return Data.Users.Where(u => departmentIds.Contains(u.DepartmentId));
        }

        /// <summary>The active user the login names within its organization, or null.</summary>
        private static user LoggedInUser(wsLogin login)
        {
            organization org = Organization(login);
            return org == null ? null : Users(org).FirstOrDefault(u => u.Active && u.Username == login.Username && u.Password == login.Password);
        }

        /// <summary>The login's organization; refuses the call when the login is not valid.</summary>
        private static organization Authorize(wsLogin login)
        {
            if (LoggedInUser(login) == null) throw new FaultException("NotAuthenticated");
            return Organization(login);
        }

        public bool ChackAuthentication(wsLogin login)
        {
            return LoggedInUser(login) != null;
        }

        public List<Project> getProjectList(wsLogin login)
        {
            organization org = Authorize(login);
            return Data.Projects.Where(p => p.OrganizationId == org.OrganizationId).ToList();
        }

        /// <summary>The organization's user with this username, ignoring case; a new user (UserId 0) when none.</summary>
        public user getUser(wsLogin login, string username)
        {
            organization org = Authorize(login);
            return Users(org).FirstOrDefault(u => SameName(u.Username, username)) ?? new user();
        }

        /// <summary>
        /// Checks each row; creates or updates (matched by UserId, else by username) the users of
        /// the rows that pass and returns the others with their flags, messages and keys set.
        /// </summary>
        public List<WPFGridResourceExport> exportResources(wsLogin login, List<WPFGridResourceExport> resources)
        {
            organization org = Authorize(login);
            List<WPFGridResourceExport> rejected = new List<WPFGridResourceExport>();
            foreach (WPFGridResourceExport row in resources)
            {
                user existing = Users(org).FirstOrDefault(u => u.UserId == row.UserId) ?? Users(org).FirstOrDefault(u => SameName(u.Username, row.Username));
                List<string> errors = new List<string>();
                row.UsernameErrorMsg = string.IsNullOrEmpty(row.Username) ? "Missing"
                    : row.Username.Length < 2 ? "minimum2Characters"
                    : row.Username.Contains(" ") ? "usernameCannotContainWhiteSpaces"
                    : Users(org).Any(u => u != existing && SameName(u.Username, row.Username)) ? "ResourceDuplicate" : "";
                row.UsernameValid = row.UsernameErrorMsg == "";
                if (!row.UsernameValid) errors.Add(row.UsernameErrorMsg);
                // Missing names, e-mail and number leave their text empty: the client shows "Missing".
                row.FirstNameValid = Present(row.FirstName, errors);
                row.LastNameValid = Present(row.LastName, errors);
                row.EmailValid = Present(row.Email, errors);
                row.EmployeeNumberValid = Present(row.EmployeeNumber, errors);
                row.Cost1ErrorMsg = row.Cost1 < 0 ? "mustBeGreaterOrEqualToZero" : "";
                row.Cost2ErrorMsg = row.Cost2 < 0 ? "mustBeGreaterOrEqualToZero" : "";
                row.Cost3ErrorMsg = row.Cost3 < 0 ? "mustBeGreaterOrEqualToZero" : "";
                row.Cost1Valid = row.Cost1ErrorMsg == "";
                row.Cost2Valid = row.Cost2ErrorMsg == "";
                row.Cost3Valid = row.Cost3ErrorMsg == "";
                if (!row.Cost1Valid || !row.Cost2Valid || !row.Cost3Valid) errors.Add("mustBeGreaterOrEqualToZero");

                if (errors.Count > 0)
                {
                    row.ResourceErrorMessage = errors.Distinct().ToList();
                    row.ResourceErrorKey = row.ResourceErrorMessage[0];
                    rejected.Add(row);
                    continue;
                }
                if (existing == null)
                {
                    existing = new user { UserId = Data.Users.Max(u => u.UserId) + 1 };
                    Data.Users.Add(existing);
                }
                existing.DepartmentId = row.DepartmentId;
                existing.Username = row.Username;
                existing.FirstName = row.FirstName;
                existing.LastName = row.LastName;
                existing.Email = row.Email;
                existing.EmployeeNumber = row.EmployeeNumber;
                existing.HourlyRate1 = row.Cost1;
                existing.HourlyRate2 = row.Cost2;
                existing.HourlyRate3 = row.Cost3;
                existing.Generic = row.IsGeneric;
                existing.Active = true;
            }
            return rejected;
        }

        /// <summary>The currency code of the department of the organization's user.</summary>
        public string getCurrencyCode(wsLogin login, string organizationCode, string username)
        {
            Authorize(login);
            organization org = Organization(new wsLogin { OrganizationCode = organizationCode });
            user user = org == null ? null : Users(org).FirstOrDefault(u => SameName(u.Username, username));
            department department = user == null ? null : Data.Departments.First(d => d.DepartmentId == user.DepartmentId);
            return department == null ? "" : Data.Currencies.First(c => c.CurrencyId == department.CurrencyId).Code;
        }

        private static bool SameName(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The organization's project with that name, or null.</summary>
        private static Project OrganizationProject(organization org, string projectName)
        {
            return Data.Projects.FirstOrDefault(p => p.OrganizationId == org.OrganizationId && p.Name == projectName);
        }

        /// <summary>A copy of the user to send to the client, without the password.</summary>
        private static user WithoutPassword(user user)
        {
            return new user(user) { Password = null };
        }

        /// <summary>Whether the value is given; adds the "Missing" key when not.</summary>
        private static bool Present(string value, List<string> errors)
        {
            if (string.IsNullOrEmpty(value)) errors.Add("Missing");
            return !string.IsNullOrEmpty(value);
        }
    }
}
