/*
 * Declares the publish operations: sending a plan and its baseline tasks to the server under a
 * project name, and reading a published plan back by that name.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Library
{
    public partial interface IProjectService
    {
        [OperationContract]
        wsProjectPublish PublishProject(wsLogin login, wsProjectPlan plan);

        [OperationContract]
        void PublishProjectBaseLine(wsLogin login, string projectName, List<wsTask> tasks);

        [OperationContract]
        wsProjectPlan getProject(wsLogin login, string projectName);
    }
}
