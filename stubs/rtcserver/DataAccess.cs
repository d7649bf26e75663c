// Stands in for the DataAccess web service that the src/DB client (syritia.DB.DataAccess) calls: only
// GetISCheckTypes and GetISItems, answered from the RTC stand-in's data (Service1.Data).
using System.Data;
using System.Web.Services;

namespace syritia.RtcServer
{
	[WebService(Namespace = "http://tempuri.org/")]
	[WebServiceBinding(Name = "DataAccessSoap", Namespace = "http://tempuri.org/")]
	public class DataAccess : WebService
	{
		// The inspection types of the given type code ("H" health check).
		[WebMethod]
		public DataTable GetISCheckTypes(string dealerId, string type)
		{
			lock (Service1.Sync) return Service1.Pick("ISInspectionType", r => Service1.Same(r["Type"], type));
		}

		// The stored items of inspection (header) id; empty for an unknown id.
		[WebMethod]
		public DataTable GetISItems(int id)
		{
			lock (Service1.Sync) return Service1.Pick("ISItem", r => (int)r["Id"] == id);
		}
	}
}
