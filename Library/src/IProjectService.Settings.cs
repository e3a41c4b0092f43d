using System.Collections.Generic;
using System.ServiceModel;
using NTier.BusinessLogic;

namespace Library
{
    public partial interface IProjectService
    {
        /// <summary>The organization's project types, for the project settings dialog.</summary>
        [OperationContract]
        List<ProjectType> getProjectTypes(wsLogin login);
    }
}
