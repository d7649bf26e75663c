/*
 * Drives the app through a Harness with text commands such as "type", "tap", "rotate" and "back",
 * and checks the screen dumps and replies those commands return. The tests cover login with a
 * dealer choice, a menu whose buttons differ by user, refused logins, a dealer with no setup or
 * site, and Back refused while an upload is queued. Each test opens its own Harness in a using
 * block. One test edits a copied login.xml through Harness.CopyRtc, and another writes a queue
 * backup file into h.Storage before Start, so the app reads each at startup.
 */
using System.Data;
using System.IO;
using Xunit;

namespace syritia.Tests
{
	// Jobs J5/J6: login, dealer choice, main menu, logout and exit.
	public class LoginTests
	{
		/// <summary>
		/// The result is the tap's reply, which one test requires to be empty; most callers read
		/// the screen afterwards instead.
		/// </summary>
		static string Login(Harness h, string user, string password)
		{
			h.Run("type edit_txtUser " + user);
			h.Run("type edit_txtPass " + password);
			return h.Run("tap btnLogin");
		}

		[Fact]
		public void LoginPicksDealerOpensMenuByRightsThenLogsOutAndExits()
		{
			using (var h = new Harness())
			{
				Assert.Contains("ActLogin", h.Start());
				Login(h, "101", "tech101");
				// Wait replies with an empty string once the text appears.
				Assert.Equal("", h.Wait("South Motors"));
				// After login the same btnLogin button reads "Logout", and tapping it later logs
				// out.
				Assert.Contains("btnLogin Button \"Logout\"", h.Run("screen"));
				// The dealer list must survive a rotation, which the next assert checks.
				Assert.Equal("", h.Run("rotate"));
				Assert.Contains("South Motors", h.Run("screen"));
				h.Run("tap North Motors");
				var menu = h.Run("screen");
				Assert.StartsWith("ActMainMenu", menu);
				Assert.Contains("btnClocking", menu);
				// User 101 gets both btnClocking and btnVHC, while user 102 later gets btnClocking
				// only.
				Assert.Contains("btnVHC", menu);
				h.Run("tap btnExit");
				Assert.Contains("North Motors", h.Run("screen"));
				h.Run("tap btnLogin");
				var s = h.Run("screen");
				// Logging out clears the dealer list and puts the button back to "Login".
				Assert.DoesNotContain("North Motors", s);
				Assert.Contains("btnLogin Button \"Login\"", s);
				// Turning the device after logging out loads no dealers for the id typed since.
				h.Run("type edit_txtUser 102");
				h.Run("rotate");
				s = h.Run("screen");
				Assert.DoesNotContain("North Motors", s);
				Assert.Contains("btnLogin Button \"Login\"", s);
				Login(h, "102", "clock102");
				h.Wait("North Motors");
				// User 102 is offered North Motors but not South Motors.
				Assert.DoesNotContain("South Motors", h.Run("screen"));
				h.Run("tap North Motors");
				menu = h.Run("screen");
				Assert.Contains("btnClocking", menu);
				Assert.DoesNotContain("btnVHC", menu);
				h.Run("tap btnExit");
				// Back from the Login screen leaves the app for the home screen.
				h.Run("back");
				Assert.StartsWith("home screen", h.Run("screen"));
			}
		}

		[Fact]
		public void LoginRefusesMissingOrWrongDetails()
		{
			using (var h = new Harness())
			{
				h.Start();
				Assert.Equal("edit_txtUser takes digits only: \"abc\" refused", h.Run("type edit_txtUser abc"));
				h.Run("type edit_txtUser 101");
				h.Run("tap btnLogin");
				Assert.Contains("tvError TextView \"Please enter your user id and password.\"", h.Run("screen"));
				Login(h, "101", "wrong");
				Assert.Contains("tvError TextView \"Incorrect password\"", h.Run("screen"));
				// An eleven-digit id gets the missing-details message rather than "Unknown user",
				// and the tap replies with nothing.
				Assert.Equal("", Login(h, "99999999999", "x"));
				Assert.Contains("tvError TextView \"Please enter your user id and password.\"", h.Run("screen"));
				Login(h, "999", "x");
				Assert.Contains("tvError TextView \"Unknown user 999\"", h.Run("screen"));
				Assert.Contains("btnLogin Button \"Login\"", h.Run("screen"));
			}
		}

		// A dealer the user may enter without a setup there, and a server whose site name fails: errors, not the menu or a crash.
		[Fact]
		public void DealerNeedsSetupAndSite()
		{
			var dir = Harness.CopyRtc(d =>
			{
				var ds = new DataSet();
				var f = Path.Combine(d, "login.xml");
				ds.ReadXml(f, XmlReadMode.ReadSchema);
				// Adding a second dealer code lets user 102 pick South Motors, which has no setup
				// for that user, and clearing Site makes the site-name lookup fail for North
				// Motors.
				ds.Tables["Users"].Select("UserId = 102")[0]["DealerCodes"] = "D01,D02";
				ds.Tables["Site"].Clear();
				ds.WriteXml(f, XmlWriteMode.WriteSchema);
			});
			using (var h = new Harness(dir))
			{
				h.Start();
				Login(h, "102", "clock102");
				h.Wait("South Motors");
				h.Run("tap South Motors");
				var s = h.Run("screen");
				Assert.StartsWith("ActLogin", s);
				Assert.Contains("tvError TextView \"You have no setup for this dealer.\"", s);
				var r = h.Run("tap North Motors");
				s = h.Run("screen");
				// The tap's own reply must not mention an exception.
				Assert.DoesNotContain("exception", r);
				Assert.StartsWith("ActLogin", s);
				Assert.Contains("tvError TextView \"SiteName: ", s);
			}
		}

		// A backup queue with an unfinished upload from the last run: Back stays on the Login screen.
		[Fact]
		public void BackIsRefusedWhileAnUploadIsPending()
		{
			using (var h = new Harness())
			{
				var q = new DataSet("VideoQueue");
				var t = q.Tables.Add("VideoQueue");
				t.Columns.Add("FileName");
				t.Columns.Add("LastChunk");
				// The queued row has LastChunk "0", and the file is written before Start, so the
				// app reads it as the queue from the last run.
				t.Rows.Add(Path.Combine(h.Storage, "Movies", "SyriTia", "myPhoto1.mp4"), "0");
				q.WriteXml(Path.Combine(h.Storage, "data", "SyriTia", "MASVideoQueueBackup.xml"), XmlWriteMode.WriteSchema);
				h.Start();
				h.Run("back");
				var s = h.Run("screen");
				Assert.StartsWith("ActLogin", s);
				Assert.Contains("Media is still uploading", s);
			}
		}
	}
}
