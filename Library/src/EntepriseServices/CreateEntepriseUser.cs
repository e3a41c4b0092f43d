namespace Library.EntepriseServices
{
    /// <summary>
    /// The server's service that creates an enterprise user; CreateEntepriseUserClient calls it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EntepriseServices.CreateEntepriseUser")]
    public interface CreateEntepriseUser {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateEntepriseUser/CreateUsers", ReplyAction="http://tempuri.org/CreateEntepriseUser/CreateUsersResponse")]
        void CreateUsers(string username, string usepassword);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreateEntepriseUser/CreateUsers", ReplyAction="http://tempuri.org/CreateEntepriseUser/CreateUsersResponse")]
        System.IAsyncResult BeginCreateUsers(string username, string usepassword, System.AsyncCallback callback, object asyncState);
        
        void EndCreateUsers(System.IAsyncResult result);
    }
}
