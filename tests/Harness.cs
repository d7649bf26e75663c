using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Android.Device;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace syritia.Tests
{
	// Starts the RTC and media stand-ins on free ports, gives the device a fresh storage whose
	// MASConfig.xml points at them, and starts the app from its launcher activity.
	public class Harness : IDisposable
	{
		public static readonly string Root = FindRoot();
		public readonly string Storage = Path.Combine(Path.GetTempPath(), "syritia-test-" + Guid.NewGuid().ToString("N"));
		public readonly string MediaStore;
		public int RtcPort, MediaPort;
		Process rtc, media;
		string copy;
		public Device Device;

		public Harness(string rtcDir = "stubs/rtcserver")
		{
			MediaStore = Path.Combine(Storage, "media-store");
			Directory.CreateDirectory(MediaStore);
			RtcPort = FreePort();
			rtc = Host(RtcPort, rtcDir, "/RTCPDAWS");
			if (Path.IsPathRooted(rtcDir)) copy = rtcDir;
			MediaPort = FreePort();
			media = Host(MediaPort, "stubs/mediaserver", "/");
			WriteConfig("127.0.0.1:" + RtcPort);
		}

		public string ConfigFile { get { return Path.Combine(Storage, "data", "SyriTia", "MASConfig.xml"); } }

		public void WriteConfig(string rtcServer)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
			File.WriteAllText(ConfigFile, "<MASConfig><MASConfig><RTCServer>" + rtcServer + "</RTCServer><MASVideoWS>http://127.0.0.1:" + MediaPort +
				"/Service1.asmx</MASVideoWS><AutoCollapseSections>False</AutoCollapseSections><ShortcutCreated>False</ShortcutCreated><UseDeviceCameraApp>False</UseDeviceCameraApp></MASConfig></MASConfig>");
		}

		public string Start()
		{
			Environment.SetEnvironmentVariable("DEVICE_STORAGE", Storage);
			Device = Device.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "syritia.dll"));
			return Run("screen");
		}

		public string Run(string command) { return Device.Run(command); }

		// The running app's MyApplication (DBShared.app; DBShared is internal to the app).
		public static MyApplication App { get { return (MyApplication)typeof(MyApplication).Assembly.GetType("syritia.DBShared").GetProperty("app").GetValue(null); } }

		public string Wait(string text) { return Run("wait " + text); }

		// Runs each command; any output (an error, a timeout, an app exception) fails the test.
		public void Do(params string[] commands)
		{
			foreach (var c in commands) { var r = Run(c); Assert.True(r == "", c + " -> " + r); }
		}

		// Logs in as the technician 101 and opens the dealer's main menu.
		public void Login(string dealer = "North Motors")
		{
			Do("type edit_txtUser 101", "type edit_txtPass tech101", "tap btnLogin", "wait \"" + dealer + "\"", "tap " + dealer, "wait btnExit");
		}

		// The text a view with this id shows on the current screen.
		public string Text(string id)
		{
			var m = Regex.Match(Run("screen"), "^  " + id + " \\w+ \"(.*)\"", RegexOptions.Multiline);
			Assert.True(m.Success, id + " not on screen");
			return m.Groups[1].Value;
		}

		// The RTC stand-in through the app's own proxy.
		public RTCPDAWS.Service1 Rtc() { return new RTCPDAWS.Service1 { Url = "http://127.0.0.1:" + RtcPort + "/RTCPDAWS/Service1.asmx" }; }

		public void StopRtc() { Stop(rtc); }

		// A copy of the RTC stand-in (for new Harness(dir)) whose data folder edit changes first; Dispose removes it.
		public static string CopyRtc(Action<string> edit)
		{
			string src = Path.Combine(Root, "stubs/rtcserver"), dir = Path.Combine(Path.GetTempPath(), "syritia-rtc-" + Guid.NewGuid().ToString("N"));
			foreach (var f in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
			{
				var to = Path.Combine(dir, f.Substring(src.Length + 1));
				if (to.StartsWith(Path.Combine(dir, "obj"))) continue;
				Directory.CreateDirectory(Path.GetDirectoryName(to));
				File.Copy(f, to);
			}
			edit(Path.Combine(dir, "data"));
			return dir;
		}

		Process Host(int port, string dir, string vdir)
		{
			var psi = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\" {3}", Path.Combine(Root, "stubs/webhost/bin/WebHost.exe"), port, Path.Combine(Root, dir), vdir))
			{ UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
			psi.EnvironmentVariables["MEDIA_STORE"] = MediaStore;
			var p = Process.Start(psi);
			p.StandardOutput.ReadLine();
			return p;
		}

		static void Stop(Process p)
		{
			try { if (!p.HasExited) { p.Kill(); p.WaitForExit(5000); } } catch { }
		}

		public static int FreePort()
		{
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		static string FindRoot()
		{
			var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (d != null && !File.Exists(Path.Combine(d.FullName, "syritia.slnx"))) d = d.Parent;
			return d.FullName;
		}

		public void Dispose()
		{
			try { if (Device != null) Device.Quit(); } catch { }
			Stop(rtc);
			Stop(media);
			try { Directory.Delete(Storage, true); if (copy != null) Directory.Delete(copy, true); } catch { }
		}
	}
}
