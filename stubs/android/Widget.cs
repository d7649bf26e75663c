// Stands in for Android.Widget and Android.Webkit (widgets, adapters, toasts, web view): a plain stand-in for the host.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Util;

namespace Android.Widget
{
	public enum ToastLength { Short = 0, Long = 1 }

	public partial class TextView : View
	{
		volatile string text = "";
		public TextView(Context context) : base(context) { }
		public string Text { get => text; set => text = value ?? ""; }
		public void SetText(int resid) => Text = Context.GetString(resid);
		public GravityFlags Gravity { get; set; }
		internal Color TextColor = Color.Black;
		public void SetTextColor(Color color) => TextColor = color;
		/// <summary>
		/// These three size setters do nothing here; on Android they fix the view's width or height
		/// or cap its width.
		/// </summary>
		public void SetWidth(int pixels) { }
		public void SetHeight(int pixels) { }
		public void SetMaxWidth(int maxpixels) { }
	}

	public partial class EditText : TextView
	{
		public EditText(Context context) : base(context) { }
		internal string InputType;   // android:inputType from the layout; the device's keyboard follows it
	}

	public partial class AutoCompleteTextView : EditText
	{
		public AutoCompleteTextView(Context context) : base(context) { }
		public int Threshold { get; set; } = 2;
		public IListAdapter Adapter { get; set; }
	}

	public partial class Button : TextView
	{
		public Button(Context context) : base(context) { }
		internal override bool Clickable => true;
	}

	public partial class CompoundButton : Button
	{
		volatile bool isChecked;
		public CompoundButton(Context context) : base(context) { }
		public bool Checked
		{
			get => isChecked;
			set
			{
				if (isChecked == value) return;
				isChecked = value;
				CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
				OnChecked();
			}
		}
		public event EventHandler<CheckedChangeEventArgs> CheckedChange;
		internal virtual void Toggle() => Checked = !Checked;
		internal virtual void OnChecked() { }
		public override bool PerformClick() { Toggle(); return base.PerformClick(); }

		public partial class CheckedChangeEventArgs : EventArgs
		{
			internal CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	public partial class CheckBox : CompoundButton { public CheckBox(Context context) : base(context) { } }
	public partial class ToggleButton : CompoundButton { public ToggleButton(Context context) : base(context) { } }

	// Radio buttons that share a RadioGroup parent are exclusive.
	public partial class RadioButton : CompoundButton
	{
		public RadioButton(Context context) : base(context) { }
		internal override void Toggle() { if (!Checked) Checked = true; }
		internal override void OnChecked()
		{
			if (Checked && Parent is RadioGroup g)
				foreach (var c in g.Children)
					if (c != this && c is RadioButton r) r.Checked = false;
		}
	}

	public partial class ImageView : View
	{
		internal string Image;
		public ImageView(Context context) : base(context) { }
		public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public void SetImageBitmap(Bitmap bm) => Image = bm == null ? null : "bitmap " + bm.Width + "x" + bm.Height;
		public void SetImageResource(int resId) => Image = Host.Name("Drawable", resId);
	}

	public partial class ImageButton : ImageView
	{
		public ImageButton(Context context) : base(context) { }
		internal override bool Clickable => true;
	}

	public partial class ProgressBar : View { public ProgressBar(Context context) : base(context) { } }
	public partial class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
	public partial class RelativeLayout : ViewGroup { public RelativeLayout(Context context) : base(context) { } }

	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context) { }
		internal GravityFlags Gravity;
		public void SetGravity(GravityFlags gravity) => Gravity = gravity;
	}

	public partial class RadioGroup : LinearLayout { public RadioGroup(Context context) : base(context) { } }

	public partial class ScrollView : FrameLayout
	{
		public ScrollView(Context context) : base(context) { }
		public override void AddView(View child, ViewGroup.LayoutParams @params)
		{
			if (ChildCount > 0) throw new InvalidOperationException("IllegalStateException: ScrollView can host only one direct child");
			base.AddView(child, @params);
		}
	}

	public partial class TableLayout : LinearLayout
	{
		public TableLayout(Context context) : base(context) { }
		public new partial class LayoutParams : ViewGroup.LayoutParams { public LayoutParams() : base(MatchParent, WrapContent) { } }
	}

