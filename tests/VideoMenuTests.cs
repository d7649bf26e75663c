/*
 * Starts the technician video menu and the web view directly with "start". After login, the tests
 * check that the technician spinner filters the inspection list and that the header shows the
 * booking's fields. They also check that an uploaded video lands in the queue with the tapped
 * inspection's id. DBShared is internal, so the queue is reached through its static app property
 * by reflection.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace syritia.Tests
{
	// Screens no app code opens, started as `am start` would: the technician video menu (J21) and the web view (J22).
	public class VideoMenuTests
	{
		[Fact]
		public void TechnicianMenuListsInspectionsOpensHeaderAndVideo()
		{
			using (var h = new Harness())
			{
				h.Start();
				h.Login();
				h.Do("start ActVideoMainMenu");
				h.Do("wait XY34ZZZ");
				Assert.Contains("spinnerTech Spinner \"(7) - Adam Turner\" [(7) - Adam Turner | (8) - Beth Clarke | (9) - Carl Wright]", h.Run("screen"));
				h.Do("pick spinnerTech (9) - Carl Wright");
				h.Do("wait 1");
				// Carl Wright has no inspections, so no list buttons show.
				Assert.DoesNotContain("- Button", h.Run("screen"));
				h.Do("pick spinnerTech (7) - Adam Turner");
				h.Do("wait XY34ZZZ");
				h.Do("tap XY34ZZZ - 4870 - Vauxhall Astra 1.4");
				var header = h.Run("screen");
				Assert.StartsWith("ActVideoHeader", header);
				Assert.Contains("textViewRegNo TextView \"XY34ZZZ\"", header);
				Assert.Contains("textViewVehicle TextView \"Vauxhall Astra 1.4\"", header);
				Assert.Contains("textViewCustomer TextView \"A Patel\"", header);
				Assert.Contains("textViewBooking TextView \"4870\"", header);
				h.Do("tap btnActInspectionHeaderAddSingleVideo");
				Assert.StartsWith("VideoActivity", h.Run("screen"));

				// Recording hands its preview on; Upload queues the video for inspection 1 (the tapped one).
				h.Do("tap button_capture"); h.Do("tap button_capture");
				h.Do("wait ActVideoPreview");
				h.Do("tap btnActVideoPreviewUpload");
				h.Do("wait ActVideoHeader");
				// The app property is static, so it is read with a null target.
				var app = (MyApplication)typeof(MyApplication).Assembly.GetType("syritia.DBShared").GetProperty("app").GetValue(null);
				DataRow queued = null;
				// The polling allows up to 20 tries 250 ms apart, since the row may arrive after
				// the header reappears.
				for (int i = 0; i < 20 && queued == null; i++, Thread.Sleep(250))
					queued = app.getVideoQueue().Tables["VideoQueue"].Rows.Cast<DataRow>().FirstOrDefault();
				Assert.Equal(1, (int)queued["InspectionID"]);
				Assert.True(File.Exists((string)queued["FileName"]));
			}
		}

		[Fact]
		public void WebViewShowsItsUrl()
		{
			using (var h = new Harness())
			{
				h.Start();
				h.Do("start WebViewActivity");
				Assert.Contains("webView WebView url=http://inspectionserver.example/InspectionSystem", h.Run("screen"));
			}
		}
	}
}
