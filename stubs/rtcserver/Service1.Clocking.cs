// Stands in for the RTC PDA web service's booking search and clocking operations that DBShared calls (RTCPDAWS Service1):
// bookings, their labour lines, each employee's clocking account and clocking log, the inspection status header.
// Seed data: data/clocking.xml (bookings, labour lines; empty UserAccount and EmployeeClockingLog tables).
using System;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace syritia.RtcServer
{
	public partial class Service1
	{
		// Account status: "ALLOCATED" = on a job, "OFF SITE" = not on site, anything else = on site (working, or idle time).
		const string CkOffSite = "OFF SITE", CkWorking = "WORKING", CkAllocated = "ALLOCATED", CkIdle = "IDLE";
		static readonly DateTime CkUnset = new DateTime(1900, 1, 1);

		static DateTime CkNow() { DateTime n = DateTime.Now; return n.AddTicks(-(n.Ticks % TimeSpan.TicksPerSecond)); }

		static DataRow[] CkRows(string table, Func<DataRow, bool> where) { return Table(table).Rows.Cast<DataRow>().Where(where).ToArray(); }

		static DataSet CkBookings(string dealerCode, Func<DataRow, bool> where)
		{
			lock (Sync) { Dealer(dealerCode); return Result(Pick("Bookings", r => Same(r["DealerCode"], dealerCode) && where(r))); }
		}

		static DataRow CkBooking(string dealerCode, int bookingId)
		{
			DataRow b = CkRows("Bookings", r => Same(r["DealerCode"], dealerCode) && (int)r["Booking"] == bookingId).FirstOrDefault();
			if (b == null) throw new Exception("Booking " + bookingId + " not found at dealer " + dealerCode);
			return b;
		}

		static string CkReg(object reg) { return Convert.ToString(reg).Replace(" ", "").ToUpperInvariant(); }

		[WebMethod]
		public DataSet GetBookingsById(string dealerCode, int bookingId, bool includeJobNo)
		{
			DataSet ds = CkBookings(dealerCode, r => (int)r["Booking"] == bookingId);
			if (!includeJobNo) ds.Tables[0].Columns.Remove("JobNo");
			return ds;
		}

		[WebMethod]
		public DataSet GetBookingsByDateIn(string dealerCode, DateTime dateIn)
		{
			return CkBookings(dealerCode, r => ((DateTime)r["DateIn"]).Date == dateIn.Date);
		}

		[WebMethod]
		public DataSet GetBookingsByRegNo(string dealerCode, string regNo)
		{
			return CkBookings(dealerCode, r => CkReg(r["RegNo"]) == CkReg(regNo));
		}

		[WebMethod]
		public DataSet GetClockingLabour(string dealerCode, int bookingId, string regNo)
		{
			lock (Sync)
			{
				CkBooking(dealerCode, bookingId);
				return Result(Pick("ClockingLabour", r => Same(r["DealerCode"], dealerCode) && (int)r["Booking"] == bookingId));
			}
		}

		// The employee's account at the dealer, made on first use: off site, or on site when the PDA does not record attendance.
		static DataRow CkAccount(string dealerCode, int empNo)
		{
			DataRow u = CkRows("UserSetups", r => Same(r["Dealer"], dealerCode) && Convert.ToInt32(r["OpNum"]) == empNo).FirstOrDefault();
			if (u == null) throw new Exception("Employee " + empNo + " unknown at dealer " + dealerCode);
			DataRow a = CkRows("UserAccount", r => Same(r["DealerCode"], dealerCode) && (int)r["EmpNo"] == empNo).FirstOrDefault();
			if (a != null) return a;
			a = Table("UserAccount").NewRow();
			a["DealerCode"] = u["Dealer"];
			a["EmpNo"] = empNo;
			a["PDAAttendance"] = u["PDAAttendance"];
			CkFree(a, (bool)u["PDAAttendance"] ? CkOffSite : CkWorking, CkUnset);
			Table("UserAccount").Rows.Add(a);
			return a;
		}

		// No booking, line or times: the given status since the given time.
		static void CkFree(DataRow a, string status, DateTime since)
		{
			a["Status"] = status; a["Booking"] = 0; a["BookingDealer"] = a["DealerCode"]; a["RegNo"] = ""; a["TheLine"] = 0;
			a["LabourNotes"] = ""; a["DateTimeOn"] = since; a["Allowed"] = 0m; a["LineTimeTaken"] = 0m; a["WorkType"] = ""; a["SaleType"] = "";
		}

		static bool CkIs(DataRow a, string status) { return Same(a["Status"], status); }

		static decimal CkHours(DateTime from, DateTime to) { return from == CkUnset ? 0m : Math.Round((decimal)(to - from).TotalHours, 2); }

		static void CkLog(DataRow a, DateTime time, string ev, decimal hours, string details)
		{
			Table("EmployeeClockingLog").Rows.Add(a["DealerCode"], a["EmpNo"], time, ev, a["Booking"], a["TheLine"], a["WorkType"], hours + 0.00m, details);
		}

		// Ends the job or idle time the employee is on, logging its hours.
		static void CkEnd(DataRow a, DateTime now, string details)
		{
			if (CkIs(a, CkAllocated) || CkIs(a, CkIdle)) CkLog(a, now, CkIs(a, CkAllocated) ? "OFF JOB" : "END IDLE", CkHours((DateTime)a["DateTimeOn"], now), details);
		}

		static DataRow CkNonProductive(int code)
		{
			DataRow np = CkRows("NonProductiveType", r => Convert.ToInt32(r["Code"]) == code).FirstOrDefault();
			if (np == null) throw new Exception("Unknown non-productive type " + code);
			return np;
		}

		[WebMethod]
		public DataSet GetInspectionUserAccount(string dealerCode, int userId)
		{
			lock (Sync)
			{
				DataRow a = CkAccount(dealerCode, userId);
				return Result(Pick("UserAccount", r => r == a));
			}
		}

		// Clock on site; type is the non-productive (idle) type to start on when it names one.
		[WebMethod]
		public string ClockEmployeeIn(string dealerCode, int empNo, int type)
		{
			lock (Sync)
			{
				DataRow a = CkAccount(dealerCode, empNo);
				if (!CkIs(a, CkOffSite)) throw new Exception("Employee " + empNo + " is already on site");
				DateTime now = CkNow();
				CkFree(a, CkWorking, now);
				CkLog(a, now, "ON SITE", 0m, "");
				if (CkRows("NonProductiveType", r => Convert.ToInt32(r["Code"]) == type).Any()) CkStartIdle(a, type, now);
				return "";
			}
		}

		[WebMethod]
		public string ClockEmployeeOut(string dealerCode, int empNo)
		{
			lock (Sync)
			{
				DataRow a = CkAccount(dealerCode, empNo);
				if (CkIs(a, CkOffSite)) throw new Exception("Employee " + empNo + " is not on site");
				if (CkIs(a, CkAllocated)) throw new Exception("Employee " + empNo + " is clocked on booking " + a["Booking"] + ": clock off it first");
				DateTime now = CkNow();
				CkEnd(a, now, "");
				DataRow on = CkRows("EmployeeClockingLog", r => Same(r["DealerCode"], dealerCode) && (int)r["EmpNo"] == empNo && (string)r["Event"] == "ON SITE").LastOrDefault();
				CkFree(a, CkOffSite, CkUnset);
				CkLog(a, now, "OFF SITE", on == null ? 0m : CkHours((DateTime)on["Time"], now), "");
				return "";
			}
		}

		static void CkStartIdle(DataRow a, int code, DateTime now)
		{
			DataRow np = CkNonProductive(code);
			CkFree(a, CkIdle, now);
			a["Booking"] = code;
			CkLog(a, now, "IDLE", 0m, np["Description"].ToString());
		}

		// On a labour line of a booking, or (workType IDLE) on the non-productive type whose code is bookingId;
		// a job or idle time already running ends first.
		[WebMethod]
		public string ClockEmployeeOnJob(string dealerCode, int empNo, int bookingId, decimal allowedTime, int theLine, string workType, string regNo, string saleType)
		{
			lock (Sync)
			{
				DataRow a = CkAccount(dealerCode, empNo);
				if (CkIs(a, CkOffSite)) throw new Exception("Employee " + empNo + " is not clocked on site");
				DateTime now = CkNow();
				if (Same(workType, CkIdle))
				{
					CkNonProductive(bookingId);
					CkEnd(a, now, "");
					CkStartIdle(a, bookingId, now);
					return "";
				}
				DataRow b = CkBooking(dealerCode, bookingId);
				DataRow line = CkRows("ClockingLabour", r => Same(r["DealerCode"], dealerCode) && (int)r["Booking"] == bookingId && (int)r["TheLine"] == theLine).FirstOrDefault();
				if (line == null) throw new Exception("Booking " + bookingId + " has no labour line " + theLine);
				if (!CkRows("WorkType", r => Same(r["WorkType"], workType)).Any()) throw new Exception("Unknown work type '" + workType + "'");
				if (allowedTime < 0) throw new Exception("Negative allowed time");
				CkEnd(a, now, "");
				CkFree(a, CkAllocated, now);
				a["Booking"] = bookingId; a["BookingDealer"] = b["DealerCode"]; a["RegNo"] = b["RegNo"]; a["TheLine"] = theLine;
				a["LabourNotes"] = (line["Note1"] + " " + line["Note2"]).Trim(); a["Allowed"] = allowedTime; a["WorkType"] = workType; a["SaleType"] = saleType;
				a["LineTimeTaken"] = CkRows("EmployeeClockingLog", r => Same(r["DealerCode"], dealerCode) && (int)r["Booking"] == bookingId && (int)r["Line"] == theLine
					&& (string)r["Event"] == "OFF JOB").Sum(r => (decimal)r["Hours"]);
				line["LastAllowed"] = allowedTime; line["LastWorkType"] = workType; line["LastSaleType"] = saleType;
				CkLog(a, now, "ON JOB", 0m, saleType);
				return "";
			}
		}

		// Off the job (or idle time): logged with its hours, the booking status, claimed hours and notes; back on site.
		[WebMethod]
		public string ClockEmployeeOffJob(string dealerCode, int empNo, string status, string analysis, string flag, decimal allowedTime, string saleType, decimal miles, string notes)
		{
			lock (Sync)
			{
				DataRow a = CkAccount(dealerCode, empNo);
				if (!CkIs(a, CkAllocated) && !CkIs(a, CkIdle)) throw new Exception("Employee " + empNo + " is not clocked on a job");
				if (!CkRows("BookingStatus", r => Same(r["Code"], status)).Any()) throw new Exception("Unknown booking status '" + status + "'");
				DateTime now = CkNow();
				string details = "Status " + status + (allowedTime > 0 ? ", sold " + allowedTime + " " + saleType : "") + (miles > 0 ? ", miles " + miles : "")
					+ (string.IsNullOrEmpty(notes) ? "" : ", " + notes);
				CkEnd(a, now, details);
				CkFree(a, CkWorking, now);
				return "";
			}
		}

		[WebMethod]
		public DataSet GetEmployeeDailyClockingLog(string dealerCode, int userId, DateTime start, DateTime end)
		{
			lock (Sync)
			{
				CkAccount(dealerCode, userId);
				return Result(Pick("EmployeeClockingLog", r => Same(r["DealerCode"], dealerCode) && (int)r["EmpNo"] == userId
					&& (DateTime)r["Time"] >= start && (DateTime)r["Time"] <= end, "Time", "Event", "Booking", "Line", "WorkType", "Hours", "Details"));
			}
		}

		// The latest stored inspection header of the booking (of an inspection type of the given type), or none.
		[WebMethod]
		public DataSet GetInspectionHeader(string dealerCode, int bookingId, string regNo, string type)
		{
			lock (Sync)
			{
				DataTable types = Data.Tables["ISInspectionType"];
				if (Data.Tables["ISHeader"] == null) return Result(new DataTable("ISHeader"));
				DataRow h = CkRows("ISHeader", r => Same(r["DealerCode"], dealerCode) && (int)r["Booking"] == bookingId
						&& (types == null || types.Rows.Cast<DataRow>().Any(t => Convert.ToInt32(t["TypeId"]) == (int)r["TypeId"] && Same(t["Type"], type))))
					.OrderByDescending(r => (int)r["Id"]).FirstOrDefault();
				return Result(Pick("ISHeader", r => r == h));
			}
		}
	}
}