	public partial class TableRow : LinearLayout
	{
		public TableRow(Context context) : base(context) { }
		public new partial class LayoutParams : ViewGroup.LayoutParams { public LayoutParams(int w, int h) : base(w, h) { } }
	}

	public partial class DatePicker : FrameLayout
	{
		DateTime date = DateTime.Today;
		public DatePicker(Context context) : base(context) { }
		public DateTime DateTime { get => date; set => date = value.Date; }
	}

	public partial class VideoView : SurfaceView
	{
		internal string Path;
		bool playing;
		public VideoView(Context context) : base(context) { }
		public void SetVideoPath(string path) { Path = path; playing = false; }
		/// <summary>
		/// Playback starts only for an existing local file and never ends by itself; Android's
		/// VideoView also accepts network addresses and leaves the playing state when the video
		/// finishes.
		/// </summary>
		public void Start() => playing = Path != null && File.Exists(Path);
		public bool IsPlaying => playing;
		public void StopPlayback() => playing = false;
	}

	public partial interface IAdapter
	{
		int Count { get; }
		Java.Lang.Object GetItem(int position);
	}
	public partial interface IListAdapter : IAdapter { }
	public partial interface ISpinnerAdapter : IAdapter { }

	public partial class ArrayAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		readonly List<Java.Lang.Object> items = new List<Java.Lang.Object>();
		/// <summary>
		/// The context and item layout are ignored, since nothing draws the items; on Android the
		/// adapter inflates that layout for each row of the list or spinner.
		/// </summary>
		public ArrayAdapter(Context context, int textViewResourceId) { }
		public void Add(Java.Lang.Object @object) { lock (items) items.Add(@object); }
		public int Count { get { lock (items) return items.Count; } }
		public Java.Lang.Object GetItem(int position) { lock (items) return items[position]; }
	}

	// The selection is reported to ItemSelected in the layout pass after it changes, as on Android.
	public partial class AdapterView : ViewGroup
	{
		internal IAdapter Items;
		volatile int selected = -1;
		int reported = -1;
		public AdapterView(Context context) : base(context) { }
		public int SelectedItemPosition => selected;
		public Java.Lang.Object SelectedItem { get { var a = Items; int i = selected; return a != null && i >= 0 && i < a.Count ? a.GetItem(i) : null; } }
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;
		internal void SetItems(IAdapter a) { Items = a; reported = -1; selected = a != null && a.Count > 0 ? 0 : -1; }
		internal void Select(int position) => selected = position;
		internal override bool OnLaidOut()
		{
			if (selected == reported) return false;
			reported = selected;
			if (selected >= 0) ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, selected));
			return true;
		}

		public partial class ItemSelectedEventArgs : EventArgs
		{
			internal ItemSelectedEventArgs(AdapterView parent, int position) { Parent = parent; Position = position; }
			public AdapterView Parent { get; }
			public int Position { get; }
		}
	}

	public partial class Spinner : AdapterView
	{
		public Spinner(Context context) : base(context) { }
		public ISpinnerAdapter Adapter { get => (ISpinnerAdapter)Items; set => SetItems(value); }
		public void SetSelection(int position) => Select(position);
		internal override bool Clickable => true;
	}

	public partial class Toast : Java.Lang.Object
	{
		readonly string text;
		Toast(string text) { this.text = text; }
		/// <summary>
		/// The duration is ignored here, while Android keeps the toast on screen for a short or
		/// long period according to it.
		/// </summary>
		public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context.GetString(resId));
		public void Show() => Host.Toast(text);
	}
}

namespace Android.Webkit
{
	public partial class WebSettings : Java.Lang.Object { public bool JavaScriptEnabled { get; set; } }

	public partial class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
	}

	// Shows the address it was asked to load; pages are not fetched or rendered.
	public partial class WebView : View
	{
		internal string Url;
		internal WebViewClient Client;
		public WebView(Context context) : base(context) { }
		public WebSettings Settings { get; } = new WebSettings();
		public void SetWebViewClient(WebViewClient client) => Client = client;
		public void LoadUrl(string url) => Url = url;
	}
}
