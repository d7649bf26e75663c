/*
 * Drives the app through Harness commands against the RTC server process each Harness starts, then
 * checks both the screen dump and the inspection read back from that server with
 * GetInspectionDetails, or the app's cached DataSet. The usual path is Open (log in, find the
 * booking, start or reopen its inspection), Items (job type and mileage, then the item list), Add
 * (an item editor opened from a subsection's add button that Near locates) and Save. Tests that
 * need different server data build an edited copy of the server folder with Rtc and pass its path
 * to the Harness constructor. Each test owns its own Harness, so device storage and the server
 * processes are not shared between tests.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace syritia.Tests
{
	// Inspections (issues 6 and 7): J12 new inspection and header up to closing, J13 sections, J14 items (standard,
	// tyre, brake), J15 linked items of the previous inspection, J17 Pro-Align readings; then the rules they rest on.
	public class InspectionTests
	{
		// The id (with its #n) of the view listed just before or after the text on the current screen.
		static string Near(Harness h, string id, string text, bool before = true)
		{
			// v captures the view id together with its optional #n suffix, and then the rest of
			// that dump line, so group 1 is exactly what a tap command needs.
			var v = "(" + id + "(?:#\\d+)?) \\w+[^\\n]*\\n";
			// t matches a two-space-indented line of any view whose quoted text starts with the
			// given text; the text may continue, so "Tread depth 3mm" also matches a longer line
			// that starts with it.
			var t = "  \\w+(?:#\\d+)? \\w+ \"" + Regex.Escape(text) + "[^\\n]*\\n";
			// Before: the id line is directly above the text line, or at most one line above it;
			// the lazy ?? tries the adjacent line first. After: the id line must come directly
			// below. The extra "\n" lets the dump's last line match too. Example: "  imgBtn1#3
			// ImageButton bg=includeMe" over "  textView#3 TextView \"Engine Oil\"" gives
			// "imgBtn1#3".
			var m = Regex.Match(h.Run("screen") + "\n", before ? v + "(?:  [^\\n]*\\n)??" + t : t + "  " + v);
			Assert.True(m.Success, id + " by \"" + text + "\" not on screen");
			return m.Groups[1].Value;
		}

		// The tick button's picture of a section or subsection: includeMe ticked, includeMeno not.
		static string Tick(Harness h, string name)
		{
			// The id returned by Near is escaped because it may contain '#'. If no ImageButton
			// line follows, Groups[1].Value is "", so the assertion fails on the compared value
			// and not on an exception.
			return Regex.Match(h.Run("screen"), Regex.Escape(Near(h, "imgBtn1", name)) + " ImageButton bg=(\\w+)").Groups[1].Value;
		}

		// User 101 at the dealer opens the booking's inspection; a new one is started with the health check type.
		static void Open(Harness h, string dealer, string booking, bool login = true, bool start = true)
		{
			// With login false the caller must already be at a dealer's main menu with the app
			// running, because neither Start nor Login is run; dealer is then unused and may be
			// null.
			if (login)
			{
				Assert.Contains("ActLogin", h.Start());
				h.Login(dealer);
			}
			// The list entry is waited for and tapped by the prefix "booking  -", because its full
			// text also holds the registration and the model.
			h.Do("tap btnVHC", "type editBooking " + booking, "tap btnSearch", "wait \"" + booking + "  -\"", "tap " + booking + "  -", "wait ActInspection");
			// With start false the test stays wherever the booking leads (type selection, or an
			// existing header) and waits for nothing beyond the ActInspection prefix.
			if (start) h.Do("pick spinnerCheckTypes Vehicle Health Check", "tap btnStartInspection", "wait ActInspectionHeader");
			if (start) Loaded(h);
		}

		// The header has loaded its template and enabled its buttons.
		static void Loaded(Harness h)
		{
			// Polls for up to 120 × 250 ms, about 30 seconds. The "\n" right after the quoted
			// label matches only the enabled button, since a disabled one ends in " disabled". A
			// timeout does not fail here; the next command fails instead.
			for (int i = 0; i < 120 && !h.Run("screen").Contains("btnShowItems Button \"Inspection items\"\n"); i++) Thread.Sleep(250);
		}

		/// <summary>
		/// An empty mileage leaves the field blank, which works only where the dealer does not
		/// require mileage. next names the screen that follows: ActInspectionLinkedItems when the
		/// previous inspection has items to map.
		/// </summary>
		static void Items(Harness h, string mileage = "45000", string next = "ActInspectionDetails")
		{
			h.Do("pick spinnerJobType Service", "type editTxtMileage " + mileage, "tap btnShowItems", "wait " + next);
		}

		/// <summary>
		/// Taps the add button listed just above the subsection's name and waits for the item
		/// editor.
		/// </summary>
		static void Add(Harness h, string subSection) { h.Do("tap " + Near(h, "addRow", subSection), "wait txtSubSectionName"); }

		/// <summary>
		/// Only for editors that go back to the item list; linked-item saves return to
		/// ActInspectionLinkedItems, so those tests spell the commands out.
		/// </summary>
		static void Save(Harness h) { h.Do("tap btnSave", "wait ActInspectionDetails"); }

		static void Tyre(Harness h, string pressure)
		{
			// Fills every tyre field except the tread readings, which each test picks itself; only
			// the pressure varies between callers.
			h.Do("pick spinTyreManufacturer Michelin", "pick spinTyreWidth 205", "pick spinTyreRatio 55", "pick spinTyreDiameter 16",
				"pick spinLoadIndex 91", "pick spinSpeedRating V", "pick spinTyrePressure " + pressure, "type editDotCode 2319");
		}

		static DataSet Server(Harness h, string dealer, int booking, string reg)
		{
			// Reads from the server and not from the screen, so the assertions check what was
			// stored.
			return h.Rtc().GetInspectionDetails(dealer, booking, reg, "H");
		}

		static DataSet Server5001(Harness h) { return Server(h, "D01", 5001, "AB12CDE"); }

		static DataRow Item(DataSet ds, int section, int subSection)
		{
			// Single throws when the subsection has no item row or more than one, so each call
			// also asserts exactly one row.
			return ds.Tables["ISItem"].Select("SectionId=" + section + " AND SubSectionId=" + subSection).Single();
		}

		/// <summary>
		/// Formats like the follow-up date field, so In(14) is fourteen days from today as the app
		/// shows it.
		/// </summary>
		static string In(int days) { return DateTime.Today.AddDays(days).ToString("dd/MM/yyyy"); }

		// A copy of the RTC stand-in whose inspection data edit changes first.
		static string Rtc(Action<DataSet> edit)
		{
			// The data is read and written with its schema, so column settings such as MaxLength
			// are kept in the file the copied server loads.
			return Harness.CopyRtc(d =>
			{
				var ds = new DataSet();
				var f = Path.Combine(d, "inspection.xml");
				ds.ReadXml(f, XmlReadMode.ReadSchema);
				edit(ds);
				ds.WriteXml(f, XmlWriteMode.WriteSchema);
			});
		}

		// The app's cached inspection.
		static DataSet Cache()
		{
			return Harness.App.getCache();
		}

		[Fact]
		public void J12_NewInspectionForABookingIsSavedClosedAndThenReadOnly()
		{
			using (var h = new Harness())
			{
				// Stops at type selection so that starting with no type picked can be tried first.
				Open(h, "North Motors", "5001", start: false);
				h.Do("tap btnStartInspection");
				Assert.Equal("Please select an inspection type.", h.Text("tvError"));
				h.Do("pick spinnerCheckTypes Vehicle Health Check", "tap btnStartInspection", "wait textViewRegNo");
				Assert.Equal("J Smith", h.Text("textViewCustomerName"));
				Assert.Equal("Ford Focus 1.6", h.Text("textViewVehicleDescription"));
				Assert.Equal("AB12CDE", h.Text("textViewRegNo"));
				// The header is already on the server once the inspection is started, with
				// InputStarted still at its initial value until items are shown.
				var header = Server5001(h).Tables["ISHeader"].Rows[0];
				Assert.Equal(1, header["TypeId"]);
				Assert.Equal(new DateTime(1900, 1, 1), header["InputStarted"]);
				Loaded(h);
				Items(h);
				Add(h, "Battery");
				h.Do("pick spinOutcome Battery good");
				Save(h);
				h.Do("back", "tap btnSaveInspection");
				Assert.Contains("dialog \"Close this inspection?\" [No] [Yes]", h.Run("screen"));
				// Yes closes the inspection and goes back to the main menu; the assertions below
				// check what the close stored on the header.
				h.Do("press Yes", "wait ActMainMenu");
				header = Server5001(h).Tables["ISHeader"].Rows[0];
				Assert.Equal(45000, header["Mileage"]);
				Assert.Equal(1, header["hcType"]);
				Assert.Equal(7, header["Tech"]);
				Assert.NotEqual(new DateTime(1900, 1, 1), header["InputStarted"]);
				Assert.Equal(new DateTime(1902, 1, 1), header["InputCompleted"]);
				Assert.Equal(new DateTime(1902, 1, 1), header["LabourIdentified"]);
				// Reopens the same booking without logging in or starting; a closed inspection
				// shows its header with the mileage and buttons disabled.
				Open(h, null, "5001", false, false);
				var s = h.Run("screen");
				Assert.StartsWith("ActInspectionHeader", s);
				Assert.Contains("editTxtMileage EditText \"45000\" disabled", s);
				Assert.Contains("btnShowItems Button \"Inspection items\" disabled", s);
				Assert.Contains("btnSaveInspection Button \"Save inspection\" disabled", s);
			}
		}

		[Fact]
		public void J12_ACloseThatFailedToSaveCanBeTriedAgainAndAddsDefaultLabourAndPartsOnce()
		{
			// The server refuses the close: the default labour's repair code is longer than it keeps.
			var rtc = Rtc(ds => ds.Tables["ISLabour"].Columns["RepairCode"].MaxLength = 4);
			using (var h = new Harness(rtc))
			{
				Open(h, "North Motors", "5001");
				Items(h);
				Add(h, "Battery");
				h.Do("pick spinOutcome Battery failed");
				Save(h);
				h.Do("back", "tap btnSaveInspection", "press Yes");
				var error = h.Text("textViewError");
				Assert.StartsWith("SaveInspection:", error);
				// Turned, the header is still open for input.
				h.Do("rotate");
				Loaded(h);
				h.Do("tap btnSaveInspection", "press Yes");
				// The same error on the retry, with one labour row and one part row in the cache,
				// shows the defaults were not added a second time.
				Assert.Equal(error, h.Text("textViewError"));
				Assert.Single(Cache().Tables["ISLabour"].Rows);
				Assert.Single(Cache().Tables["ISPart"].Rows);
			}
		}

		[Fact]
		public void J13_SectionsTickAndUntickSubsectionsAndCollapse()
		{
			using (var h = new Harness())
			{
				Open(h, "North Motors", "5001");
				// An empty mileage is accepted at this dealer.
				Items(h, "");
				Assert.Equal("includeMe", Tick(h, "Engine Oil"));
				h.Do("tap " + Near(h, "imgBtn1", "Engine Oil"));
				Assert.Equal("includeMeno", Tick(h, "Engine Oil"));
				// Unticking a subsection stores an item with OutcomeId -1 for it (section 3,
				// subsection 2 here); ticking again removes that row.
				Assert.Equal(-1, Item(Server5001(h), 3, 2)["OutcomeId"]);
				h.Do("tap " + Near(h, "imgBtn1", "Engine Oil"));
				Assert.Equal("includeMe", Tick(h, "Engine Oil"));
				Assert.Empty(Server5001(h).Tables["ISItem"].Rows);
				h.Do("tap " + Near(h, "imgBtn1", "Tyres"));
				foreach (var t in new[] { "Tyres", "Nearside Front Tyre", "Offside Front Tyre", "Nearside Rear Tyre", "Offside Rear Tyre" })
					Assert.Equal("includeMeno", Tick(h, t));
				// Unticking the section unticks it and its four tyre subsections, which gives five
				// rows.
				Assert.Equal(5, Server5001(h).Tables["ISItem"].Select("SectionId=1 AND OutcomeId=-1").Length);
				// The button listed just after the section name is its collapse button; once
				// collapsed it reads "Show", the subsections are hidden and the next section stays
				// listed.
				h.Do("tap " + Near(h, "btnActivity1", "Tyres", false));
				var s = h.Run("screen");
				Assert.Contains("btnActivity1#1 Button \"Show\"", s);
				Assert.DoesNotContain("Nearside Front Tyre", s);
				Assert.Contains("Front Brakes", s);
			}
		}

		[Fact]
		public void J13_AnItemTicksOnlyTheSubsectionItWasAddedFrom()
		{
			using (var h = new Harness())
			{
				Open(h, "North Motors", "5001");
				Items(h);
				Add(h, "Coolant");
				h.Do("pick spinOutcome Coolant level low");
				Save(h);
				// An add in the unticked Engine Oil is left with Back; editing, then deleting, the Coolant item leaves Engine Oil unticked.
				h.Do("tap " + Near(h, "imgBtn1", "Engine Oil"));
				Add(h, "Engine Oil");
				h.Do("back", "wait ActInspectionDetails");
				h.Do("tap " + Near(h, "imageButton2", "Coolant level low", false), "wait btnDelete");
				Save(h);
				Assert.Equal("includeMeno", Tick(h, "Engine Oil"));
				h.Do("tap " + Near(h, "imageButton2", "Coolant level low", false), "wait btnDelete", "tap btnDelete", "wait ActInspectionDetails");
				Assert.DoesNotContain("Coolant level low", h.Run("screen"));
				Assert.Equal("includeMeno", Tick(h, "Engine Oil"));
				Assert.Equal(-1, Item(Server5001(h), 3, 2)["OutcomeId"]);
				// A brake item saved by the photo button in the unticked Front Brakes, then left with Back, is opened again by
				// the add button and deleted.
				h.Do("tap " + Near(h, "imgBtn1", "Front Brakes"));
				Add(h, "Front Brakes");
				// The photo button saves the brake item before the camera opens; blank details are
				// then typed and the editor is left with Back, so the second Add must find the
				// item saved with its reading as details.
				h.Do("pick spinNSOuter Brake pads 6mm", "tap btnPhoto", "wait button_capture", "back", "wait btnPhoto", "type editDetails  ", "back", "wait ActInspectionDetails");
				Add(h, "Front Brakes");
				Assert.Equal("Brake pads 6mm", h.Text("editDetails"));
				h.Do("tap btnDelete", "wait ActInspectionDetails");
				Assert.DoesNotContain("Brake pads 6mm", h.Run("screen"));
				// Only rows with an outcome other than -1 count, since unticking Front Brakes
				// leaves a -1 row behind.
				Assert.Empty(Server5001(h).Tables["ISItem"].Select("SectionId=2 AND SubSectionId=1 AND OutcomeId <> -1"));
			}
		}

		[Fact]
		public void J14_StandardTyreAndBrakeItemsAreSavedAndListed()
		{
			using (var h = new Harness())
			{
				Open(h, "North Motors", "5001");
				Items(h);
				Add(h, "Engine Oil");
				h.Do("pick spinOutcome Oil level low");
				// Picking this outcome sets Amber and a follow-up date 14 days ahead by itself.
				Assert.Contains("radAmber RadioButton \"Amber\" checked", h.Run("screen"));
				Assert.Equal(In(14), h.Text("txtFollDate"));
				h.Do("type editDetails Oil 1 litre below min");
				Save(h);
				// Captures the image name just before the item's text, which is the colour ball of
				// the listed item.
				Assert.Equal("ball_orange", Regex.Match(h.Run("screen"), "image=(\\w+)\\s+textView1(?:#\\d+)? TextView \"Oil 1 litre below min\"").Groups[1].Value);
				Add(h, "Nearside Front Tyre");
				Tyre(h, "Pressure low");
				h.Do("check chkRunFlat", "check chkTPMS", "pick spinInner Tread depth 5mm");
				// Picking the inner reading fills the outer one too.
				Assert.Equal("Tread depth 5mm", h.Text("spinOuter"));
				Assert.Contains("radAmber RadioButton \"Amber\" checked", h.Run("screen"));
				h.Do("tap btnSave");
				// Here Save does not fall back on the outcome's default follow-up period, so a
				// number and a unit must be given.
				Assert.Equal("Please choose days, weeks or months for the follow-up.", h.Text("textViewError"));
				h.Do("type txtFollNum 2", "check radWeek");
				Save(h);
				Add(h, "Front Brakes");
				h.Do("pick spinNSOuter Brake pads 6mm", "pick spinOSInner Brake pads 3mm");
				Assert.Equal("Brake pads 6mm", h.Text("spinNSInner"));
				Save(h);
				var ds = Server5001(h);
				var oil = Item(ds, 3, 2);
				// Object arrays are compared element by element with Equals, so each literal must
				// have the column's type: an int does not equal a decimal or a char.
				Assert.Equal(new object[] { 312, 2, 2, 2, DateTime.Today.AddDays(14) }, new[] { oil["OutcomeId"], oil["RAG"], oil["FollNum"], oil["FollType"], oil["FollDate"] });
				var tyre = Item(ds, 1, 1);
				Assert.Equal(new object[] { 15, 2, 15, 15, 15, 2, DateTime.Today.AddDays(14) }, new[] { tyre["OutcomeId"], tyre["RAG"], tyre["InnerId"], tyre["MiddleId"], tyre["OuterId"], tyre["FollType"], tyre["FollDate"] });
				var t = ds.Tables["ISTyre"].Select("ItemId=" + tyre["ItemId"]).Single();
				// The decimal and char literals match the tyre columns; an int 205 would not equal
				// the stored 205m.
				Assert.Equal(new object[] { 4, 205m, 55m, 16m, 91m, 'V', "2319", 10, 2 },
					new[] { t["ManufacturerId"], t["Width"], t["Ratio"], t["Diameter"], t["LoadIndex"], t["SpeedRating"], t["DotCode"], t["TyreOptions"], t["PressureId"] });
				var brake = Item(ds, 2, 1);
				Assert.Equal(new object[] { 212, 2, 213, 213, 212, 213 }, new[] { brake["OutcomeId"], brake["RAG"], brake["NSOuterId"], brake["NSInnerId"], brake["OSInnerId"], brake["OSOuterId"] });
				// Three imageButton2 lines means each saved item is listed once.
				Assert.Equal(3, h.Run("screen").Split('\n').Count(l => l.Contains("imageButton2")));
				// Reopened, the item keeps its own details and Back stores them again; another outcome rewrites them.
				h.Do("tap " + Near(h, "imageButton2", "Oil 1 litre below min", false), "wait spinOutcome");
				Assert.Equal("Oil 1 litre below min", h.Text("editDetails"));
				h.Do("back", "wait ActInspectionDetails");
				Assert.Equal("Oil 1 litre below min", Item(Server5001(h), 3, 2)["Details"]);
				// Picking another outcome replaces the details with that outcome's text.
				h.Do("tap " + Near(h, "imageButton2", "Oil 1 litre below min", false), "wait spinOutcome", "pick spinOutcome Oil leak");
				Assert.Equal("Oil leak", h.Text("editDetails"));
			}
		}

		[Fact]
		public void J14_ATyreWithoutLoadIndexIsSavedAndARetriedSaveAddsTheItemOnce()
		{
			using (var h = new Harness())
			{
				Open(h, "North Motors", "5001");
				Items(h);
				// The health check asks for the load index softly: left at the prompt, it is stored as 0.
				Add(h, "Nearside Front Tyre");
				// The load index is left at its prompt; the save goes through and stores 0.
				h.Do("pick spinTyreManufacturer Michelin", "pick spinTyreWidth 205", "pick spinTyreRatio 55", "pick spinTyreDiameter 16",
					"pick spinSpeedRating V", "pick spinTyrePressure Pressure correct", "pick spinInner Tread depth 5mm");
				Save(h);
				var ds = Server5001(h);
				Assert.Equal(0m, ds.Tables["ISTyre"].Select("ItemId=" + Item(ds, 1, 1)["ItemId"]).Single()["LoadIndex"]);
				// With the server gone, a new item saved twice and then left with Back is listed once.
				h.StopRtc();
				Add(h, "Battery");
				// With the server stopped, both saves fail; after Back and a rotate that rebuilds
				// the list, the item must appear once and not once per attempt.
				h.Do("pick spinOutcome Battery good", "tap btnSave", "tap btnSave", "back", "wait ActInspectionDetails", "rotate");
				Assert.Single(h.Run("screen").Split('\n').Where(l => l.Contains("TextView \"Battery good\"")));
			}
		}

		[Fact]
		public void J15_LinkedItemsOfThePreviousInspectionAreMappedThenContinue()
		{
			using (var h = new Harness())
			{
				Open(h, "North Motors", "5002");
				Items(h, next: "ActInspectionLinkedItems");
				// Linked items show their previous RAG as ReadRed or ReadAmber images.
				Assert.Equal("ReadRed", Regex.Match(h.Run("screen"), "image=(\\w+)\\s+tvDetails(?:#\\d+)? TextView \"Rear bumper cracked").Groups[1].Value);
				Assert.Equal("ReadAmber", Regex.Match(h.Run("screen"), "image=(\\w+)\\s+tvDetails(?:#\\d+)? TextView \"Tread depth 3mm").Groups[1].Value);
				// Continue stays disabled until every linked item has been mapped and saved.
				Assert.Contains("btnContinue Button \"Continue\" disabled", h.Run("screen"));
				h.Do("tap " + Near(h, "btnSectionEdit", "Tread depth 3mm", false));
				// The mapping dialog first shows the subsection the previous inspection used.
				Assert.Equal("Rear Tyres", h.Text("lblMappSubSectionId"));
				h.Do("pick spinMappSection Tyres", "pick spinMappSubSection Nearside Rear Tyre", "tap btnMapSave", "wait txtSubSectionName");
				Assert.Equal("Tread depth 3mm", h.Text("editDetails"));
				Tyre(h, "Pressure correct");
				h.Do("pick spinInner Tread depth 3mm", "tap btnSave", "wait ActInspectionLinkedItems");
				// Opened again from the list and saved, the linked tyre item keeps one tyre row in the cache.
				h.Do("tap " + Near(h, "btnSectionEdit", "Tread depth 3mm", false), "wait txtSubSectionName", "tap btnSave", "wait ActInspectionLinkedItems");
				// Saving the linked tyre item again must update its tyre row and not add another
				// one.
				Assert.Single(Cache().Tables["ISTyre"].Select("ItemId=" + Cache().Tables["ISItemLinked"].Select("PreviousItemId=4").Single()["ItemId"]));
				h.Do("tap " + Near(h, "btnSectionEdit", "Brake pads 3mm", false), "pick spinMappSection Brakes", "pick spinMappSubSection Rear Brakes",
					"tap btnMapSave", "wait spinNSOuter", "pick spinNSOuter Brake pads 3mm", "tap btnSave", "wait ActInspectionLinkedItems");
				Assert.Contains("btnContinue Button \"Continue\" disabled", h.Run("screen"));
				h.Do("tap " + Near(h, "btnSectionEdit", "Rear bumper cracked", false), "pick spinMappSection Exterior", "pick spinMappSubSection Lights",
					"tap btnMapSave", "wait spinOutcome", "pick spinOutcome Bulb failed", "tap btnSave", "wait ActInspectionLinkedItems");
				h.Do("tap btnContinue", "wait ActInspectionDetails");
				var links = Server(h, "D01", 5002, "XY34ZZZ").Tables["ISItemLinked"];
				Assert.Equal(3, links.Select("ItemId IS NOT NULL").Length);
				// Previous item 4 was mapped to section 1, subsection 3, as chosen above.
				Assert.Equal(new object[] { 1, 3 }, links.Select("PreviousItemId=4").Select(r => new[] { r["MappedSectionId"], r["MappedSubSectionId"] }).Single());
				h.Do("tap " + Near(h, "imageButton2", "Tread depth 3mm", false), "wait spinTyreManufacturer");
				Assert.Equal("Michelin", h.Text("spinTyreManufacturer"));
				Assert.Equal("Pressure correct", h.Text("spinTyrePressure"));
				h.Do("tap btnDelete");
				// Linked items are kept; the editor refuses to delete them.
				Assert.Equal("This item is linked to a previous inspection and cannot be deleted.", h.Text("textViewError"));

				// Booking 5004, the same car later: of the same type, a linked item opens with no mapping and is named after
				// its own subsection.
				h.Do("back", "wait ActInspectionDetails");
				Add(h, "Engine Oil");
				h.Do("pick spinOutcome Oil level low");
				Save(h);
				// Quitting and opening with login runs Start again, so the next inspection is read
				// fresh from the server.
				h.Device.Quit();
				Open(h, "North Motors", "5004");
				Items(h, next: "ActInspectionLinkedItems");
				// On the later booking the same inspection type needs no mapping; the editor opens
				// straight away.
				h.Do("tap " + Near(h, "btnSectionEdit", "Oil level low", false), "wait spinOutcome", "pick spinOutcome Oil level correct", "tap btnSave", "wait ActInspectionLinkedItems");
				Assert.Equal("Engine Oil", Item(Server(h, "D01", 5004, "XY34ZZZ"), 3, 2)["SubSectionDetails"]);
				// With the server gone, a linked item whose save failed is not taken for saved: tapped again, it is saved again.
				h.StopRtc();
				// With the server stopped, the tap saves again and shows the error; after a rotate
				// the same item must be tried again and not skipped as saved.
				h.Do("tap " + Near(h, "btnSectionEdit", "Bulb failed", false));
				Assert.StartsWith("SaveInspectionLinkedItem:", h.Text("tvError"));
				h.Do("rotate");
				h.Do("tap " + Near(h, "btnSectionEdit", "Bulb failed", false));
				Assert.StartsWith("ActInspectionLinkedItems", h.Run("screen"));
				Assert.StartsWith("SaveInspectionLinkedItem:", h.Text("tvError"));
			}
		}

		[Fact]
		public void J15_AMappingTheServerDidNotSaveIsAskedForAgain()
		{
			using (var h = new Harness())
			{
				Open(h, "North Motors", "5002");
				Items(h, next: "ActInspectionLinkedItems");
				// The server is stopped before the mapping is saved, so the mapping never reaches
				// it.
				h.StopRtc();
				h.Do("tap " + Near(h, "btnSectionEdit", "Rear bumper cracked", false), "pick spinMappSection Exterior", "pick spinMappSubSection Lights", "tap btnMapSave");
				Assert.StartsWith("SaveInspectionLinkedItem:", h.Text("tvError"));
				h.Do("rotate");
				Assert.Contains("btnContinue Button \"Continue\" disabled", h.Run("screen"));
				h.Do("tap " + Near(h, "btnSectionEdit", "Rear bumper cracked", false));
				// After the rotate the item counts as unmapped, so the dialog shows the original
				// subsection and Continue stays disabled.
				Assert.Equal("Panels and Bumpers", h.Text("lblMappSubSectionId"));
			}
		}

		[Fact]
		public void J17_ProAlignReadingsBecomeItemsOnce()
		{
			using (var h = new Harness())
			{
				Open(h, "North Motors", "5003");
				Items(h);
				var s = h.Run("screen");
				// Each entry splits at its first space into the expected ball image and the item
				// text.
				foreach (var r in new[] { "ball_orange Battery tested on alignment rig", "ball_orange Alignment checked on rig", "ball_orange Tread depth 3mm",
					"ball_yellow Tread depth 6mm", "ball_red Tread depth 2mm", "ball_yellow Tread depth 4mm" })
					Assert.Matches("image=" + r.Split(' ')[0] + "\\s+textView1#\\d+ TextView \"" + r.Substring(r.IndexOf(' ') + 1) + "\"", s);
				var ds = Server(h, "D01", 5003, "PR05ALN");
				Assert.Equal(6, ds.Tables["ISItem"].Rows.Count);
				Assert.Equal(new object[] { 13, 15, 15 }, new[] { Item(ds, 1, 1)["InnerId"], Item(ds, 1, 1)["MiddleId"], Item(ds, 1, 1)["OuterId"] });
				Assert.Equal(4, ds.Tables["ISTyre"].Rows.Count);
				// Table 1 of the rig data holds the readings not yet turned into items; empty
				// means all were taken.
				var rig = h.Rtc().GetProAlignSettingsAndUnmappedData("D01", 1, 5003, "PR05ALN");
				Assert.Empty(rig.Tables[1].Rows);
				// Back twice to the menu, then the inspection is reopened; showing the items again
				// must not turn the readings into items a second time, so the count stays 6.
				h.Do("back", "back", "wait btnVHC");
				Open(h, null, "5003", false, false);
				Loaded(h);
				Items(h);
				Assert.Equal(6, h.Run("screen").Split('\n').Count(l => l.Contains("imageButton2")));
				Assert.Equal(6, Server(h, "D01", 5003, "PR05ALN").Tables["ISItem"].Rows.Count);
			}
		}

		[Fact]
		public void J17_ProAlignTreadReadingsTakeTheNearestOutcomeUnrounded()
		{
			// Nearside front: the lowest outcome but one stands for 1.6mm, and the inside reading of 2.4mm is nearer 3mm.
			var rtc = Rtc(ds =>
			{
				// These two edits change which outcome is nearest to the inside reading; the test
				// expects 13 for both the outcome and the inner reading.
				ds.Tables["ISOutcome"].Select("OutcomeId=12").Single()["ShortName"] = "1.6";
				ds.Tables["ProAlignData"].Select("Id=7").Single()["Value"] = 2.4m;
			});
			using (var h = new Harness(rtc))
			{
				Open(h, "North Motors", "5003");
				Items(h);
				var tyre = Item(Server(h, "D01", 5003, "PR05ALN"), 1, 1);
				Assert.Equal(new object[] { 13, 13 }, new[] { tyre["OutcomeId"], tyre["InnerId"] });
			}
		}

		[Fact]
		public void MandatorySubsectionRefusesTickCloseAndDeleteBelowTwoEntries()
		{
			using (var h = new Harness())
			{
				Open(h, "North Motors", "5001");
				Items(h);
				// The first tap unticks Battery; the second leaves it unticked, since the
				// mandatory subsection is not ticked again here.
				h.Do("tap " + Near(h, "imgBtn1", "Battery"));
				Assert.Equal("includeMeno", Tick(h, "Battery"));
				h.Do("tap " + Near(h, "imgBtn1", "Battery"));
				Assert.Equal("includeMeno", Tick(h, "Battery"));
				h.Do("back", "tap btnSaveInspection", "press Yes");
				// The close is refused with a list of mandatory subsections that have no entry,
				// and InputCompleted keeps its initial value.
				Assert.Contains("dialog \"These mandatory sub-sections have no entry:\\n\\nBattery\\n\" [OK]", h.Run("screen"));
				h.Do("press OK");
				Assert.Equal(new DateTime(1900, 1, 1), Server5001(h).Tables["ISHeader"].Rows[0]["InputCompleted"]);
				h.Do("tap btnShowItems", "wait ActInspectionDetails");
				Add(h, "Battery");
				h.Do("pick spinOutcome Battery good");
				Save(h);
				Assert.Equal("includeMe", Tick(h, "Battery"));
				// With a single entry, deleting it would leave the mandatory subsection empty, so
				// it is refused.
				h.Do("tap " + Near(h, "imageButton2", "Battery good", false), "wait btnDelete", "tap btnDelete");
				Assert.Equal("A mandatory sub-section needs at least two entries.", h.Text("textViewError"));
				h.Do("back", "wait ActInspectionDetails");
				Add(h, "Battery");
				h.Do("pick spinOutcome Battery failed");
				Save(h);
				// With two entries the delete goes through, and the remaining item keeps OutcomeId
				// 301.
				h.Do("tap " + Near(h, "imageButton2", "Battery failed", false), "wait btnDelete", "tap btnDelete", "wait ActInspectionDetails");
				Assert.DoesNotContain("Battery failed", h.Run("screen"));
				Assert.Equal(301, Item(Server5001(h), 3, 1)["OutcomeId"]);
			}
		}

		[Fact]
		public void MileageIsRequiredWhereTheDealerSaysSoAndSubsectionsStartUnticked()
		{
			using (var h = new Harness())
			{
				Open(h, "South Motors", "6001");
				// Validation is checked in order: job type first, then mileage.
				h.Do("type editTxtMileage 61234", "tap btnShowItems");
				Assert.Equal("Please select a job type.", h.Text("textViewError"));
				h.Do("pick spinnerJobType MOT", "type editTxtMileage ", "tap btnShowItems");
				Assert.Equal("Please enter the mileage.", h.Text("textViewError"));
				// Failed validation does not mark input as started on the server.
				Assert.Equal(new DateTime(1900, 1, 1), Server(h, "D02", 6001, "SM19OTH").Tables["ISHeader"].Rows[0]["InputStarted"]);
				h.Do("type editTxtMileage 61234", "tap btnShowItems", "wait ActInspectionDetails");
				// At this dealer subsections start unticked, and the mileage is saved once items
				// are shown.
				Assert.Equal("includeMeno", Tick(h, "Battery"));
				Assert.Equal(61234, Server(h, "D02", 6001, "SM19OTH").Tables["ISHeader"].Rows[0]["Mileage"]);
			}
		}

		[Fact]
		public void ItemNeedsItsFieldsAndFollowUpDateFollowsTheChoice()
		{
			using (var h = new Harness())
			{
				Open(h, "North Motors", "5001");
				Items(h);
				Add(h, "Battery");
				h.Do("tap btnSave");
				Assert.Equal("Please select an outcome.", h.Text("textViewError"));
				h.Do("pick spinOutcome Battery weak");
				// The outcome sets a follow-up date 30 days ahead; choosing 3 days later moves it
				// to three days ahead.
				Assert.Equal(In(30), h.Text("txtFollDate"));
				h.Do("type editDetails  ", "tap btnSave");
				Assert.Equal("Please enter the details.", h.Text("textViewError"));
				h.Do("type editDetails Battery weak, recharge", "type txtFollNum x", "tap btnSave");
				Assert.Equal("Please enter the follow-up number.", h.Text("textViewError"));
				h.Do("type txtFollNum 3", "check radDay");
				Assert.Equal(In(3), h.Text("txtFollDate"));
				// 31/02 has no such day, so the date is refused even though it has the dd/MM/yyyy
				// form.
				h.Do("type txtFollDate 31/02/2027", "tap btnSave");
				Assert.Equal("Please enter a valid follow-up date (dd/mm/yyyy).", h.Text("textViewError"));
				h.Do("type txtFollDate " + In(3));
				Save(h);
				Assert.Equal(DateTime.Today.AddDays(3), Item(Server5001(h), 3, 1)["FollDate"]);
				Add(h, "Nearside Front Tyre");
				h.Do("tap btnSave");
				Assert.Equal("Please select the tyre manufacturer.", h.Text("textViewError"));
				Tyre(h, "Pressure correct");
				h.Do("tap btnSave");
				Assert.Equal("Please select every tread reading.", h.Text("textViewError"));
				h.Do("back", "wait ActInspectionDetails");
				// Leaving the unfinished tyre item with Back stores nothing, so only the battery
				// item remains.
				Assert.Single(Server5001(h).Tables["ISItem"].Rows);
			}
		}

		[Fact]
		public void TreadOutcomeIsTheLowestReadingOrTheHighestByDealer()
		{
			using (var h = new Harness())
			{
				Open(h, "North Motors", "5001");
				Items(h);
				Add(h, "Nearside Front Tyre");
				Tyre(h, "Pressure correct");
				// With readings 3, 6 and 2 at this dealer the outcome follows the lowest, giving
				// 2mm and Red.
				h.Do("pick spinInner Tread depth 3mm", "pick spinOuter Tread depth 6mm", "pick spinMiddle Tread depth 2mm");
				Assert.Equal("Tread depth 2mm", h.Text("editDetails"));
				Assert.Contains("radRed RadioButton \"Red\" checked", h.Run("screen"));
				Save(h);
				Assert.Equal(12, Item(Server5001(h), 1, 1)["OutcomeId"]);
				// Goes back to the dealer list to switch to the other dealer without logging in
				// again.
				h.Do("back", "back", "wait btnVHC", "back", "wait \"South Motors\"", "tap South Motors", "wait btnVHC");
				Open(h, null, "6001", false);
				Items(h);
				Add(h, "Nearside Front Tyre");
				// At this dealer the inner spinner is labelled Outer, and the outcome follows the
				// highest reading, giving 6mm and Green.
				Assert.Equal("Outer", h.Text("TyreDepthInnerLabel"));
				Tyre(h, "Pressure correct");
				h.Do("pick spinInner Tread depth 3mm", "pick spinOuter Tread depth 6mm", "pick spinMiddle Tread depth 2mm");
				Assert.Equal("Tread depth 6mm", h.Text("editDetails"));
				Assert.Contains("radGreen RadioButton \"Green\" checked", h.Run("screen"));
				Save(h);
				Assert.Equal("includeMe", Tick(h, "Nearside Front Tyre"));
				var tyre = Server(h, "D02", 6001, "SM19OTH").Tables["ISItem"].Select("SectionId=1 AND SubSectionId=1").Single();
				// The stored outer and inner ids come from the readings under their swapped
				// labels.
				Assert.Equal(new object[] { 16, 13, 16 }, new[] { tyre["OutcomeId"], tyre["OuterId"], tyre["InnerId"] });
			}
		}
	}
}
