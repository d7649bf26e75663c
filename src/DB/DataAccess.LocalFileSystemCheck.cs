/*
 * Reports whether a service URL names a file-system location; a null or empty URL counts as not
 * local.
 */
namespace syritia.DB {
    
    public partial class DataAccess : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed URL throws UriFormatException here instead of returning
            // false.
            System.Uri wsUri = new System.Uri(url);
            return wsUri.IsFile;
        }
    }
}
