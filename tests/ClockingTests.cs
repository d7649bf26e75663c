using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace syritia.Tests
{
	// Jobs J7-J11: booking search, the clocking dashboard (attendance, idle time, inspection status), clock on and off
	// a labour line, and the clocking history; with the rules they rest on.
	public class ClockingTests
	{
		static void Do(Harness h, string command)
		{
			var r = h.Run(command);
			Assert.True(r == "", command + " -> " + r);
		}

		static void Do(Harness h, params string[] commands) { foreach (var c in commands) Do(h, c); }

		// The text a view with this id shows on the current screen.
		static string Text(Harness h, string id)
		{
			var m = Regex.Match(h.Run("screen"), "^  " + id + " \\w+ \"(.*)\"", RegexOptions.Multiline);
			Assert.True(m.Success, id + " not on screen");
			return m.Groups[1].Value.Trim();
		}

		// Logs in as 101 at dealer D01 (main menu), or also opens the clocking dashboard.
		static void Login(Harness h)
		{
			Assert.Contains("ActLogin", h.Start());
			Do(h, "type edit_txtUser 101", "type edit_txtPass tech101", "tap btnLogin", "wait \"North Motors\"", "tap North Motors", "wait btnClocking");
		}

		static void Dashboard(Harness h) { Login(h); Do(h, "tap btnClocking"); }

		static RTCPDAWS.Service1 Server(Harness h) { return new RTCPDAWS.Service1 { Url = "http://127.0.0.1:" + h.RtcPort + "/RTCPDAWS/Service1.asmx" }; }

		// From the dashboard (on site): the booking's labour line, with a sale type, up to the clock-on button.
		static void PickLine(Harness h, string booking, string line)
		{
			Do(h, "tap btnClockOn", "type editBooking " + booking, "tap btnSearch", "wait \"" + booking + "  -\"", "tap " + booking, "tap " + line, "pick spinnerSaleType Retail");
		}

		[Fact]
		public void J7_SearchFindsBookingsByNumberDateAndRegAndAsksForAnEmptyField()
		{
			using (var h = new Harness())
			{
				Login(h);
				Do(h, "tap btnVHC", "tap btnSearch");
				Assert.Equal("Please enter a booking number.", Text(h, "textViewError"));
				Do(h, "type editBooking 5003", "tap btnSearch", "wait PR05ALN");
				Do(h, "check radRegNo", "tap btnSearch");
				Assert.Equal("Please enter a registration number.", Text(h, "textViewError"));
				Do(h, "type editRegNo xy34 zzz", "tap btnSearch", "wait \"5002  -  XY34ZZZ  -  Vauxhall Astra 1.4\"");
				Do(h, "check radDate", "date dtpDate 2025-06-02", "tap btnSearch", "wait AB12CDE");
				var s = h.Run("screen");
				Assert.Contains("5002  -  XY34ZZZ", s);
				Assert.DoesNotContain("PR05ALN", s);
				Assert.DoesNotContain("editRegNo", s);
				Do(h, "tap 5002", "wait ActInspectionTypeSelect");
			}
		}

		[Fact]
		public void J8_DashboardClocksOnSiteOnIdleTimeAndOffSite()
		{
			using (var h = new Harness())
			{
				Dashboard(h);
				Assert.Equal("OFF SITE", Text(h, "textViewStatus"));
				Assert.Contains("btnClockOn Button \"Clock On\" disabled", h.Run("screen"));
				Do(h, "tap btnStartWork");
				Assert.Equal("Waiting For Work", Text(h, "textViewStatus"));
				Assert.Equal("Waiting For Work", Regex.Match(h.Run("screen"), "spinnerNonProdType Spinner \"(.*?)\"").Groups[1].Value);
				Assert.Equal("Clock Off Site", Text(h, "btnStartWork"));
				Do(h, "pick spinnerNonProdType Cleaning", "tap btnUpdateNonProd");
				Assert.Equal("Cleaning", Text(h, "textViewStatus"));
				Assert.Equal("-3", Text(h, "textViewCurrentBooking"));
				Assert.Equal("", Text(h, "txtCurrentRemain"));
				Do(h, "tap btnStartWork");
				Assert.Equal("OFF SITE", Text(h, "textViewStatus"));
				Assert.Equal("", Text(h, "txtElapsed"));
				Assert.Equal("", Text(h, "txtCurrentRemain"));
				Assert.Equal("Clock On Site", Text(h, "btnStartWork"));
			}
		}

		[Fact]
		public void J9_ClockOnALabourLineShowsBookingLineAndTimes()
		{
			using (var h = new Harness())
			{
				Dashboard(h);
				Do(h, "tap btnStartWork");
				PickLine(h, "5001", "SERV");
				Assert.Equal("2.30", Text(h, "textViewTotalHours"));
				Assert.Equal("1.50", Text(h, "editTargetTime"));
				Assert.Contains("spinnerWorkType Spinner \"Workshop\"", h.Run("screen"));
				Do(h, "tap buttonClockOn", "wait ActClockingMainMenu");
				Assert.Equal("AB12CDE", Text(h, "textViewRegistration"));
				Assert.Equal("5001", Text(h, "textViewCurrentBooking"));
				Assert.Equal("1", Text(h, "textViewTheLine"));
				Assert.Equal("Annual service Oil and filter", Text(h, "textViewJobNote"));
				Assert.Equal("ALLOCATED", Text(h, "textViewStatus"));
				Assert.Equal("1.50", Text(h, "textViewTimeAllocated"));
				Assert.Matches("^00:00:0\\d$", Text(h, "txtElapsed"));
				Assert.Matches("^01:29:\\d\\d$", Text(h, "txtCurrentRemain"));
				Assert.Equal("Clock Off", Text(h, "btnClockOn"));
			}
		}

		[Fact]
		public void J10_SwitchLineThenClockOffBackToWorking()
		{
			using (var h = new Harness())
			{
				Dashboard(h);
				Do(h, "tap btnStartWork");
				PickLine(h, "5001", "SERV");
				Do(h, "tap buttonClockOn", "wait ActClockingMainMenu", "tap btnSwitchLine");
				Assert.Equal("1.50", Text(h, "editSoldHours"));
				Assert.Contains("spinnerStatus Spinner \"No Change\"", h.Run("screen"));
				Do(h, "type editTechNotes pads next", "tap buttonClockOff", "wait ActClockingOnJob", "tap BRK", "pick spinnerSaleType Warranty", "tap buttonClockOn", "wait ActClockingMainMenu");
				Assert.Equal("2", Text(h, "textViewTheLine"));
				Do(h, "tap btnClockOn", "pick spinnerStatus Job Complete", "type editSoldHours 0.5", "tap buttonClockOff", "wait ActClockingMainMenu");
				Assert.Equal("WORKING", Text(h, "textViewStatus"));
				Assert.Equal("0", Text(h, "textViewCurrentBooking"));
				Assert.Equal("Clock On", Text(h, "btnClockOn"));
				var off = Server(h).GetEmployeeDailyClockingLog("D01", 7, DateTime.Today, DateTime.Today.AddDays(1)).Tables[0].Select("Event='OFF JOB'").Select(r => r["Details"].ToString()).ToArray();
				Assert.Equal(new[] { "Status None, sold 1.50 Retail, pads next", "Status CMP, sold 0.5 Warranty" }, off);
			}
		}

		[Fact]
		public void J11_HistoryListsTodaysEventsAndNoneForARangeWithout()
		{
			using (var h = new Harness())
			{
				Dashboard(h);
				Do(h, "tap btnStartWork", "pick spinnerNonProdType Training", "tap btnUpdateNonProd", "tap btnStartWork", "tap btnHistory");
				var today = DateTime.Today.ToString("d");
				Assert.Equal(today, Text(h, "btnStartDate"));
				var rows = Regex.Matches(h.Run("screen"), "TableRow \"(.*)\"").Cast<Match>().Select(m => m.Groups[1].Value.Split(new[] { " | " }, StringSplitOptions.None)).ToList();
				Assert.Equal("Time Event Booking Line WorkType Hours Details", string.Join(" ", rows[0]));
				Assert.Equal(new[] { "ON SITE", "IDLE", "END IDLE", "IDLE", "END IDLE", "OFF SITE" }, rows.Skip(1).Select(r => r[1]));
				Assert.Equal("Training", rows[4][6]);
				Do(h, "tap btnStartDate", "date btnStartDate 2020-01-01", "tap btnEndDate", "date btnEndDate 2020-01-31");
				Assert.Equal(new DateTime(2020, 1, 31).ToString("d"), Text(h, "btnEndDate"));
				Assert.Equal(1, Regex.Matches(h.Run("screen"), "TableRow").Count);
				Do(h, "tap btnToday");
				Assert.Equal(today, Text(h, "btnStartDate"));
				Assert.Equal(today, Text(h, "btnEndDate"));
				Assert.Equal(7, Regex.Matches(h.Run("screen"), "TableRow").Count);
			}
		}

		[Fact]
		public void ClockOnAndOffNeedTheirFieldsAndKeepHoursWithinTheMaximum()
		{
			using (var h = new Harness())
			{
				Dashboard(h);
				Do(h, "tap btnStartWork");
				PickLine(h, "5001", "BRK");
				Do(h, "type editTargetTime", "tap buttonClockOn");
				Assert.Equal("Please enter a target time.", Text(h, "textViewError"));
				Do(h, "type editTargetTime 10.01", "pick spinnerSaleType Please select", "tap buttonClockOn");
				Assert.Equal("Please select a sale type.", Text(h, "textViewError"));
				Do(h, "pick spinnerSaleType Retail", "pick spinnerWorkType Please select", "tap buttonClockOn");
				Assert.Equal("Please select a work type.", Text(h, "textViewError"));
				Do(h, "pick spinnerWorkType Workshop", "tap buttonClockOn");
				Assert.Equal("The hours are more than the maximum target hours.", Text(h, "textViewError"));
				Do(h, "type editTargetTime 10", "tap buttonClockOn", "wait ActClockingMainMenu");
				Assert.Equal("10", Text(h, "textViewTimeAllocated"));
				Do(h, "tap btnClockOn", "pick spinnerStatus Please select", "tap buttonClockOff");
				Assert.Equal("Please select a status.", Text(h, "textViewError"));
				Do(h, "pick spinnerStatus Job Complete", "pick spinnerSaleType Please select", "tap buttonClockOff");
				Assert.Equal("Please select a sale type.", Text(h, "textViewError"));
				Do(h, "pick spinnerSaleType Retail", "type editSoldHours 10.5", "tap buttonClockOff");
				Assert.Equal("The hours are more than the maximum target hours.", Text(h, "textViewError"));
				Do(h, "type editSoldHours 10", "tap buttonClockOff", "wait ActClockingMainMenu");
				Assert.Equal("WORKING", Text(h, "textViewStatus"));
			}
		}

		// Stores a header for the booking (the latest is shown) with every stage done except those named (date 1900-01-01,
		// or PartsAssistance / PartsRequired true), refreshes the dashboard and returns the status it shows.
		static string Status(Harness h, string dealer, int booking, params string[] notDone)
		{
			var t = new DataTable("ISHeader");
			foreach (var c in new[] { "Id", "TypeId", "Booking" }) t.Columns.Add(c, typeof(int));
			t.Columns.Add("DealerCode");
			var dates = new[] { "InputCompleted", "LabourIdentified", "PartsIdentified", "FollowUpCompleted", "InspectionPrinted", "InspectionClosed" };
			foreach (var c in dates) t.Columns.Add(c, typeof(DateTime)).DateTimeMode = DataSetDateTime.Unspecified;
			t.Columns.Add("PartsAssistance", typeof(bool));
			t.Columns.Add("PartsRequired", typeof(bool));
			var r = t.Rows.Add(0, 1, booking, dealer);
			foreach (var c in dates) r[c] = notDone.Contains(c) ? new DateTime(1900, 1, 1) : DateTime.Today;
			r["PartsAssistance"] = notDone.Contains("PartsAssistance");
			r["PartsRequired"] = notDone.Contains("PartsRequired");
			var ds = new DataSet("NewDataSet");
			ds.Tables.Add(t);
			Server(h).SaveInspectionHeader(dealer, ds);
			Do(h, "tap btnRefresh");
			return Text(h, "textViewInspectionStatus");
		}

		[Fact]
		public void InspectionStatusShowsTheFirstStageNotDone()
		{
			using (var h = new Harness())
			{
				Dashboard(h);
				Do(h, "tap btnStartWork");
				PickLine(h, "5001", "SERV");
				Do(h, "tap buttonClockOn", "wait ActClockingMainMenu");
				Assert.Equal("", Text(h, "textViewInspectionStatus"));
				Assert.Equal("Inspection closed", Status(h, "D01", 5001, "InputCompleted", "LabourIdentified", "PartsIdentified"));
				Assert.Equal("Input not completed", Status(h, "D01", 5001, "InputCompleted", "LabourIdentified", "InspectionClosed"));
				Assert.Equal("Labour not identified", Status(h, "D01", 5001, "LabourIdentified", "PartsIdentified", "PartsAssistance", "InspectionClosed"));
				Assert.Equal("Parts Assistance", Status(h, "D01", 5001, "PartsAssistance", "PartsIdentified", "FollowUpCompleted", "InspectionClosed"));
				Assert.Equal("Parts not identified", Status(h, "D01", 5001, "PartsIdentified", "FollowUpCompleted", "InspectionClosed"));
				Assert.Equal("Follow-up not completed", Status(h, "D01", 5001, "FollowUpCompleted", "PartsRequired", "InspectionClosed"));
				Assert.Equal("Awaiting parts", Status(h, "D01", 5001, "PartsRequired", "InspectionPrinted", "InspectionClosed"));
				Assert.Equal("Inspection not printed", Status(h, "D01", 5001, "InspectionPrinted", "InspectionClosed"));
				Assert.Equal("Inspection not closed", Status(h, "D01", 5001, "InspectionClosed"));
				// Dealer D02 identifies parts before labour ("P"): unidentified parts come before labour.
				Do(h, "back", "tap btnExit", "tap South Motors", "wait btnClocking", "tap btnClocking", "tap btnStartWork");
				PickLine(h, "6001", "SERV");
				Do(h, "tap buttonClockOn", "wait ActClockingMainMenu");
				Assert.Equal("Parts not identified", Status(h, "D02", 6001, "LabourIdentified", "PartsIdentified", "InspectionClosed"));
				Assert.Equal("Parts Help", Status(h, "D02", 6001, "LabourIdentified", "PartsIdentified", "PartsAssistance", "InspectionClosed"));
				Assert.Equal("Labour not identified", Status(h, "D02", 6001, "LabourIdentified", "InspectionClosed"));
			}
		}
	}
}
