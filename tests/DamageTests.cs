using System;
using System.Drawing;
using System.IO;
using System.Threading;
using Xunit;

namespace syritia.Tests
{
	// Damage marking (J16): the car picture from the inspection header, which is the server's saved image, else the
	// dealer's template; touches stamp the damage type's letter; Save sends the JPEG, Clear restores the template.
	public class DamageTests
	{
		// Logs in as 101 (dealer D01), opens booking 5001's inspection (starting one if needed) and its damage screen.
		static void OpenDamage(Harness h)
		{
			Assert.Contains("ActLogin", h.Start());
			h.Login();
			h.Do("tap btnVHC");
			h.Do("type editBooking 5001"); h.Do("tap btnSearch");
			h.Do("wait AB12CDE"); h.Do("tap 5001  -  AB12CDE  -  Ford Focus 1.6");
			h.Do("wait ActInspection");
			if (h.Run("screen").StartsWith("ActInspectionTypeSelect"))
			{
				h.Do("pick spinnerCheckTypes Vehicle Health Check"); h.Do("tap btnStartInspection");
			}
			h.Do("wait ActInspectionHeader");
			h.Do("pick spinnerJobType Service"); h.Do("type editTxtMileage 12000");
			Reopen(h);
		}

		// The header's Damage button, once the header has loaded its data.
		static void Reopen(Harness h)
		{
			for (int i = 0; i < 60 && h.Run("tap btnDamage") != ""; i++) Thread.Sleep(250);
			h.Do("wait imageViewPaint");
		}

		static byte[] Saved(Harness h)
		{
			int id = (int)h.Rtc().GetInspectionDetails("D01", 5001, "AB12CDE", "H").Tables["ISHeader"].Rows[0]["Id"];
			return h.Rtc().GetVehicleDamageImageAndroid("HP214", "D01", "IS" + id.ToString("000000000") + ".Jpg");
		}

		static byte[] Template(Harness h) { return h.Rtc().GetVehicleDamageTemplateImage("HP214", "D01", false); }

		// The image the damage screen took into the cached inspection header (DBShared.app is the app's MyApplication).
		static byte[] ShownCarImage()
		{
			var app = (MyApplication)typeof(MyApplication).Assembly.GetType("syritia.DBShared").GetProperty("app").GetValue(null);
			return (byte[])app.getCache().Tables["ISHeader"].Rows[0]["CarImage"];
		}

		// The pixels in the box of a letter whose baseline starts at x,y that differ from the template (at the same size) and look like.
		static int Ink(byte[] jpeg, byte[] template, int x, int y, Func<Color, bool> like)
		{
			using (var img = new Bitmap(new MemoryStream(jpeg)))
			using (var tpl = new Bitmap(new Bitmap(new MemoryStream(template)), img.Width, img.Height))
			{
				int n = 0;
				for (int i = x; i < x + 24; i++)
					for (int j = y - 26; j < y + 4; j++)
					{
						Color p = img.GetPixel(i, j), t = tpl.GetPixel(i, j);
						if (Math.Abs(p.R - t.R) + Math.Abs(p.G - t.G) + Math.Abs(p.B - t.B) > 90 && like(p)) n++;
					}
				return n;
			}
		}

		static readonly Func<Color, bool> Any = c => true, Red = c => c.R > 150 && c.G < 100 && c.B < 110, Blue = c => c.B > 150 && c.R < 100 && c.G < 100;

		[Fact]
		public void MarkThreeDamagesSaveReopenAndClear()
		{
			using (var h = new Harness())
			{
				OpenDamage(h);
				h.Do("pick spinnerDamageType Scratch");
				h.Do("touch imageViewPaint 100 200"); h.Do("touch imageViewPaint 300 400");
				h.Do("pick spinnerDamageType Dent");
				h.Do("touch imageViewPaint 500 900");
				h.Do("tap buttonSave");
				Assert.StartsWith("ActInspectionHeader", h.Run("screen"));
				byte[] saved = Saved(h), template = Template(h);
				using (var img = new Bitmap(new MemoryStream(saved))) Assert.Equal(new Size(800, 1280), img.Size);
				Assert.True(Ink(saved, template, 100, 200, Red) > 20 && Ink(saved, template, 300, 400, Red) > 20 && Ink(saved, template, 500, 900, Blue) > 20);
				Assert.Equal(0, Ink(saved, template, 600, 300, Any));

				// Reopened (from the header) and after a fresh login (from the server) the marks are there: saving sends them again.
				Reopen(h);
				h.Do("tap buttonSave");
				Assert.True(Ink(Saved(h), template, 100, 200, Red) > 20 && Ink(Saved(h), template, 500, 900, Blue) > 20);
				h.Device.Quit();
				OpenDamage(h);
				h.Do("pick spinnerDamageType Dent");
				h.Do("touch imageViewPaint 600 300");
				h.Do("tap buttonSave");
				Assert.True(Ink(Saved(h), template, 300, 400, Red) > 20 && Ink(Saved(h), template, 500, 900, Blue) > 20);

				// A mark saved after the header's last save is there when the inspection is found again.
				h.Device.Quit();
				OpenDamage(h);
				Assert.True(Ink(ShownCarImage(), template, 600, 300, Blue) > 20 && Ink(ShownCarImage(), template, 100, 200, Red) > 20);

				// Clear restores the blank template and recreates the screen.
				h.Do("tap buttonClearImage");
				Assert.Contains("imageViewPaint PaintView image=bitmap 800x1280", h.Run("screen"));
				h.Do("tap buttonSave");
				saved = Saved(h);
				Assert.Equal(0, Ink(saved, template, 100, 200, Any) + Ink(saved, template, 500, 900, Any));
			}
		}

		[Fact]
		public void CarImageComesFromHeaderElseSavedImageElseTemplate()
		{
			using (var h = new Harness())
			{
				// No header image, nothing saved: the template.
				OpenDamage(h);
				Assert.Equal(Template(h), ShownCarImage());
				h.Do("pick spinnerDamageType Chip");
				h.Do("touch imageViewPaint 200 300");
				h.Do("tap buttonSave");

				// A fresh login: the header the server returns carries the saved image.
				h.Device.Quit();
				OpenDamage(h);
				Assert.Equal(Saved(h), ShownCarImage());

				// Clear puts the template in the header, which is the saved image too; reopened, the template.
				h.Do("tap buttonClearImage");
				h.Do("back");
				Reopen(h);
				Assert.Equal(Template(h), ShownCarImage());
				Assert.Equal(Template(h), Saved(h));
			}
		}
	}
}
