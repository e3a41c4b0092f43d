using System.Collections.Generic;
using System.ServiceModel;
using NTier.BusinessLogic;
using Library.Classes;

namespace Library
{
    /// <summary>
    /// The add-in server's service contract. Every operation takes the caller's login, which
    /// ProjectCommunication fills from the saved settings.
    /// </summary>
    [ServiceContract]
    public partial interface IProjectService
    {
        [OperationContract]
        bool ChackAuthentication(wsLogin login);

        [OperationContract]
        List<Project> getProjectList(wsLogin login);

        [OperationContract]
        user getUser(wsLogin login, string username);

        [OperationContract]
        List<WPFGridResourceExport> exportResources(wsLogin login, List<WPFGridResourceExport> resources);

        [OperationContract]
        string getCurrencyCode(wsLogin login, string organizationCode, string username);
    }
}
