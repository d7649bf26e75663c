/*
 * Drives the app through a Harness with scripted commands (tap, type, pick, check, date, wait,
 * back, screen) and checks what its views show for the booking search, the clocking dashboard,
 * clocking on and off labour lines, the clocking history and the inspection status line. Login and
 * Dashboard bring each test to its starting screen, and PickLine goes on from the dashboard to the
 * clock-on form. Status writes an inspection header straight to the server through Rtc() and reads
 * back what the dashboard shows after a refresh. Each test opens its own Harness in a using block,
 * and J11 also sets the default thread culture and clears it again in a finally block.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace syritia.Tests
{
	// Jobs J7-J11: booking search, the clocking dashboard (attendance, idle time, inspection status), clock on and off
	// a labour line, and the clocking history; with the rules they rest on.
	public class ClockingTests
	{
		// The text a view with this id shows on the current screen.
		// Logs in as 101 at dealer D01 (main menu), or also opens the clocking dashboard.
		static void Login(Harness h)
		{
			// Start returns the first screen's text, which must be the login activity before the
			// harness logs in.
			Assert.Contains("ActLogin", h.Start());
			h.Login();
		}

		/// <summary>
		/// Leaves the user off site; tests that need to be on site tap btnStartWork themselves.
		/// </summary>
		static void Dashboard(Harness h) { Login(h); h.Do("tap btnClocking"); }

		// From the dashboard (on site): the booking's labour line, with a sale type, up to the clock-on button.
		static void PickLine(Harness h, string booking, string line)
		{
			// Waiting for the text "booking  -" makes sure the search results are listed before
			// the booking is tapped; the line is then tapped by its code and Retail is chosen, so
			// the clock-on form is reached with a sale type already set.
			h.Do("tap btnClockOn", "type editBooking " + booking, "tap btnSearch", "wait \"" + booking + "  -\"", "tap " + booking, "tap " + line, "pick spinnerSaleType Retail");
		}

		[Fact]
		public void J7_SearchFindsBookingsByNumberDateAndRegAndAsksForAnEmptyField()
		{
			using (var h = new Harness())
			{
				Login(h);
				h.Do("tap btnVHC");
				// Run returns the harness's reply to a command, here the refusal of letters in the
				// digits-only booking field.
				Assert.Equal("editBooking takes digits only: \"abc\" refused", h.Run("type editBooking abc"));
				h.Do("tap btnSearch");
				Assert.Equal("Please enter a booking number.", h.Text("textViewError").Trim());
				// An eleven-digit number gets the same message as an empty field.
				h.Do("type editBooking 99999999999", "tap btnSearch");
				Assert.Equal("Please enter a booking number.", h.Text("textViewError").Trim());
				h.Do("type editBooking 5003", "tap btnSearch", "wait PR05ALN");
				h.Do("check radRegNo", "tap btnSearch");
				Assert.Equal("Please enter a registration number.", h.Text("textViewError").Trim());
				// A lower-case registration with a space still finds XY34ZZZ, and each result line
				// reads "booking  -  registration  -  vehicle".
				h.Do("type editRegNo xy34 zzz", "tap btnSearch", "wait \"5002  -  XY34ZZZ  -  Vauxhall Astra 1.4\"");
				// With a date search on 2025-06-02 the list holds 5002 and AB12CDE but not
				// PR05ALN, and the registration field is no longer on the screen.
				h.Do("check radDate", "date dtpDate 2025-06-02", "tap btnSearch", "wait AB12CDE");
				var s = h.Run("screen");
				Assert.Contains("5002  -  XY34ZZZ", s);
				Assert.DoesNotContain("PR05ALN", s);
				Assert.DoesNotContain("editRegNo", s);
				// Because the search was opened from the VHC button, choosing a booking leads on
				// to the inspection type selection.
				h.Do("tap 5002", "wait ActInspectionTypeSelect");
			}
		}

		[Fact]
		public void J8_DashboardClocksOnSiteOnIdleTimeAndOffSite()
		{
			using (var h = new Harness())
			{
				Dashboard(h);
				// Before clocking on site the status reads OFF SITE and the Clock On button is
				// disabled.
				Assert.Equal("OFF SITE", h.Text("textViewStatus").Trim());
				Assert.Contains("btnClockOn Button \"Clock On\" disabled", h.Run("screen"));
				h.Do("tap btnStartWork");
				Assert.Equal("Waiting For Work", h.Text("textViewStatus").Trim());
				// Clocking on site starts in the Waiting For Work idle state, and the idle type
				// spinner is preselected to match.
				Assert.Equal("Waiting For Work", Regex.Match(h.Run("screen"), "spinnerNonProdType Spinner \"(.*?)\"").Groups[1].Value);
				Assert.Equal("Clock Off Site", h.Text("btnStartWork").Trim());
				h.Do("pick spinnerNonProdType Cleaning", "tap btnUpdateNonProd");
				Assert.Equal("Cleaning", h.Text("textViewStatus").Trim());
				// While idle, the booking field shows -3 instead of a booking number, and there is
				// no remaining time.
				Assert.Equal("-3", h.Text("textViewCurrentBooking").Trim());
				Assert.Equal("", h.Text("txtCurrentRemain").Trim());
				// A second tap on the same button clocks off site, clears the timers and turns the
				// caption back to Clock On Site.
				h.Do("tap btnStartWork");
				Assert.Equal("OFF SITE", h.Text("textViewStatus").Trim());
				Assert.Equal("", h.Text("txtElapsed").Trim());
				Assert.Equal("", h.Text("txtCurrentRemain").Trim());
				Assert.Equal("Clock On Site", h.Text("btnStartWork").Trim());
			}
		}

		[Fact]
		public void J9_ClockOnALabourLineShowsBookingLineAndTimes()
		{
			using (var h = new Harness())
			{
				Dashboard(h);
				h.Do("tap btnStartWork");
				PickLine(h, "5001", "SERV");
				// At D01 the target time starts at the line's allowed hours (1.50 of the booking's
				// 2.30), and the work type defaults to Workshop.
				Assert.Equal("2.30", h.Text("textViewTotalHours").Trim());
				Assert.Equal("1.50", h.Text("editTargetTime").Trim());
				Assert.Contains("spinnerWorkType Spinner \"Workshop\"", h.Run("screen"));
				h.Do("tap buttonClockOn", "wait ActClockingMainMenu");
				Assert.Equal("AB12CDE", h.Text("textViewRegistration").Trim());
				Assert.Equal("5001", h.Text("textViewCurrentBooking").Trim());
				Assert.Equal("1", h.Text("textViewTheLine").Trim());
				Assert.Equal("Annual service Oil and filter", h.Text("textViewJobNote").Trim());
				Assert.Equal("ALLOCATED", h.Text("textViewStatus").Trim());
				Assert.Equal("1.50", h.Text("textViewTimeAllocated").Trim());
				Assert.Matches("^00:00:0\\d$", h.Text("txtElapsed").Trim());
				// 1.50 hours is 01:30:00, so with a few seconds elapsed the remaining time reads
				// 01:29 and some seconds.
				Assert.Matches("^01:29:\\d\\d$", h.Text("txtCurrentRemain").Trim());
				// While the user is on a job, the dashboard's clock-on button turns into Clock
				// Off.
				Assert.Equal("Clock Off", h.Text("btnClockOn").Trim());
			}
		}

		[Fact]
		public void J10_SwitchLineThenClockOffBackToWorking()
		{
			using (var h = new Harness())
			{
				Dashboard(h);
				h.Do("tap btnStartWork");
				PickLine(h, "5001", "SERV");
				// Back on the off-job screen keeps the job: the dashboard, not the labour lines.
				h.Do("tap buttonClockOn", "wait ActClockingMainMenu", "tap btnSwitchLine", "back");
				Assert.StartsWith("ActClockingMainMenu", h.Run("screen"));
				Assert.Equal("ALLOCATED", h.Text("textViewStatus").Trim());
				h.Do("tap btnSwitchLine");
				// The switch-line form starts with sold hours equal to the allocated 1.50 and the
				// status set to No Change.
				Assert.Equal("1.50", h.Text("editSoldHours").Trim());
				Assert.Contains("spinnerStatus Spinner \"No Change\"", h.Run("screen"));
				h.Do("type editTechNotes pads next", "tap buttonClockOff", "wait ActClockingOnJob", "tap BRK", "pick spinnerSaleType Warranty", "tap buttonClockOn", "wait ActClockingMainMenu");
				Assert.Equal("2", h.Text("textViewTheLine").Trim());
				// Clocking off with Job Complete ends the job: the status goes back to WORKING and
				// the booking field shows 0.
				h.Do("tap btnClockOn", "pick spinnerStatus Job Complete", "type editSoldHours 0.75", "tap buttonClockOff", "wait ActClockingMainMenu");
				Assert.Equal("WORKING", h.Text("textViewStatus").Trim());
				Assert.Equal("0", h.Text("textViewCurrentBooking").Trim());
				Assert.Equal("Clock On", h.Text("btnClockOn").Trim());
				// The server's log for D01 and 7, from today to tomorrow, holds one OFF JOB row
				// for each clock-off; its details read back the status (None for No Change, CMP
				// for Job Complete), the sold hours with two decimals, the sale type and any
				// notes.
				var off = h.Rtc().GetEmployeeDailyClockingLog("D01", 7, DateTime.Today, DateTime.Today.AddDays(1)).Tables[0].Select("Event='OFF JOB'").Select(r => r["Details"].ToString()).ToArray();
				Assert.Equal(new[] { "Status None, sold 1.50 Retail, pads next", "Status CMP, sold 0.75 Warranty" }, off);
				// At South Motors (no clocking notes, no claimed hours) Switch line goes straight to the labour lines; on site
				// but off a job there is no booking to switch from.
				h.Do("back", "tap btnExit", "tap South Motors", "wait btnClocking", "tap btnClocking", "tap btnStartWork", "tap btnSwitchLine");
				Assert.Equal("The current booking was not found.", h.Text("textViewError").Trim());
				// PickLine starts from the dashboard, so the error message is cleared by
				// refreshing first.
				h.Do("tap btnRefresh");
				PickLine(h, "6001", "SERV");
				// South Motors does not set the target time to the allowed hours.
				Assert.Equal("0", h.Text("editTargetTime").Trim());
				h.Do("tap buttonClockOn", "wait ActClockingMainMenu", "tap btnSwitchLine", "wait ActClockingOnJob");
				// Here Switch line opens the labour lines of the current booking, 6001.
				Assert.Contains("6001", h.Run("screen"));
			}
		}

		[Fact]
		public void J11_HistoryListsTodaysEventsAndNoneForARangeWithout()
		{
			// A culture whose week starts on tomorrow's weekday: today is the last day of this week.
			var culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
			// Example: if today is a Wednesday (3), the week starts on Thursday (4), so This Week
			// begins six days back and Last Week thirteen days back.
			culture.DateTimeFormat.FirstDayOfWeek = (DayOfWeek)(((int)DateTime.Today.DayOfWeek + 1) % 7);
			// Setting the default thread culture reaches threads that never set their own; the
			// finally block resets it to null, and it runs before the harness is disposed.
			CultureInfo.DefaultThreadCurrentCulture = culture;
			using (var h = new Harness())
			try
			{
				Dashboard(h);
				// These taps make the user go on site (idle Waiting For Work), switch to idle
				// Training, then go off site, which gives the six events checked below.
				h.Do("tap btnStartWork", "pick spinnerNonProdType Training", "tap btnUpdateNonProd", "tap btnStartWork", "tap btnHistory");
				var today = DateTime.Today.ToString("d");
				Assert.Equal(today, h.Text("btnStartDate").Trim());
				// Each TableRow's text is split on " | " into columns; rows[0] is the header row.
				var rows = Regex.Matches(h.Run("screen"), "TableRow \"(.*)\"").Cast<Match>().Select(m => m.Groups[1].Value.Split(new[] { " | " }, StringSplitOptions.None)).ToList();
				Assert.Equal("Time Event Booking Line WorkType Hours Details", string.Join(" ", rows[0]));
				Assert.Equal(new[] { "ON SITE", "IDLE", "END IDLE", "IDLE", "END IDLE", "OFF SITE" }, rows.Skip(1).Select(r => r[1]));
				// rows[4] is the second IDLE event, and column 6 (Details) names its idle type.
				Assert.Equal("Training", rows[4][6]);
				h.Do("tap btnStartDate", "date btnStartDate 2020-01-01", "tap btnEndDate", "date btnEndDate 2020-01-31");
				Assert.Equal(new DateTime(2020, 1, 31).ToString("d"), h.Text("btnEndDate").Trim());
				// A range with no events leaves only the header row.
				Assert.Equal(1, Regex.Matches(h.Run("screen"), "TableRow").Count);
				h.Do("tap btnToday");
				Assert.Equal(today, h.Text("btnStartDate").Trim());
				Assert.Equal(today, h.Text("btnEndDate").Trim());
				// 7 rows are the header plus today's six events.
				Assert.Equal(7, Regex.Matches(h.Run("screen"), "TableRow").Count);
				h.Do("tap btnThisWeek");
				Assert.Equal(DateTime.Today.AddDays(-6).ToString("d"), h.Text("btnStartDate").Trim());
				Assert.Equal(7, Regex.Matches(h.Run("screen"), "TableRow").Count);
				h.Do("tap btnLastWeek");
				Assert.Equal(DateTime.Today.AddDays(-13).ToString("d"), h.Text("btnStartDate").Trim());
			}
			finally { CultureInfo.DefaultThreadCurrentCulture = null; }
		}

		[Fact]
		public void ClockOnAndOffNeedTheirFieldsAndKeepHoursWithinTheMaximum()
		{
			using (var h = new Harness())
			{
				Dashboard(h);
				h.Do("tap btnStartWork");
				PickLine(h, "5001", "BRK");
				Assert.Equal("editTargetTime takes digits and one decimal point: \"1.5h\" refused", h.Run("type editTargetTime 1.5h"));
				// Typing with no text empties the field; a lone decimal point is treated like an
				// empty field too.
				h.Do("type editTargetTime", "tap buttonClockOn");
				Assert.Equal("Please enter a target time.", h.Text("textViewError").Trim());
				h.Do("type editTargetTime .", "tap buttonClockOn");
				Assert.Equal("Please enter a target time.", h.Text("textViewError").Trim());
				// The checks come in this order: target time, sale type, work type, then the
				// maximum, so 10.01 is refused only once both types are chosen.
				h.Do("type editTargetTime 10.01", "pick spinnerSaleType Please select", "tap buttonClockOn");
				Assert.Equal("Please select a sale type.", h.Text("textViewError").Trim());
				h.Do("pick spinnerSaleType Retail", "pick spinnerWorkType Please select", "tap buttonClockOn");
				Assert.Equal("Please select a work type.", h.Text("textViewError").Trim());
				h.Do("pick spinnerWorkType Workshop", "tap buttonClockOn");
				Assert.Equal("The hours are more than the maximum target hours.", h.Text("textViewError").Trim());
				// 10 is accepted where 10.01 was refused, so exactly 10 is within the maximum for
				// this line.
				h.Do("type editTargetTime 10", "tap buttonClockOn", "wait ActClockingMainMenu");
				Assert.Equal("10", h.Text("textViewTimeAllocated").Trim());
				// Clocking off checks the status, then the sale type, then the sold hours against
				// the same maximum (10.5 refused, 10 accepted).
				h.Do("tap btnClockOn", "pick spinnerStatus Please select", "tap buttonClockOff");
				Assert.Equal("Please select a status.", h.Text("textViewError").Trim());
				h.Do("pick spinnerStatus Job Complete", "pick spinnerSaleType Please select", "tap buttonClockOff");
				Assert.Equal("Please select a sale type.", h.Text("textViewError").Trim());
				Assert.Equal("editSoldHours takes digits and one decimal point: \"0.7.5\" refused", h.Run("type editSoldHours 0.7.5"));
				h.Do("pick spinnerSaleType Retail", "type editSoldHours 10.5", "tap buttonClockOff");
				Assert.Equal("The hours are more than the maximum target hours.", h.Text("textViewError").Trim());
				h.Do("type editSoldHours 10", "tap buttonClockOff", "wait ActClockingMainMenu");
				Assert.Equal("WORKING", h.Text("textViewStatus").Trim());
			}
		}

		// Stores a header for the booking (the latest is shown) with every stage done except those named (date 1900-01-01,
		// or PartsAssistance / PartsRequired true; "null X" stores none), refreshes the dashboard and returns the status it shows.
		static string Status(Harness h, string dealer, int booking, params string[] notDone)
		{
			var t = new DataTable("ISHeader");
			foreach (var c in new[] { "Id", "TypeId", "Booking" }) t.Columns.Add(c, typeof(int));
			t.Columns.Add("DealerCode");
			var dates = new[] { "InputCompleted", "LabourIdentified", "PartsIdentified", "FollowUpCompleted", "InspectionPrinted", "InspectionClosed" };
			// Unspecified mode stores the dates without a time-zone offset, so midnight of today
			// is not moved to another day.
			foreach (var c in dates) t.Columns.Add(c, typeof(DateTime)).DateTimeMode = DataSetDateTime.Unspecified;
			t.Columns.Add("PartsAssistance", typeof(bool));
			t.Columns.Add("PartsRequired", typeof(bool));
			var r = t.Rows.Add(0, 1, booking, dealer);
			// 1900-01-01 marks a stage as not done; every other stage gets today's date.
			foreach (var c in dates) r[c] = notDone.Contains(c) ? new DateTime(1900, 1, 1) : DateTime.Today;
			r["PartsAssistance"] = notDone.Contains("PartsAssistance");
			r["PartsRequired"] = notDone.Contains("PartsRequired");
			// This runs after the loops, so "null PartsAssistance" first leaves the flag false and
			// then sets it to DBNull.
			foreach (var c in notDone.Where(n => n.StartsWith("null "))) r[c.Substring(5)] = DBNull.Value;
			var ds = new DataSet("NewDataSet");
			ds.Tables.Add(t);
			// The header goes to the server directly, without the app; only the refresh makes the
			// dashboard load it.
			h.Rtc().SaveInspectionHeader(dealer, ds);
			h.Do("tap btnRefresh");
			return h.Text("textViewInspectionStatus").Trim();
		}

		[Fact]
		public void InspectionStatusShowsTheFirstStageNotDone()
		{
			using (var h = new Harness())
			{
				Dashboard(h);
				h.Do("tap btnStartWork");
				PickLine(h, "5001", "SERV");
				h.Do("tap buttonClockOn", "wait ActClockingMainMenu");
				// With no header stored for the booking, the inspection status is blank.
				Assert.Equal("", h.Text("textViewInspectionStatus").Trim());
				// A closed inspection shows as closed even when earlier stages are not done.
				Assert.Equal("Inspection closed", Status(h, "D01", 5001, "InputCompleted", "LabourIdentified", "PartsIdentified"));
				// At D01 the first stage not done is shown, in this order: input, labour, parts
				// assistance, parts identified, follow-up, parts required (Awaiting parts),
				// printed, closed.
				Assert.Equal("Input not completed", Status(h, "D01", 5001, "InputCompleted", "LabourIdentified", "InspectionClosed"));
				Assert.Equal("Labour not identified", Status(h, "D01", 5001, "LabourIdentified", "PartsIdentified", "PartsAssistance", "InspectionClosed"));
				Assert.Equal("Parts Assistance", Status(h, "D01", 5001, "PartsAssistance", "PartsIdentified", "FollowUpCompleted", "InspectionClosed"));
				Assert.Equal("Parts not identified", Status(h, "D01", 5001, "PartsIdentified", "FollowUpCompleted", "InspectionClosed"));
				Assert.Equal("Follow-up not completed", Status(h, "D01", 5001, "FollowUpCompleted", "PartsRequired", "InspectionClosed"));
				Assert.Equal("Awaiting parts", Status(h, "D01", 5001, "PartsRequired", "InspectionPrinted", "InspectionClosed"));
				Assert.Equal("Inspection not printed", Status(h, "D01", 5001, "InspectionPrinted", "InspectionClosed"));
				Assert.Equal("Inspection not closed", Status(h, "D01", 5001, "InspectionClosed"));
				// Dealer D02 identifies parts before labour ("P"): unidentified parts come before labour.
				h.Do("back", "tap btnExit", "tap South Motors", "wait btnClocking", "tap btnClocking", "tap btnStartWork");
				PickLine(h, "6001", "SERV");
				h.Do("tap buttonClockOn", "wait ActClockingMainMenu");
				// At D02, with both labour and parts not done, parts comes first; parts assistance
				// reads "Parts Help", and a DBNull flag counts as false.
				Assert.Equal("Parts not identified", Status(h, "D02", 6001, "LabourIdentified", "PartsIdentified", "InspectionClosed"));
				Assert.Equal("Parts Help", Status(h, "D02", 6001, "LabourIdentified", "PartsIdentified", "PartsAssistance", "InspectionClosed"));
				Assert.Equal("Parts not identified", Status(h, "D02", 6001, "LabourIdentified", "PartsIdentified", "null PartsAssistance", "InspectionClosed"));
				Assert.Equal("Labour not identified", Status(h, "D02", 6001, "LabourIdentified", "InspectionClosed"));
			}
		}
	}
}
