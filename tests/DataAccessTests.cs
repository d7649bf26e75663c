using System.Data;
using System.Linq;
using Xunit;

namespace syritia.Tests
{
	// The src/DB client (syritia.DB.DataAccess) against the stand-in DataAccess.asmx: an inspection saved through the
	// RTC service is read back (check types of a type code, the inspection's items; none for an unknown header id).
	public class DataAccessTests
	{
		static DataSet Set(string table, string columns, params object[][] rows)
		{
			var t = new DataTable(table);
			var names = columns.Split(' ');
			// Column types come from the first row, so at least one row is needed and its values
			// must be non-null; here 5001 makes Booking an Int32 and "AB12CDE" makes RegNo a
			// String.
			for (int i = 0; i < names.Length; i++) t.Columns.Add(names[i], rows[0][i].GetType());
			foreach (var r in rows) t.Rows.Add(r);
			var ds = new DataSet();
			ds.Tables.Add(t);
			return ds;
		}

		[Fact]
		public void SavedInspectionReadsBackThroughClient()
		{
			using (var h = new Harness())
			{
				string url = "http://127.0.0.1:" + h.RtcPort + "/RTCPDAWS/";
				var rtc = new RTCPDAWS.Service1 { Url = url + "Service1.asmx" };
				int id = int.Parse(rtc.SaveInspectionHeader("D01", Set("ISHeader", "Id TypeId Booking RegNo", new object[] { 0, 1, 5001, "AB12CDE" })));
				rtc.SaveInspectionItems("D01", Set("ISItem", "Id ItemId SectionId SubSectionId OutcomeId RAG Details Deleted",
					new object[] { id, 0, 12, 1, 1212, 2, "Pads 3mm", false }, new object[] { id, 0, 13, 2, 1321, 3, "Windscreen OK", false }));

				var da = new DB.DataAccess { Url = url + "DataAccess.asmx" };
				Assert.Equal(new[] { "1 Vehicle Health Check H" }, da.GetISCheckTypes("D01", "H").Rows.Cast<DataRow>().Select(r => r["TypeId"] + " " + r["Name"] + " " + r["Type"]));
				Assert.Equal(new[] { "1 Pads 3mm 2", "2 Windscreen OK 3" }, da.GetISItems(id).Rows.Cast<DataRow>().Select(r => r["ItemId"] + " " + r["Details"] + " " + r["RAG"]));
				// An id 100 past the saved header has no items, yet the result is still a table
				// named ISItem.
				var none = da.GetISItems(id + 100);
				Assert.Equal("ISItem", none.TableName);
				Assert.Equal(0, none.Rows.Count);
			}
		}
	}
}
