using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Library;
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
    }
}
