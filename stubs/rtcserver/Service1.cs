// Stands in for the dealer's RTC PDA web service (RTCPDAWS/Service1.asmx) that DBShared calls: the core (seed data
// from every data/*.xml, changed in memory for the life of the process) and the start-up and login operations.
// Seed data: data/login.xml (dealers, users, setups, site, app version, damage templates), data/clockingdata.xml.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;

namespace syritia.RtcServer
{
	[WebService(Namespace = "http://tempuri.org/")]
	[WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
	public partial class Service1 : WebService
	{
		// Every operation holds Sync while it reads or writes Data.
		internal static readonly object Sync = new object();
		static DataSet data;

		internal static string DataDir { get { return Path.Combine(HttpRuntime.AppDomainAppPath, "data"); } }

		internal static DataSet Data
		{
			get
			{
				lock (Sync)
				{
					if (data == null)
					{
						DataSet all = new DataSet("RtcData");
						foreach (string f in Directory.GetFiles(DataDir, "*.xml").OrderBy(f => f))
						{
							DataSet ds = new DataSet();
							ds.ReadXml(f, XmlReadMode.ReadSchema);
							all.Merge(ds, false, MissingSchemaAction.Add);
						}
						all.AcceptChanges();
						data = all;
					}
					return data;
				}
			}
		}

		internal static DataTable Table(string name)
		{
			DataTable t = Data.Tables[name];
			if (t == null) throw new Exception("No table " + name + " in the server data");
			return t;
		}

		// The rows of a table that match, with the given columns (all when none), as a new table of the same name.
		internal static DataTable Pick(string table, Func<DataRow, bool> where, params string[] columns)
		{
			DataTable src = Table(table), t = new DataTable(table);
			foreach (string name in columns.Length > 0 ? columns : src.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray())
			{
				DataColumn s = src.Columns[name], c = t.Columns.Add(name, s.DataType);
				if (s.DataType == typeof(DateTime)) c.DateTimeMode = s.DateTimeMode;
			}
			foreach (DataRow r in src.Rows)
				if (r.RowState != DataRowState.Deleted && (where == null || where(r)))
					t.Rows.Add(t.Columns.Cast<DataColumn>().Select(c => r[c.ColumnName]).ToArray());
			t.AcceptChanges();
			return t;
		}

		// A new data set holding a copy of each table (name, columns, rows).
		internal static DataSet Result(params DataTable[] tables)
		{
			DataSet ds = new DataSet("NewDataSet");
			foreach (DataTable t in tables) ds.Tables.Add(t.Copy());
			return ds;
		}

		internal static bool Same(object value, string text)
		{
			return string.Equals(Convert.ToString(value).Trim(), (text ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
		}

		internal static DataRow Dealer(string dealerCode)
		{
			DataRow d = Table("Dealers").Rows.Cast<DataRow>().FirstOrDefault(r => Same(r["Dealer"], dealerCode));
			if (d == null) throw new Exception("Unknown dealer '" + dealerCode + "'");
			return d;
		}

		[WebMethod]
		public string Hello()
		{
			lock (Sync) return "Hello from " + Table("Site").Rows[0]["SiteName"];
		}

		[WebMethod]
		public string GetLatestAndroidVersion()
		{
			lock (Sync) return Table("AndroidVersion").Rows[0]["Version"].ToString();
		}

		[WebMethod]
		public byte[] GetLatestAndroidAPK()
		{
			lock (Sync) return File.ReadAllBytes(Path.Combine(DataDir, Table("AndroidVersion").Rows[0]["Package"].ToString()));
		}

		[WebMethod]
		public DateTime GetDateTime()
		{
			return DateTime.Now;
		}

		[WebMethod]
		public string AuthenticateUser(int userId, string password)
		{
			lock (Sync)
			{
				DataRow u = Table("Users").Rows.Cast<DataRow>().FirstOrDefault(r => (int)r["UserId"] == userId);
				if (u == null) return "Unknown user " + userId;
				if ((string)u["Password"] != password) return "Incorrect password";
				return "";
			}
		}

		// T[0] the dealers the user may enter (Users.DealerCodes), T[1] the user's setup in each dealer where there is one.
		[WebMethod]
		public DataSet GetDealers(int agentID)
		{
			lock (Sync)
			{
				DataRow user = Table("Users").Rows.Cast<DataRow>().FirstOrDefault(r => (int)r["UserId"] == agentID);
				if (user == null) throw new Exception("Unknown user " + agentID);
				DataTable users = Pick("UserSetups", r => (int)r["UserId"] == agentID, "Dealer", "OpNum", "EmpType", "PDAModel", "PDAClocking", "PDAAttendance", "VHCInspections");
				users.TableName = "Users";
				string[] may = user["DealerCodes"].ToString().Split(',');
				DataTable dealers = Pick("Dealers", d => may.Any(m => Same(d["Dealer"], m)), "Dealer", "Name", "Uid");
				return Result(dealers, users);
			}
		}

		[WebMethod]
		public DataSet GetSiteName()
		{
			lock (Sync) return Result(Pick("Site", null, "SiteName", "MediaSecurityKey"));
		}

		// A blank damage template picture, by template name (the orientation asked for if there is one).
		[WebMethod]
		public byte[] GetVehicleDamageTemplateImage(string template, string dealerCode, bool horizontal)
		{
			lock (Sync)
			{
				DataRow t = Table("DamageTemplates").Rows.Cast<DataRow>().Where(r => Same(r["Template"], template))
					.OrderBy(r => (bool)r["Horizontal"] == horizontal ? 0 : 1).FirstOrDefault();
				Dealer(dealerCode);
				if (t == null) throw new Exception("No vehicle damage template '" + template + "'");
				return (byte[])t["Image"];
			}
		}

		// The dealer's clocking and inspection lookups; the app caches each table under its name.
		[WebMethod]
		public DataSet GetClockingData(string dealerCode)
		{
			lock (Sync)
			{
				string dealer = Dealer(dealerCode)["Dealer"].ToString();
				return Result(Table("WorkType"), Table("SaleType"), Table("BookingStatus"), Table("NonProductiveType"),
					Pick("Parameters", r => Same(r["Dealer"], dealer), "Key", "Value"),
					Table("ISInspectionType"), Table("ISWorkType"),
					Pick("ISSettings", r => Same(r["Dealer"], dealer), "Key", "Value"));
			}
		}
	}
}
