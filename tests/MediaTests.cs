using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace syritia.Tests
{
	// Jobs J18 (photo), J19 (video), J21 (upload queue), and the chunking rules the upload rests on.
	public class MediaTests
	{
		// User 101 in D01, booking 5001: a new VHC opens its header; an existing one opens straight away.
		static void ToHeader(Harness h, bool login = true, bool newInspection = true)
		{
			if (login) h.Do("type edit_txtUser 101", "type edit_txtPass tech101", "tap btnLogin");
			h.Do("wait \"North Motors\"", "tap North Motors", "wait btnVHC", "tap btnVHC", "type editBooking 5001", "tap btnSearch", "wait AB12CDE", "tap 5001  -  AB12CDE  -  Ford Focus 1.6");
			if (newInspection) h.Do("wait spinnerCheckTypes", "pick spinnerCheckTypes Vehicle Health Check", "tap btnStartInspection");
			for (int i = 0; i < 60 && !h.Run("screen").Contains("btnShowItems Button \"Inspection items\"\n"); i++) Thread.Sleep(250);
		}

		// From the header: a new Battery item with an outcome.
		static void ToItem(Harness h)
		{
			h.Do("type editTxtMileage 12000", "pick spinnerJobType Service", "tap btnShowItems", "wait Battery");
			var add = Regex.Match(h.Run("screen"), "(addRow#\\d+) ImageButton\\s+textView1#\\d+ TextView \"Battery\"").Groups[1].Value;
			h.Do("tap " + add, "wait spinOutcome", "pick spinOutcome Battery good");
		}

		static string Photo(Harness h, string button)
		{
			h.Do("tap " + button, "wait button_capture", "tap button_capture", "wait buttonUpload");
			return h.Run("screen");
		}

		static void InAppVideo(Harness h, string button)
		{
			h.Do("tap " + button, "wait button_capture", "tap button_capture", "tap button_capture", "wait btnActVideoPreviewUpload");
		}

		static string[] Captured(Harness h)
		{
			var d = Path.Combine(h.Storage, "Movies", "SyriTia");
			return Directory.Exists(d) ? Directory.GetFiles(d) : new string[0];
		}

		// Item -> items -> header -> menu -> Login.
		static void BackToLogin(Harness h, bool fromItem)
		{
			if (fromItem) h.Do("back", "wait btnActivity1#1", "back", "wait imageButtonPhoto");
			h.Do("back", "wait btnVHC", "back", "wait button_Settings");
		}

		static string Diagnostics(Harness h)
		{
			// Its checks end before Back, so Settings' save on leaving does not meet their read of MASConfig.xml.
			h.Do("tap button_Settings", "tap ButtonDiag", "wait \"imageInternet ImageView image=\"");
			var s = h.Run("screen");
			h.Do("back", "back", "wait button_Settings");
			return s;
		}

		static DataSet Server(Harness h)
		{
			return h.Rtc().GetInspectionDetails("D01", 5001, "AB12CDE", "H");
		}

		[Fact]
		public void PhotoOnInspectionAndItemIsPreviewedAndQueued()
		{
			using (var h = new Harness())
			{
				h.Start();
				ToHeader(h);
				Assert.Contains("imageViewPreview ImageView image=bitmap 640x480", Photo(h, "imageButtonPhoto"));
				h.Do("back", "wait imageButtonPhoto");
				Assert.Empty(Captured(h));
				Photo(h, "imageButtonPhoto");
				h.Do("tap buttonUpload", "wait imageButtonPhoto");
				ToItem(h);
				Photo(h, "btnPhoto");
				h.Do("tap buttonUpload", "wait btnPhoto");
				Assert.Equal(2, Captured(h).Count(f => f.EndsWith(".jpg")));
				var ds = Server(h);
				Assert.Equal(-1, ds.Tables["ISHeader"].Rows[0]["ExtStatus"]);
				Assert.Equal(1, ds.Tables["ISItem"].Select("SubSectionDetails = 'Battery'").Single()["VideoStatus"]);
				BackToLogin(h, true);
				var diag = Diagnostics(h);
				Assert.Contains("Media captured = 2", diag);
				Assert.Contains("Media uploaded = 0", diag);
			}
		}

		// A photo that cannot be saved (the device's Movies/SyriTia is not a folder it can write to) is reported, and the
		// camera stays open for another try or Back.
		[Fact]
		public void PhotoThatCannotBeSavedIsReported()
		{
			using (var h = new Harness())
			{
				Directory.CreateDirectory(Path.Combine(h.Storage, "Movies"));
				File.WriteAllText(Path.Combine(h.Storage, "Movies", "SyriTia"), "");
				h.Start();
				ToHeader(h);
				h.Do("tap imageButtonPhoto", "wait button_capture", "tap button_capture", "wait Attention");
				var s = h.Run("screen");
				Assert.StartsWith("CameraActivity", s);
				Assert.Contains("Movies/SyriTia/myPhoto", s);
				h.Do("press OK", "back", "wait imageButtonPhoto");
			}
		}

		[Fact]
		public void VideoInAppAndByDeviceCameraAppIsPreviewedAndQueued()
		{
			using (var h = new Harness())
			{
				h.Start();
				ToHeader(h);
				h.Do("tap imageButtonVideo", "wait button_capture", "tap button_capture");
				Assert.Contains("button_capture Button \"Stop\"", h.Run("screen"));
				h.Do("tap button_capture", "wait btnActVideoPreviewPlay", "tap btnActVideoPreviewPlay");
				Assert.Contains(".mp4 playing", h.Run("screen"));
				h.Do("tap btnActVideoPreviewPlay");
				Assert.Contains(".mp4 stopped", h.Run("screen"));
				h.Do("tap btnActVideoPreviewUpload", "wait imageButtonVideo");
				BackToLogin(h, false);
				h.Do("tap button_Settings", "check toggleButtonCamera", "tap button1");
				ToHeader(h, false, false);
				ToItem(h);
				h.Do("tap btnVideo", "wait btnPhoto");
				Assert.Equal(2, Captured(h).Count(f => f.EndsWith(".mp4") && new FileInfo(f).Length > 0));
				Assert.Equal(1, Server(h).Tables["ISItem"].Select("SubSectionDetails = 'Battery'").Single()["VideoStatus"]);
				BackToLogin(h, true);
				Assert.Contains("Media captured = 2", Diagnostics(h));
			}
		}

		[Fact]
		public void QueuedMediaIsUploadedOnTheServicesNextPass()
		{
			using (var h = new Harness())
			{
				h.Start();
				ToHeader(h);
				Photo(h, "imageButtonPhoto");
				h.Do("tap buttonUpload", "wait imageButtonPhoto");
				ToItem(h);
				InAppVideo(h, "btnVideo");
				h.Do("tap btnActVideoPreviewUpload", "wait btnPhoto");
				var captured = Captured(h).ToDictionary(Path.GetExtension, File.ReadAllBytes);
				Assert.Equal(2, captured.Count);
				// The launcher shortcut opens the app again while it runs: a second Login screen over the same queue.
				h.Do("start SplashActivity", "wait edit_txtUser", "back");
				Assert.Contains("tvError TextView \"Media is still uploading. Please wait before exiting.\"", h.Run("screen"));

				for (int i = 0; i < 120 && Captured(h).Length > 0; i++) Thread.Sleep(1000);
				Assert.Empty(Captured(h));
				var ds = Server(h);
				int header = (int)ds.Tables["ISHeader"].Rows[0]["Id"], item = (int)ds.Tables["ISItem"].Select("SubSectionDetails = 'Battery'").Single()["ItemId"];
				var records = Directory.GetFiles(h.MediaStore, "*.txt").Select(File.ReadAllText).ToList();
				Assert.Equal(2, records.Count);
				foreach (var r in records)
				{
					var file = Regex.Match(r, "file=(.*)").Groups[1].Value.Trim();
					Assert.Equal(captured[Path.GetExtension(file)], File.ReadAllBytes(Path.Combine(h.MediaStore, file)));
					Assert.Contains("inspection=" + header + "\n", r.Replace("\r", ""));
					Assert.Contains("item=" + (file.EndsWith(".jpg") ? 0 : item) + "\n", r.Replace("\r", ""));
					Assert.Contains("complete=True", r);
				}
				Assert.Contains("Media uploaded = 2", Diagnostics(h));
				h.Do("back");
				Assert.StartsWith("ActInspectionItem", h.Run("screen"));
			}
		}

		// A pass that cannot open a queued photo keeps it queued. After a restart the queue comes from its backup file
		// alone, so a dropped row would never be uploaded. Passes are run as the service's loop runs them.
		[Fact]
		public void QueuedMediaStaysQueuedWhenAPassFails()
		{
			using (var h = new Harness())
			{
				h.Start();
				ToHeader(h);
				Photo(h, "imageButtonPhoto");
				h.Do("tap buttonUpload", "wait imageButtonPhoto");
				var app = Harness.App;
				for (int i = 0; i < 20 && app.getVideoQueue().Tables[0].Rows.Count == 0; i++) Thread.Sleep(250);
				var photo = Captured(h).Single();

				// The media service is down for a pass: the photo stays queued and goes into the backup file.
				int media = h.MediaPort;
				h.MediaPort = Harness.FreePort();
				h.WriteConfig("127.0.0.1:" + h.RtcPort);
				new VideoService().DoWork();
				h.MediaPort = media;
				h.WriteConfig("127.0.0.1:" + h.RtcPort);
				h.Device.Quit();
				h.Start();
				h.Do("wait edit_txtUser");

				// While the photo is held open for reading elsewhere a pass cannot send it; the next pass does.
				using (File.Open(photo, FileMode.Open, FileAccess.Read, FileShare.Read)) new VideoService().DoWork();
				new VideoService().DoWork();
				Assert.Empty(Captured(h));
				Assert.Contains("complete=True", File.ReadAllText(Directory.GetFiles(h.MediaStore, "*.txt").Single()));
			}
		}

		// UploadVideo against the media stand-in: sizes around one 128 KB chunk, a resumed sequence after a failed chunk, a rejected key.
		[Fact]
		public void UploadChunkingRules()
		{
			using (var h = new Harness())
			{
				Environment.SetEnvironmentVariable("DEVICE_STORAGE", h.Storage);
				// DBShared is internal: its UploadVideo is called as VideoService.DoWork calls it.
				var t = typeof(MyApplication).Assembly.GetType("syritia.DBShared");
				object db = Activator.CreateInstance(t, true);
				int id = 0;
				Func<string, string, int, int> send = (f, key, last) =>
				{
					var a = new object[] { id, f, "Aftersales Workshop", "7", "3", "D01", "1", "North Motors", "", key, last };
					int r = (int)t.GetMethod("UploadVideo").Invoke(db, a);
					id = (int)a[0];
					return r;
				};
				Func<int, string, int, int, int> upload = (size, key, last, failAt) =>
				{
					var data = new byte[size];
					new Random(size).NextBytes(data);
					var f = Path.Combine(h.Storage, "v" + size + ".mp4");
					File.WriteAllBytes(f, data);
					int r;
					id = 0;
					using (var relay = Relay(h, failAt))
					{
						r = send(f, key, 0);
						if (failAt > 0)
						{
							Assert.Equal(last, r);
							Assert.True(id > 0 && File.Exists(f));
							r = send(f, key, r);
						}
					}
					Assert.Equal(-1, r);
					Assert.False(File.Exists(f));
					if (id > 0) Assert.Equal(data, File.ReadAllBytes(Path.Combine(h.MediaStore, id + ".mp4")));
					return id;
				};
				foreach (var c in new[] { Tuple.Create(131071, 1), Tuple.Create(131072, 1), Tuple.Create(131073, 2), Tuple.Create(262145, 3) })
				{
					Assert.Contains("chunks=" + c.Item2 + "\n", File.ReadAllText(Path.Combine(h.MediaStore, upload(c.Item1, "site-key-1", 0, 0) + ".txt")).Replace("\r", ""));
				}
				// The second request fails: chunk 1 stays acknowledged and the next run sends chunks 2 and 3.
				Assert.True(upload(262145 + 7, "site-key-1", 1, 2) > 0);
				int stored = Directory.GetFiles(h.MediaStore).Length;
				Assert.True(upload(131073, "other-key", 0, 0) < 0);
				Assert.Equal(stored, Directory.GetFiles(h.MediaStore).Length);
			}
		}

		// Forwards to the media stand-in and answers the failAt-th request with HTTP 500 (0: none); the config points at it while it lives.
		static IDisposable Relay(Harness h, int failAt)
		{
			int media = h.MediaPort, n = 0;
			var l = new HttpListener();
			l.Prefixes.Add("http://127.0.0.1:" + (h.MediaPort = Harness.FreePort()) + "/");
			l.Start();
			h.WriteConfig("127.0.0.1:" + h.RtcPort);
			new Thread(() =>
			{
				HttpListenerContext c;
				while ((c = Try(l.GetContext)) != null)
				{
					if (++n == failAt) { c.Response.StatusCode = 500; c.Response.Close(); continue; }
					var wc = new WebClient();
					wc.Headers["Content-Type"] = c.Request.ContentType;
					wc.Headers["SOAPAction"] = c.Request.Headers["SOAPAction"];
					var ms = new MemoryStream();
					c.Request.InputStream.CopyTo(ms);
					var body = wc.UploadData("http://127.0.0.1:" + media + c.Request.Url.AbsolutePath, ms.ToArray());
					c.Response.ContentType = wc.ResponseHeaders["Content-Type"];
					c.Response.OutputStream.Write(body, 0, body.Length);
					c.Response.Close();
				}
			}) { IsBackground = true }.Start();
			return new Closer(() => { l.Close(); h.MediaPort = media; h.WriteConfig("127.0.0.1:" + h.RtcPort); });
		}

		static T Try<T>(Func<T> f) where T : class { try { return f(); } catch { return null; } }

		sealed class Closer : IDisposable
		{
			readonly Action a;
			public Closer(Action a) { this.a = a; }
			public void Dispose() { a(); }
		}
	}
}
