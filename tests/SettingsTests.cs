/*
 * Covers the update download, saved settings and network diagnostics. Copy uses Harness.CopyRtc to
 * build a server data folder whose AndroidVersion row carries a chosen version. It can also
 * replace the served package with a named pipe so a download stalls. Config reads back the first
 * MASConfig row from h.ConfigFile. Tests pass the built folder to Harness, or rewrite the config,
 * before Start, because the splash checks the version and server as it starts.
 */
using System.Data;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace syritia.Tests
{
	// Jobs J2 (update download), J3 (settings), J4 (network diagnostics).
	public class SettingsTests
	{
		static string Copy(string version, bool fifoPackage = false)
		{
			return Harness.CopyRtc(d =>
			{
				var ds = new DataSet();
				var f = Path.Combine(d, "login.xml");
				ds.ReadXml(f, XmlReadMode.ReadSchema);
				ds.Tables["AndroidVersion"].Rows[0]["Version"] = version;
				ds.WriteXml(f, XmlWriteMode.WriteSchema);
				// Without fifoPackage, only the version is changed.
				if (!fifoPackage) return;
				// A package the server is still reading when it is stopped.
				var apk = Path.Combine(d, ds.Tables["AndroidVersion"].Rows[0]["Package"].ToString());
				File.Delete(apk);
				// A named pipe blocks readers until a writer opens it, so the server cannot finish
				// sending the package until StopRtc ends it; mkfifo needs a Unix host.
				Process.Start("mkfifo", "\"" + apk + "\"").WaitForExit();
			});
		}

		static DataRow Config(Harness h)
		{
			var ds = new DataSet();
			ds.ReadXml(h.ConfigFile);
			// Values come back as strings, so the toggles are compared with "True".
			return ds.Tables["MASConfig"].Rows[0];
		}

		[Fact]
		public void UpdateSavesThePackageAndAsksToInstallIt()
		{
			using (var h = new Harness(Copy("2.0.0.0")))
			{
				Assert.StartsWith("ActUpdateFound", h.Start());
				var apk = Path.Combine(h.Storage, "Download", "Aftersales.apk-Signed.apk");
				// The saved file must match the stub server's package byte for byte.
				var served = File.ReadAllBytes(Path.Combine(Harness.Root, "stubs/rtcserver/data/Aftersales.apk"));
				Assert.Equal("", h.Wait("package installer"));
				Assert.Equal(served, File.ReadAllBytes(apk));
				Assert.Contains("package installer: install " + apk + " (" + served.Length + " bytes)", h.Run("screen"));
			}
		}

		[Fact]
		public void SettingsAreSavedAndTheNextStartUsesTheServer()
		{
			using (var h = new Harness())
			{
				// Nothing answers on port 1, so the start asks about Settings, and Settings opens
				// showing that same value.
				h.WriteConfig("127.0.0.1:1");
				Assert.Contains("[Yes]", h.Start());
				h.Run("press Yes");
				Assert.Contains("editText1 EditText \"127.0.0.1:1\"", h.Run("screen"));
				h.Run("type editText1 127.0.0.1:" + h.RtcPort);
				h.Run("type editTextMASVideoWS http://127.0.0.1:" + h.MediaPort + "/media.asmx");
				h.Run("check toggleButton1");
				h.Run("check toggleButtonCamera");
				h.Run("tap button1");
				var c = Config(h);
				Assert.Equal("127.0.0.1:" + h.RtcPort, c["RTCServer"]);
				Assert.Equal("http://127.0.0.1:" + h.MediaPort + "/media.asmx", c["MASVideoWS"]);
				Assert.Equal("True", c["AutoCollapseSections"]);
				Assert.Equal("True", c["UseDeviceCameraApp"]);
				// A fresh splash reads the saved file back, and the toggles show as checked.
				h.Run("start SplashActivity");
				h.Run("tap button_Settings");
				var s = h.Run("screen");
				Assert.Contains("toggleButton1 ToggleButton \"\" checked", s);
				Assert.Contains("toggleButtonCamera ToggleButton \"\" checked", s);
			}
		}

		[Fact]
		public void DiagnosticsTicksTheRtcServerOnlyWhileItRuns()
		{
			using (var h = new Harness())
			{
				h.Start();
				h.Run("tap button_Settings");
				h.Run("tap ButtonDiag");
				// The internet check ends on reject in this setup while the other three ticks are
				// green; only the RTC tick changes after StopRtc.
				Assert.Equal("", h.Wait("imageInternet ImageView image=reject"));
				var s = h.Run("screen");
				Assert.Contains("imageIsConnected ImageView image=green_tick", s);
				Assert.Contains("imageWifi ImageView image=green_tick", s);
				Assert.Contains("imageRTCServer ImageView image=green_tick", s);
				Assert.Contains("\"Media captured = 0\"", s);
				Assert.Contains("\"Media uploaded = 0\"", s);
				h.StopRtc();
				h.Run("back");
				h.Run("tap ButtonDiag");
				Assert.Equal("", h.Wait("imageInternet ImageView image=reject"));
				Assert.Contains("imageRTCServer ImageView image=reject", h.Run("screen"));
			}
		}

		// An old MASConfig.xml without RTCServer: the start offers Settings, which show the default server.
		[Fact]
		public void OldConfigWithoutAServerLeadsToTheSettingsQuestion()
		{
			using (var h = new Harness())
			{
				// Nested MASConfig elements give a MASConfig table with MASVideoWS but no
				// RTCServer column, so the start fails and Settings shows the default
				// "rtcwebserver".
				File.WriteAllText(h.ConfigFile, "<MASConfig><MASConfig><MASVideoWS>http://127.0.0.1:1/Service1.asmx</MASVideoWS></MASConfig></MASConfig>");
				Assert.Contains("dialog \"Cannot reach the server. Open the settings?\"", h.Start());
				h.Run("press Yes");
				Assert.Contains("editText1 EditText \"rtcwebserver\"", h.Run("screen"));
			}
		}

		[Fact]
		public void UpdateShowsTheErrorWhenTheServerStopsMidDownload()
		{
			using (var h = new Harness(Copy("2.0.0.0", true)))
			{
				Assert.StartsWith("ActUpdateFound", h.Start());
				h.StopRtc();
				// buttonSettings appears once the stalled download fails, and the error text
				// starts with the method name.
				Assert.Equal("", h.Wait("buttonSettings ImageButton"));
				Assert.Contains("textViewError TextView \"GetLatestApplicationAPK: ", h.Run("screen"));
				// No partial package is left in Download.
				Assert.False(File.Exists(Path.Combine(h.Storage, "Download", "Aftersales.apk-Signed.apk")));
				h.Run("tap buttonSettings");
				Assert.StartsWith("SettingsActivity", h.Run("screen"));
			}
		}
	}
}
