// Stands in for Android.Graphics (bitmaps, canvas, paint, colours) over System.Drawing: a plain stand-in for the host.
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.Res;
using SD = System.Drawing;
using SD2 = System.Drawing.Drawing2D;
using SDI = System.Drawing.Imaging;

namespace Android.Graphics
{
	public enum Format { Rgb565 = 4 }

	public partial struct Color
	{
		public Color(int r, int g, int b) : this(r, g, b, 255) { }
		Color(int r, int g, int b, int a) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }
		public byte A { get; }
		public byte R { get; }
		public byte G { get; }
		public byte B { get; }
		public static Color Red => new Color(255, 0, 0);
		public static Color Black => new Color(0, 0, 0);
		public static Color Blue => new Color(0, 0, 255);
		public static Color AliceBlue => new Color(240, 248, 255);
		public static Color SkyBlue => new Color(135, 206, 235);
		/// <summary>
		/// Only #RRGGBB and #AARRGGBB are read here. Colour names such as red or blue, which
		/// Android accepts, throw in this stub, and the exception is ArgumentException rather than
		/// Java.Lang.IllegalArgumentException.
		/// </summary>
		public static Color ParseColor(string colorString)
		{
			var hex = colorString.StartsWith("#") ? colorString.Substring(1) : null;
			if ((hex?.Length == 6 || hex?.Length == 8) && uint.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out var v))
			{
				if (hex.Length == 6) v |= 0xff000000;
				return new Color((int)(v >> 16) & 255, (int)(v >> 8) & 255, (int)v & 255, (int)(v >> 24));
			}
			throw new ArgumentException("IllegalArgumentException: Unknown color");
		}
		internal SD.Color ToDrawing() => SD.Color.FromArgb(A, R, G, B);
		public override string ToString() => "#" + (A == 255 ? "" : A.ToString("x2")) + R.ToString("x2") + G.ToString("x2") + B.ToString("x2");
	}

	public partial class Point : Java.Lang.Object
	{
		public int X { get; set; }
		public int Y { get; set; }
	}

	public partial class PointF : Java.Lang.Object
	{
		public float X { get; set; }
		public float Y { get; set; }
		public void Set(float x, float y) { X = x; Y = y; }
		public void Set(PointF p) { X = p.X; Y = p.Y; }
	}

	public sealed partial class Bitmap : Java.Lang.Object
	{
		public enum Config { Argb8888 }
		public enum CompressFormat { Jpeg }
		internal readonly SD.Bitmap Image;
		internal readonly bool Mutable;
		internal Bitmap(SD.Bitmap image, bool mutable) { Image = image; Mutable = mutable; }
		public int Width => Image.Width;
		public int Height => Image.Height;
		public Bitmap Copy(Config config, bool isMutable) { lock (Image) return new Bitmap(new SD.Bitmap(Image), isMutable); }
		public static Bitmap CreateBitmap(Bitmap src) => src.Mutable ? src.Copy(Config.Argb8888, false) : src;
		public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			if (dstWidth <= 0 || dstHeight <= 0) throw new ArgumentException("IllegalArgumentException: width and height must be > 0");
			if (dstWidth == src.Width && dstHeight == src.Height) return src;
			var b = new SD.Bitmap(dstWidth, dstHeight, SDI.PixelFormat.Format32bppArgb);
			using (var g = SD.Graphics.FromImage(b))
			lock (src.Image)
			{
				g.InterpolationMode = filter ? SD2.InterpolationMode.HighQualityBilinear : SD2.InterpolationMode.NearestNeighbor;
				g.PixelOffsetMode = SD2.PixelOffsetMode.Half;
				g.DrawImage(src.Image, new SD.Rectangle(0, 0, dstWidth, dstHeight));
			}
			return new Bitmap(b, true);
		}
		/// <summary>
		/// The format argument is ignored and JPEG is always written, and the result is always
		/// true. A quality outside 0 to 100 is clamped here, where Android throws.
		/// </summary>
		public bool Compress(CompressFormat format, int quality, Stream stream)
		{
			var codec = SDI.ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == SDI.ImageFormat.Jpeg.Guid);
			using (var p = new SDI.EncoderParameters(1))
			{
				p.Param[0] = new SDI.EncoderParameter(SDI.Encoder.Quality, (long)Math.Max(0, Math.Min(100, quality)));
				lock (Image) Image.Save(stream, codec, p);
			}
			return true;
		}
	}

	public partial class BitmapFactory : Java.Lang.Object
	{
		public partial class Options : Java.Lang.Object { public bool InMutable { get; set; } }

		public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options opts) =>
			Decode(new MemoryStream(data, offset, length), opts?.InMutable == true);
		/// <summary>
		/// Only a PNG file named after the drawable is looked for, and a missing file gives null.
		/// Android resolves the resource in any drawable format it supports.
		/// </summary>
		public static Bitmap DecodeResource(Resources res, int id)
		{
			var name = Host.Name("Drawable", id) ?? throw new InvalidOperationException("Resources$NotFoundException: Resource ID #0x" + id.ToString("x"));
			var file = Path.Combine(Host.AppDir, "Resources", "drawable", name + ".png");
			return File.Exists(file) ? Decode(File.OpenRead(file), false) : null;
		}
		static Bitmap Decode(Stream s, bool mutable)
		{
			try
			{
				using (s)
				using (var img = SD.Image.FromStream(s))
					return new Bitmap(new SD.Bitmap(img), mutable);
			}
			catch (ArgumentException) { return null; }
		}
	}

	public partial class Paint : Java.Lang.Object
	{
		public enum Cap { Butt, Round, Square }
		public enum Style { Fill, Stroke }
		internal Style PaintStyle;
		public bool AntiAlias { get; set; }
		public Color Color { get; set; } = Color.Black;
		public float StrokeWidth { get; set; }
		public Cap StrokeCap { get; set; }
		public float TextSize { get; set; } = 12;
		public void SetStyle(Style style) => PaintStyle = style;
		internal SD.Pen Pen()
		{
			var cap = StrokeCap == Cap.Round ? SD2.LineCap.Round : StrokeCap == Cap.Square ? SD2.LineCap.Square : SD2.LineCap.Flat;
			return new SD.Pen(Color.ToDrawing(), Math.Max(1f, StrokeWidth)) { StartCap = cap, EndCap = cap };
		}
	}

	public partial class Canvas : Java.Lang.Object
	{
		readonly Bitmap bitmap;
		int saves = 1;
		public Canvas(Bitmap bitmap)
		{
			if (!bitmap.Mutable) throw new InvalidOperationException("IllegalStateException: Immutable bitmap passed to Canvas constructor");
			this.bitmap = bitmap;
		}
		void Draw(Paint paint, Action<SD.Graphics> draw)
		{
			lock (bitmap.Image)
			using (var g = SD.Graphics.FromImage(bitmap.Image))
			{
				g.SmoothingMode = paint.AntiAlias ? SD2.SmoothingMode.AntiAlias : SD2.SmoothingMode.None;
				draw(g);
			}
		}
		public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) =>
			Draw(paint, g => { using (var pen = paint.Pen()) g.DrawLine(pen, startX, startY, stopX, stopY); });
		// y is the baseline, as on Android.
		public void DrawText(string text, float x, float y, Paint paint) => Draw(paint, g =>
		{
			var family = SD.FontFamily.GenericSansSerif;
			float top = y - paint.TextSize * family.GetCellAscent(SD.FontStyle.Regular) / family.GetEmHeight(SD.FontStyle.Regular);
			using (var path = new SD2.GraphicsPath())
			{
				path.AddString(text, family, (int)SD.FontStyle.Regular, paint.TextSize, new SD.PointF(x, top), SD.StringFormat.GenericTypographic);
				if (paint.PaintStyle == Paint.Style.Stroke) using (var pen = paint.Pen()) g.DrawPath(pen, path);
				else using (var brush = new SD.SolidBrush(paint.Color.ToDrawing())) g.FillPath(brush, path);
			}
		});
		public int Save() => saves++;
	}
}

namespace Android.Graphics.Drawables
{
	public abstract partial class Drawable : Java.Lang.Object { }

	public partial class BitmapDrawable : Drawable
	{
		readonly Bitmap bitmap;
		int density = 160;
		public BitmapDrawable(Bitmap bitmap) { this.bitmap = bitmap; }
		public void SetTargetDensity(int density) => this.density = density;
		public override string ToString() => "bitmap " + bitmap.Width + "x" + bitmap.Height;
	}
}
