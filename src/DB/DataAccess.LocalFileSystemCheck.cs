namespace syritia.DB {
    
    public partial class DataAccess : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void GetDataForEditingAsync(string dealerId, string tableName, int agentId, string dealerPerms, object userState) {
            if ((this.GetDataForEditingOperationCompleted == null)) {
                this.GetDataForEditingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForEditingOperationCompleted);
            }
            this.InvokeAsync("GetDataForEditing", new object[] {
                        dealerId,
                        tableName,
                        agentId,
                        dealerPerms}, this.GetDataForEditingOperationCompleted, userState);
        }
        
        private void OnGetDataForEditingOperationCompleted(object arg) {
            if ((this.GetDataForEditingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataForEditingCompleted(this, new GetDataForEditingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            return wsUri.IsFile;
        }
    }
}
