using System.IO;
using Xunit;

namespace syritia.Tests
{
	// Job J1: the splash checks the server's latest version and hands over to the Login screen.
	public class StartupTests
	{
		[Fact]
		public void SplashHandsOverToLogin()
		{
			using (var h = new Harness())
			{
				var screen = h.Start();
				Assert.StartsWith("ActLogin", screen);
				foreach (var id in new[] { "edit_txtUser", "edit_txtPass", "btnLogin", "txtVer" })
					Assert.Contains(id, screen);
				Assert.Contains("1.0.0", screen);
				Assert.Contains("shortcut \"Aftersales\" added", screen);
				h.Device.Quit();
				Config.ShortcutCreated = false;   // a new process starts with fresh statics
				Assert.DoesNotContain("shortcut", h.Start());
			}
		}

		[Fact]
		public void UnreachableServerAsksForSettingsAndNoEndsTheApp()
		{
			using (var h = new Harness())
			{
				h.WriteConfig("127.0.0.1:1");
				Assert.Contains("dialog \"Cannot reach the server. Open the settings?\" [No] [Yes]", h.Start());
				h.Run("press No");
				Assert.StartsWith("home screen", h.Run("screen"));

				// A fresh install has no config file: the default server does not answer here, and the shortcut is added once.
				h.Device.Quit();
				File.Delete(h.ConfigFile);
				Config.ShortcutCreated = false;
				var s = h.Start();
				Assert.Contains("Open the settings?", s);
				Assert.Contains("shortcut \"Aftersales\" added", s);
				h.Device.Quit();
				Config.ShortcutCreated = false;
				Assert.DoesNotContain("shortcut", h.Start());
				Assert.Contains("<ShortcutCreated>True</ShortcutCreated>", File.ReadAllText(h.ConfigFile));
			}
		}
	}
}
