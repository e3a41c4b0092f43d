namespace Library.EntepriseServices
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateEntepriseUserClient : System.ServiceModel.ClientBase<Library.EntepriseServices.CreateEntepriseUser>, Library.EntepriseServices.CreateEntepriseUser {
        
        private System.ServiceModel.ClientBase<Library.EntepriseServices.CreateEntepriseUser>.BeginOperationDelegate onBeginCreateUsersDelegate;
        
        private System.ServiceModel.ClientBase<Library.EntepriseServices.CreateEntepriseUser>.EndOperationDelegate onEndCreateUsersDelegate;
        
        private System.Threading.SendOrPostCallback onCreateUsersCompletedDelegate;
        
        public CreateEntepriseUserClient() {
        }
        
        public CreateEntepriseUserClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CreateEntepriseUserClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CreateEntepriseUserClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CreateEntepriseUserClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CreateUsersCompleted;
        
        public void CreateUsers(string username, string usepassword) {
            base.Channel.CreateUsers(username, usepassword);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateUsers(string username, string usepassword, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateUsers(username, usepassword, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCreateUsers(System.IAsyncResult result) {
            base.Channel.EndCreateUsers(result);
        }
        
        private System.IAsyncResult OnBeginCreateUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string usepassword = ((string)(inValues[1]));
            return this.BeginCreateUsers(username, usepassword, callback, asyncState);
        }
        
        private object[] OnEndCreateUsers(System.IAsyncResult result) {
            this.EndCreateUsers(result);
            return null;
        }
        
        private void OnCreateUsersCompleted(object state) {
            if ((this.CreateUsersCompleted != null)) {
                System.ServiceModel.ClientBase<Library.EntepriseServices.CreateEntepriseUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Library.EntepriseServices.CreateEntepriseUser>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateUsersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateUsersAsync(string username, string usepassword) {
            this.CreateUsersAsync(username, usepassword, null);
        }
        
        public void CreateUsersAsync(string username, string usepassword, object userState) {
            if ((this.onBeginCreateUsersDelegate == null)) {
                this.onBeginCreateUsersDelegate = new System.ServiceModel.ClientBase<Library.EntepriseServices.CreateEntepriseUser>.BeginOperationDelegate(this.OnBeginCreateUsers);
            }
            if ((this.onEndCreateUsersDelegate == null)) {
                this.onEndCreateUsersDelegate = new System.ServiceModel.ClientBase<Library.EntepriseServices.CreateEntepriseUser>.EndOperationDelegate(this.OnEndCreateUsers);
            }
            if ((this.onCreateUsersCompletedDelegate == null)) {
                this.onCreateUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateUsersCompleted);
            }
            base.InvokeAsync(this.onBeginCreateUsersDelegate, new object[] {
                        username,
                        usepassword}, this.onEndCreateUsersDelegate, this.onCreateUsersCompletedDelegate, userState);
        }
    }
}
