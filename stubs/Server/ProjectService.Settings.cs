using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Library;
using Library.EntepriseServices;
using NTier.BusinessLogic;

namespace Server
{
    /// <summary>
    /// The project settings' project types, and the service that creates enterprise users
    /// (served at the sub-address CreateEntepriseUser).
    /// </summary>
    public partial class ProjectService : CreateEntepriseUser
    {
        public List<ProjectType> getProjectTypes(wsLogin login)
        {
            organization org = Authorize(login);
            return Data.ProjectTypes.Where(t => t.OrganizationId == org.OrganizationId && t.Active).ToList();
        }

        /// <summary>
        /// Creates an active user of the stand-in's organization, in its first department. The
        /// call carries no login, so the organization is the single one the stand-in serves.
        /// </summary>
        public void CreateUsers(string username, string usepassword)
        {
            organization org = Data.Organizations.First();
            if (username == null || username.Length < 2) throw new FaultException("minimum2Characters");
            if (Users(org).Any(u => SameName(u.Username, username))) throw new FaultException("UsernameTaken");
            Data.Users.Add(new user
            {
                UserId = Data.Users.Max(u => u.UserId) + 1,
                DepartmentId = Departments(org).First().DepartmentId,
                Username = username,
                Password = usepassword,
                Active = true
            });
        }

        public IAsyncResult BeginCreateUsers(string username, string usepassword, AsyncCallback callback, object asyncState)
        {
            throw new NotSupportedException();
        }

        public void EndCreateUsers(IAsyncResult result)
        {
            throw new NotSupportedException();
        }
    }
}
