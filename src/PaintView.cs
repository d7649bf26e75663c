/*
 * An image view that keeps its own bitmap and either stamps a text letter onto it where the user
 * touches or writes one fixed label across it. Initialize loads a blank drawable. OnMeasure scales
 * the bitmap to the view and creates the Canvas that all drawing needs. getBackgroundImage exports
 * the marked bitmap as JPEG bytes.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Debug = System.Diagnostics.Debug;
using System;
using System.IO;
using System.Web;

namespace syritia
{
	public class PaintView : ImageView
	{
		private const int THICKNESS = 3;
		private Bitmap _Bmp;
		private int _OrigWidth;
		private int _OrigHeight;
		private Canvas _Canvas;
		private Paint _Paint = new Paint();
		/// <summary>
		/// Text stamped on each touch; a value starting with # turns touch drawing off.
		/// </summary>
		private string _Letter = "D";
		private PointF _StartPt = new PointF();
		private PointF _EndPt = new PointF();

		public PaintView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}
		void Initialize()
		{
			_Paint.Color = new Android.Graphics.Color(255, 0, 0);
			_Paint.StrokeWidth = THICKNESS;
			_Paint.StrokeCap = Paint.Cap.Round;
			_Paint.TextSize = 30;

			_Bmp = BitmapFactory.DecodeResource(Resources, Resource.Drawable.blank);

			// A Canvas needs a mutable bitmap, and bitmaps decoded from resources are immutable,
			// hence the copy.
			_Bmp = _Bmp.Copy(Bitmap.Config.Argb8888, true);
		}

		public byte[] getBackgroundImage()
		{
			var stream = new MemoryStream();
			// Quality 25 out of 100 keeps the output small at some loss of detail, and any letters
			// already drawn are included.
			Bitmap.CreateBitmap(_Bmp).Compress(Bitmap.CompressFormat.Jpeg, 25, stream);
			return stream.ToArray();
		}

		public void setBackgroundImage(Bitmap bm)
		{
			_Bmp = bm;
			_OrigHeight = bm.Height;
			_OrigWidth = bm.Width;
			// Measured again, the new bitmap is scaled to the view, shown, and given the canvas.
			RequestLayout();
			Invalidate();
		}

		/// <summary>
		/// Needs the Canvas, so it must run after the first measure pass. A colour such as FF0000
		/// gets a leading #, and ParseColor throws on text it cannot read. A letter such as #Note
		/// forces black and draws Note once at x 150 on the bitmap's vertical middle.
		/// </summary>
		public void setBackgroundLetter(string letter,string colour)
		{
			if (!colour.StartsWith("#")){
				colour = "#" + colour;
			}

			if (letter.StartsWith("#")){
				colour = "#000000";
			}

			_Paint.Color = Android.Graphics.Color.ParseColor(colour);

			_Paint.StrokeWidth = THICKNESS;
			// The stroke style draws the text as outlines.
			_Paint.SetStyle(Paint.Style.Stroke);
			_Letter = letter;

			if (letter.StartsWith("#")){
				_Canvas.DrawText(_Letter.Replace("#", ""), 150, _Bmp.Height / 2, _Paint);
				
                Invalidate();
			}
           
		}


		protected override void OnMeasure(int wSpec, int hSpec)
		{
			base.OnMeasure(wSpec, hSpec);
			var w = MeasureSpec.GetSize(wSpec);
			var h = MeasureSpec.GetSize(hSpec);
			// Rescales the bitmap only to a new measured size; a pass at its size or at a zero size
			// keeps it as it is.
			if (w > 0 && h > 0 && (w != _Bmp.Width || h != _Bmp.Height))
				_Bmp = Bitmap.CreateScaledBitmap(_Bmp, w, h, false);
			// A new Canvas is made on every pass so drawing always targets the current bitmap.
			_Canvas = new Canvas(_Bmp);
			SetImageBitmap(_Bmp);

		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			if (_Letter.StartsWith("#")){
				return true;
			}

			MotionEventActions action = e.Action;
			// Only the down action stamps, and true is returned so the view keeps receiving the
			// rest of the gesture.
			if (action == MotionEventActions.Down)
			{
				_StartPt.Set(e.GetX() - 1, e.GetY() - 1);
				DrawLine(e);
			}
			return true;
		}

		void DrawLine(MotionEvent e)
		{
			// Both points end at the touch position, so the text's baseline starts where the
			// finger went down.
			_EndPt.Set(e.GetX(), e.GetY());
			_StartPt.Set(_EndPt);
			_Canvas.DrawText(_Letter, _StartPt.X, _StartPt.Y, _Paint);
			Invalidate();


		}

	}
}
