/*
 * Asks the server, under the saved login, for the project types of the organization.
 */
using System.Collections.Generic;
using NTier.BusinessLogic;

namespace Library
{
    public static partial class ProjectCommunication
    {
        public static List<ProjectType> getProjectTypes()
        {
            return client.getProjectTypes(Login);
        }
    }
}
