// Stands in for the RTC PDA web service's inspection operations that DBShared calls (RTCPDAWS Service1):
// stored inspections (header, items, tyres, labour, parts, linked items), templates, tyre data, damage types
// and saved damage images, Pro-Align rig readings, technicians. Seed data: data/inspection.xml.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace syritia.RtcServer
{
	public partial class Service1
	{
		static readonly Dictionary<string, string[]> IsKeys = new Dictionary<string, string[]> {
			{ "ISItem", new[] { "Id", "ItemId" } }, { "ISTyre", new[] { "Id", "ItemId" } },
			{ "ISLabour", new[] { "Id", "ItemId", "LabourId" } }, { "ISPart", new[] { "Id", "ItemId", "PartId" } },
			{ "ISItemLinked", new[] { "Id", "PreviousItemId" } } };

		static IEnumerable<DataRow> IsRows(string table, Func<DataRow, bool> where)
		{
			return Table(table).Rows.Cast<DataRow>().Where(where);
		}

		static bool IsSameReg(object a, string b) { return string.Equals(a.ToString().Replace(" ", ""), (b ?? "").Replace(" ", ""), StringComparison.OrdinalIgnoreCase); }

		static DataRow IsHeader(int id)
		{
			DataRow h = IsRows("ISHeader", r => (int)r["Id"] == id).FirstOrDefault();
			if (h == null) throw new Exception("Inspection " + id + " not found");
			return h;
		}

		// Copies the columns both rows have, by name, as the client's ImportRow does.
		static void IsCopy(DataRow src, DataRow dst)
		{
			foreach (DataColumn c in src.Table.Columns)
				if (dst.Table.Columns.Contains(c.ColumnName)) dst[c.ColumnName] = src[c];
		}

		static DataTable IsIn(DataSet ds, string table)
		{
			DataTable t = ds == null ? null : ds.Tables.Contains(table) ? ds.Tables[table] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
			if (t == null || t.Rows.Count == 0) throw new Exception(table + " row missing");
			return t;
		}

		// Header insert (Id 0: the next id, Created now) or update by Id.
		static int IsSaveHeader(string dealerCode, DataRow src)
		{
			DataTable t = Table("ISHeader");
			int id = Convert.ToInt32(src["Id"]);
			DataRow h = IsRows("ISHeader", r => (int)r["Id"] == id).FirstOrDefault();
			bool add = h == null;
			if (add) h = t.NewRow();
			IsCopy(src, h);
			if (id == 0)
			{
				h["Id"] = t.Rows.Cast<DataRow>().Select(r => (int)r["Id"]).DefaultIfEmpty(0).Max() + 1;
				h["Created"] = DateTime.Now;
			}
			if (h["DealerCode"].ToString() == "") h["DealerCode"] = dealerCode;
			if (add) t.Rows.Add(h);
			return (int)h["Id"];
		}

		// Upsert by key whatever the row state; Id 0 takes headerId, ItemId 0 the next item id; Deleted items are removed,
		// and tyres, labour and parts of items not stored are skipped.
		static void IsUpsert(DataTable src, string table, int headerId)
		{
			DataTable t = Table(table);
			string[] keys = IsKeys[table];
			foreach (DataRow s in src.Rows)
			{
				if (s.RowState == DataRowState.Deleted) continue;
				int[] kv = keys.Select(k => Convert.ToInt32(s[k])).ToArray();
				if (kv[0] == 0) kv[0] = headerId;
				IsHeader(kv[0]);
				if (table == "ISItem" && kv[1] == 0)
					kv[1] = IsRows(table, r => (int)r["Id"] == kv[0]).Select(r => (int)r["ItemId"]).DefaultIfEmpty(0).Max() + 1;
				if (table != "ISItem" && table != "ISItemLinked" && !IsRows("ISItem", r => (int)r["Id"] == kv[0] && (int)r["ItemId"] == kv[1]).Any()) continue;
				DataRow old = t.Rows.Cast<DataRow>().FirstOrDefault(r => keys.Select((k, i) => (int)r[k] == kv[i]).All(b => b));
				if (table == "ISItem" && s.Table.Columns.Contains("Deleted") && Convert.ToBoolean(s["Deleted"]))
				{
					if (old != null) IsDeleteItem(kv[0], kv[1]);
					continue;
				}
				DataRow r2 = old ?? t.NewRow();
				IsCopy(s, r2);
				for (int i = 0; i < keys.Length; i++) r2[keys[i]] = kv[i];
				if (old == null) t.Rows.Add(r2);
			}
		}

		static int IsDeleteItem(int headerId, int itemId)
		{
			int n = 0;
			foreach (string table in new[] { "ISItem", "ISTyre", "ISLabour", "ISPart" })
				foreach (DataRow r in IsRows(table, r => (int)r["Id"] == headerId && (int)r["ItemId"] == itemId).ToList())
				{
					Table(table).Rows.Remove(r);
					n += table == "ISItem" ? 1 : 0;
				}
			return n;
		}

		static string IsName(string table, int typeId, int sectionId, int subSectionId)
		{
			DataRow r = IsRows(table, x => (int)x["TypeId"] == typeId && (int)x["SectionId"] == sectionId
				&& (table == "ISSection" || (int)x["SubSectionId"] == subSectionId)).FirstOrDefault();
			return r == null ? "" : r["Name"].ToString();
		}

		[WebMethod]
		public DataSet GetInspectionDetails(string dealerCode, int bookingId, string regNo, string type)
		{
			lock (Sync)
			{
				DataRow h = IsRows("ISHeader", r => Same(r["DealerCode"], dealerCode) && (int)r["Booking"] == bookingId
						&& IsRows("ISInspectionType", t => (int)t["TypeId"] == (int)r["TypeId"] && Same(t["Type"], type)).Any())
					.OrderByDescending(r => (int)r["Id"]).FirstOrDefault();
				int id = h == null ? -1 : (int)h["Id"];
				return Result(Pick("ISHeader", r => r == h), Pick("ISItem", r => (int)r["Id"] == id),
					Pick("ISTyre", r => (int)r["Id"] == id), Pick("ISItemLinked", r => (int)r["Id"] == id));
			}
		}

		[WebMethod]
		public string SaveInspectionHeader(string dealerCode, DataSet ds)
		{
			lock (Sync) return IsSaveHeader(dealerCode, IsIn(ds, "ISHeader").Rows[0]).ToString();
		}

		[WebMethod]
		public string SaveInspection(string dealerCode, DataSet ds)
		{
			lock (Sync)
			{
				int id = IsSaveHeader(dealerCode, IsIn(ds, "ISHeader").Rows[0]);
				foreach (string table in new[] { "ISItem", "ISTyre", "ISLabour", "ISPart" })
					if (ds.Tables.Contains(table)) IsUpsert(ds.Tables[table], table, id);
				return id.ToString();
			}
		}

		[WebMethod]
		public string SaveInspectionItems(string dealerCode, DataSet ds)
		{
			lock (Sync) { IsUpsert(IsIn(ds, "ISItem"), "ISItem", 0); return ""; }
		}

		[WebMethod]
		public string SaveInspectionTyres(string dealerCode, DataSet ds)
		{
			lock (Sync) { IsUpsert(IsIn(ds, "ISTyre"), "ISTyre", 0); return ""; }
		}

		[WebMethod]
		public string SaveInspectionLinkedItems(string dealerCode, DataSet ds)
		{
			lock (Sync) { IsUpsert(IsIn(ds, "ISItemLinked"), "ISItemLinked", 0); return ""; }
		}

		[WebMethod]
		public string DeleteInspectionItem(string dealerCode, int headerId, int itemId)
		{
			lock (Sync) { IsHeader(headerId); return IsDeleteItem(headerId, itemId).ToString(); }
		}

		// The still-open (red/amber) items of the vehicle's latest earlier inspection become this inspection's linked items.
		[WebMethod]
		public string CreateOutstandingPreviousItemLinks(string dealerCode, int headerId, int typeId, string regNo)
		{
			lock (Sync)
			{
				DataRow h = IsHeader(headerId);
				DataRow prev = IsRows("ISHeader", r => (int)r["Id"] < headerId && IsSameReg(r["RegNo"], regNo)).OrderByDescending(r => (int)r["Id"]).FirstOrDefault();
				if (prev == null) return "0";
				int prevId = (int)prev["Id"], prevType = (int)prev["TypeId"], n = 0;
				h["PrevHeaderId"] = prevId;
				h["PrevHeaderTypeMatch"] = prevType == typeId;
				DataTable links = Table("ISItemLinked");
				foreach (DataRow i in IsRows("ISItem", r => (int)r["Id"] == prevId && !(bool)r["Deleted"] && (int)r["OutcomeId"] != -1 && ((int)r["RAG"] == 1 || (int)r["RAG"] == 2)).ToList())
				{
					int prevItem = (int)i["ItemId"], s = (int)i["SectionId"], ss = (int)i["SubSectionId"];
					if (IsRows("ISItemLinked", r => (int)r["Id"] == headerId && (int)r["PreviousItemId"] == prevItem).Any()) continue;
					links.Rows.Add(headerId, prevItem, prevType, s, ss, IsName("ISSection", prevType, s, 0), IsName("ISSubSection", prevType, s, ss),
						i["RAG"], i["Details"], DBNull.Value, DBNull.Value, DBNull.Value);
					n++;
				}
				return n.ToString();
			}
		}

		[WebMethod]
		public DataSet GetInspectionTemplate(string dealerCode, int typeId)
		{
			lock (Sync)
			{
				if (!IsRows("ISSection", r => (int)r["TypeId"] == typeId).Any()) throw new Exception("No template for inspection type " + typeId);
				return Result(new[] { "ISSection", "ISSubSection", "ISOutcome", "ISPressureType", "ISSubSectionsMinMax", "ISLabourDefault", "ISPartDefault" }
					.Select(n => Pick(n, r => !r.Table.Columns.Contains("TypeId") || (int)r["TypeId"] == typeId)).ToArray());
			}
		}

		[WebMethod]
		public DataSet GetTyreSizeData()
		{
			lock (Sync) return Result(Pick("TyreSize", null), Pick("Manufacturer", null), Pick("TyreSpeedRating", null));
		}

		[WebMethod]
		public DataSet GetVehicleDamageTypes(string dealerCode, string template, string checkType)
		{
			lock (Sync)
			{
				if (string.IsNullOrEmpty(template)) template = "HP214";
				DataTable t = Pick("VehicleDamageTypes", r => Same(r["Template"], template), "DamageType", "Letter", "Colour");
				if (t.Rows.Count == 0) throw new Exception("No damage types for template " + template);
				return Result(t);
			}
		}

		// "IS<header id>.Jpg" is the header's own CarImage: the two are one picture.
		static DataRow IsImageHeader(string dealerCode, string fileName)
		{
			int id;
			if (fileName.Length != 15 || !fileName.StartsWith("IS") || !fileName.EndsWith(".Jpg") || !int.TryParse(fileName.Substring(2, 9), out id)) return null;
			return IsRows("ISHeader", r => (int)r["Id"] == id && Same(r["DealerCode"], dealerCode)).FirstOrDefault();
		}

		[WebMethod]
		public string SaveImageReturnString(string dealerCode, string fileName, byte[] jpeg)
		{
			if (jpeg == null || jpeg.Length == 0 || string.IsNullOrEmpty(fileName)) throw new Exception("No image or file name");
			lock (Sync)
			{
				DataRow h = IsImageHeader(dealerCode, fileName);
				if (h != null) { h["CarImage"] = jpeg; return fileName; }
				DataRow r = IsRows("DamageImage", x => Same(x["DealerCode"], dealerCode) && Same(x["FileName"], fileName)).FirstOrDefault();
				if (r == null) Table("DamageImage").Rows.Add(dealerCode, fileName, jpeg);
				else r["Image"] = jpeg;
				return fileName;
			}
		}

		[WebMethod]
		public byte[] GetVehicleDamageImageAndroid(string template, string dealerCode, string fileName)
		{
			lock (Sync)
			{
				DataRow h = IsImageHeader(dealerCode, fileName);
				if (h != null) return h["CarImage"] as byte[];
				DataRow r = IsRows("DamageImage", x => Same(x["DealerCode"], dealerCode) && Same(x["FileName"], fileName)).FirstOrDefault();
				return r == null ? null : (byte[])r["Image"];
			}
		}

		static bool IsUnmapped(DataRow r, string dealerCode, int booking, string regNo)
		{
			return Same(r["DealerCode"], dealerCode) && (int)r["Booking"] == booking && IsSameReg(r["RegNo"], regNo) && r["ISHeaderId"] == DBNull.Value;
		}

		[WebMethod]
		public DataSet GetProAlignSettingsAndUnmappedData(string dealerCode, int typeId, int booking, string regNo)
		{
			lock (Sync)
				return Result(Pick("ProAlignSettings", r => (int)r["TypeId"] == typeId), Pick("ProAlignData", r => IsUnmapped(r, dealerCode, booking, regNo)));
		}

		[WebMethod]
		public string UpdateProAlignDataHeaderId(string dealerCode, int booking, string regNo, int headerId)
		{
			lock (Sync)
			{
				IsHeader(headerId);
				List<DataRow> rows = IsRows("ProAlignData", r => IsUnmapped(r, dealerCode, booking, regNo)).ToList();
				foreach (DataRow r in rows) r["ISHeaderId"] = headerId;
				return rows.Count.ToString();
			}
		}

		// The dealer's employees: EmpNo (the OpNum the app uses) and name.
		[WebMethod]
		public DataSet GetTechnicians(string dealer)
		{
			lock (Sync)
			{
				DataTable t = new DataTable("Technicians");
				t.Columns.Add("EmpNo", typeof(int));
				t.Columns.Add("Name", typeof(string));
				foreach (DataRow s in IsRows("UserSetups", r => Same(r["Dealer"], dealer)))
					t.Rows.Add(s["OpNum"], IsRows("Users", u => (int)u["UserId"] == (int)s["UserId"]).Select(u => u["Name"]).FirstOrDefault());
				return Result(t);
			}
		}

		[WebMethod]
		public DataSet GetInspectionsByTechnician(string dealer, int empNo)
		{
			lock (Sync) return Result(Pick("ISHeader", r => Same(r["DealerCode"], dealer) && (int)r["Tech"] == empNo));
		}
	}
}
