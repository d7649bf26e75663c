// Stands in for Android.Views (the view tree, windows, input events, layout inflation): a plain stand-in for the host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
	[Flags] public enum GravityFlags { CenterHorizontal = 1, Left = 3, Center = 17 }
	[Flags] public enum WindowManagerFlags { Fullscreen = 0x400 }
	[Flags] public enum SoftInput { StateHidden = 2 }
	public enum WindowFeatures { NoTitle = 1 }
	public enum SurfaceOrientation { Rotation0 = 0, Rotation90 = 1, Rotation180 = 2, Rotation270 = 3 }
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }
	public enum Keycode { Back = 4 }

	public partial interface IViewParent { IViewParent Parent { get; } }

	public partial class View : Java.Lang.Object
	{
		Dictionary<int, Java.Lang.Object> tags;
		internal IBinder Token;
		internal bool LaidOut;
		internal string Background;

		public View(Context context) { Context = context; }
		// As on Android, a view declared in a layout takes its attributes (id, text, background, ...) here.
		public View(Context context, IAttributeSet attrs) : this(context) { (attrs as LayoutInflater.AttributeSet)?.Apply(this); }
		public Context Context { get; }
		public Resources Resources => Context.Resources;
		public int Id { get; set; } = -1;
		public Java.Lang.Object Tag { get; set; }
		public Java.Lang.Object GetTag(int key) => tags != null && tags.TryGetValue(key, out var o) ? o : null;
		public void SetTag(int key, Java.Lang.Object tag) => (tags ?? (tags = new Dictionary<int, Java.Lang.Object>()))[key] = tag;
		public IViewParent Parent { get; internal set; }
		public View RootView { get { var v = this; while (v.Parent is View p) v = p; return v; } }
		public IBinder WindowToken => RootView.Token;
		public ViewStates Visibility { get; set; }
		public bool Enabled { get; set; } = true;
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public int Width { get; internal set; }
		internal int Height;
		internal bool IsShown => Visibility == ViewStates.Visible && (Parent is View p ? p.IsShown : Token != null);

		public event EventHandler Click;
		internal virtual bool Clickable => Click != null;
		public virtual bool PerformClick()
		{
			var h = Click;
			if (h == null) return false;
			h(this, EventArgs.Empty);
			return true;
		}
		/// <summary>
		/// Focus is never moved here: the result reflects only whether the view is shown and
		/// enabled, while Android also requires the view to be focusable and then gives it focus.
		/// </summary>
		public bool RequestFocus() => IsShown && Enabled;
		public void SetBackgroundColor(Color color) => Background = color.ToString();
		public void SetBackgroundResource(int resid) => Background = Host.Name("Drawable", resid);
		public void SetBackgroundDrawable(Drawable d) => Background = d?.ToString();
		/// <summary>
		/// Padding is ignored here, unlike Android, where it is stored and shrinks the area the
		/// view's content is laid out in.
		/// </summary>
		public void SetPadding(int left, int top, int right, int bottom) { }
		public void Invalidate() { }
		public void RequestLayout() => LaidOut = false;   // measured again in the next layout pass

		public virtual bool OnTouchEvent(MotionEvent e)
		{
			if (Enabled && Clickable && e.Action == MotionEventActions.Up) PerformClick();
			return Clickable;
		}
		protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { }

		public View FindViewById(int id) => Find(v => v.Id == id);
		public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
		public View FindViewWithTag(Java.Lang.Object tag) => Find(v => tag.Equals(v.Tag));
		internal virtual View Find(Func<View, bool> match) => match(this) ? this : null;
		internal virtual IEnumerable<View> Children => Enumerable.Empty<View>();

		// A layout pass at the device's screen size: first measure, then what the view does once laid out.
		internal bool LayOut()
		{
			if (Visibility == ViewStates.Gone) return false;
			bool changed = false;
			if (!LaidOut)
			{
				LaidOut = changed = true;
				// Every view, nested or not, is measured at the full screen size with exact specs,
				// whatever its LayoutParameters say; Android measures each child from its layout
				// parameters and the space its parent offers.
				Width = Host.ScreenWidth;
				Height = Host.ScreenHeight;
				Host.Safe(() => OnMeasure(MeasureSpec.Exactly(Width), MeasureSpec.Exactly(Height)));
			}
			Host.Safe(() => changed |= OnLaidOut());
			foreach (var c in Children.ToArray()) changed |= c.LayOut();
			return changed;
		}
		internal virtual bool OnLaidOut() => false;
		internal virtual void Hide() { foreach (var c in Children.ToArray()) c.Hide(); }

		public static partial class MeasureSpec
		{
			public static int GetSize(int measureSpec) => measureSpec & 0x3fffffff;
			internal static int Exactly(int size) => (1 << 30) | size;
		}
	}

	public partial class ViewGroup : View, IViewParent
	{
		internal readonly List<View> Kids = new List<View>();
		public ViewGroup(Context context) : base(context) { }
		public int ChildCount => Kids.Count;
		public View GetChildAt(int index) => index >= 0 && index < Kids.Count ? Kids[index] : null;
		public void AddView(View child) => AddView(child, child.LayoutParameters ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent));
		public virtual void AddView(View child, LayoutParams @params)
		{
			if (child.Parent != null) throw new InvalidOperationException("IllegalStateException: The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.LayoutParameters = @params;
			child.Parent = this;
			lock (Kids) Kids.Add(child);
		}
		public void RemoveAllViews()
		{
			lock (Kids) { foreach (var c in Kids) { c.Parent = null; c.Hide(); } Kids.Clear(); }
		}
		internal override IEnumerable<View> Children { get { lock (Kids) return Kids.ToArray(); } }
		internal override View Find(Func<View, bool> match) => match(this) ? this : Children.Select(c => c.Find(match)).FirstOrDefault(v => v != null);

		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1, FillParent = -1, WrapContent = -2;
			public LayoutParams(int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}
	}

	public partial class LayoutInflater : Java.Lang.Object
	{
		const string AndroidNs = "http://schemas.android.com/apk/res/android";
		static readonly Dictionary<string, Type> builtIn = typeof(View).Assembly.GetTypes()
			.Where(t => typeof(View).IsAssignableFrom(t) && t.IsPublic && (t.Namespace == "Android.Views" || t.Namespace == "Android.Widget" || t.Namespace == "Android.Webkit"))
			.ToDictionary(t => t.Name);
		readonly Context context;
		internal LayoutInflater(Context context) { this.context = context; }

		public View Inflate(int resource, ViewGroup root)
		{
			var name = Host.Name("Layout", resource) ?? throw new InvalidOperationException("Resources$NotFoundException: Resource ID #0x" + resource.ToString("x"));
			var doc = new XmlDocument();
			doc.Load(Path.Combine(Host.AppDir, "Resources", "layout", name + ".axml"));
			var v = Create(doc.DocumentElement, name);
			if (root == null) return v;
			root.AddView(v);
			return root;
		}

		View Create(XmlElement e, string layout)
		{
			var attrs = new AttributeSet(e, layout, context);
			View v;
			if (e.LocalName.Contains('.'))
			{
				var t = Host.AppAssembly.GetType(e.LocalName) ?? throw new InvalidOperationException("InflateException: layout/" + layout + ": Error inflating class " + e.LocalName);
				var ctor = t.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) }) ?? throw new InvalidOperationException("InflateException: layout/" + layout + ": " + e.LocalName + " has no (Context, IAttributeSet) constructor");
				// The app's own view gets its attributes only through the View(Context, IAttributeSet) constructor.
				v = (View)ctor.Invoke(new object[] { context, attrs });
			}
			else if (builtIn.TryGetValue(e.LocalName, out var t))
				attrs.Apply(v = (View)Activator.CreateInstance(t, context));
			else
				throw new InvalidOperationException("InflateException: layout/" + layout + ": Error inflating class " + e.LocalName);

			if (v is ViewGroup g)
				foreach (var c in e.ChildNodes.OfType<XmlElement>())
					g.AddView(Create(c, layout), new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));
			return v;
		}

		internal sealed class AttributeSet : Java.Lang.Object, IAttributeSet
		{
			internal readonly XmlElement Element;
			readonly string layout;
			readonly Context context;
			internal AttributeSet(XmlElement e, string layout, Context context) { Element = e; this.layout = layout; this.context = context; }

			/// <summary>
			/// Only the attributes read below take effect; any other android: attribute in the
			/// layout is ignored, unlike Android, where each view class reads the attributes it
			/// supports.
			/// </summary>
			internal void Apply(View v)
			{
				var e = Element;
				string A(string n) => e.HasAttribute(n, AndroidNs) ? e.GetAttribute(n, AndroidNs) : null;
				string Ref(string value, string prefix) => value != null && value.StartsWith(prefix) ? value.Substring(prefix.Length) : null;
				var id = Ref(A("id"), "@+id/") ?? Ref(A("id"), "@id/");
				if (id != null)
				{
					v.Id = Host.Id("Id", id);
					if (v.Id == 0) throw new InvalidOperationException("InflateException: layout/" + layout + ": no Resource.Id." + id);
				}
				var text = A("text");
				if (text != null && v is TextView tv)
				{
					var s = Ref(text, "@string/");
					if (s != null && Host.Id("String", s) == 0) throw new InvalidOperationException("InflateException: layout/" + layout + ": no Resource.String." + s);
					tv.Text = s != null ? context.GetString(Host.Id("String", s)) : Host.Unescape(text);
				}
				if (v is EditText et) et.InputType = A("inputType");
				if (A("tag") != null) v.Tag = A("tag");
				if (A("visibility") != null) v.Visibility = (ViewStates)Enum.Parse(typeof(ViewStates), A("visibility"), true);
				if (A("enabled") == "false") v.Enabled = false;
				if (A("checked") == "true" && v is CompoundButton cb) cb.Checked = true;
				if (Ref(A("background"), "@drawable/") is string bg) v.Background = bg;
				if (Ref(A("src"), "@drawable/") is string src && v is ImageView iv) iv.Image = src;
			}
		}
	}

	public partial class Window : Java.Lang.Object
	{
		internal WindowManagerFlags Flags;
		internal SoftInput SoftInputMode;
		internal readonly HashSet<WindowFeatures> Features = new HashSet<WindowFeatures>();
		public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
		public void SetSoftInputMode(SoftInput mode) => SoftInputMode = mode;
	}

	public partial interface IWindowManager { Display DefaultDisplay { get; } }

	public partial class Display : Java.Lang.Object
	{
		internal static readonly IWindowManager Manager = new WindowManager();
		/// <summary>
		/// The display always reports its natural orientation here, while on Android the value
		/// follows the device's current rotation.
		/// </summary>
		public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
		public void GetSize(Point outSize) { outSize.X = Host.ScreenWidth; outSize.Y = Host.ScreenHeight; }
		sealed class WindowManager : Java.Lang.Object, IWindowManager { public Display DefaultDisplay { get; } = new Display(); }
	}

	public sealed partial class MotionEvent : Java.Lang.Object
	{
		readonly float x, y;
		internal MotionEvent(MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; }
		public MotionEventActions Action { get; }
		public float GetX() => x;
		public float GetY() => y;
	}

	public partial class KeyEvent : Java.Lang.Object
	{
		internal readonly Keycode KeyCode;
		internal bool Tracking;
		internal KeyEvent(Keycode code) { KeyCode = code; }
	}

	public partial class Surface : Java.Lang.Object { }

	public partial interface ISurfaceHolder
	{
		void AddCallback(ISurfaceHolderCallback callback);
		Surface Surface { get; }
	}

	public partial interface ISurfaceHolderCallback
	{
		void SurfaceCreated(ISurfaceHolder holder);
		void SurfaceChanged(ISurfaceHolder holder, Format format, int width, int height);
		void SurfaceDestroyed(ISurfaceHolder holder);
	}

	// The surface exists while the view is laid out in a visible window.
	public partial class SurfaceView : View
	{
		readonly SurfaceHolder holder = new SurfaceHolder();
		public SurfaceView(Context context) : base(context) { }
		public ISurfaceHolder Holder => holder;
		internal override bool OnLaidOut()
		{
			if (holder.Surface != null) return false;
			holder.Surface = new Surface();
			foreach (var c in holder.Callbacks.ToArray()) { c.SurfaceCreated(holder); c.SurfaceChanged(holder, Format.Rgb565, Width, Height); }
			return true;
		}
		internal override void Hide()
		{
			if (holder.Surface == null) return;
			holder.Surface = null;
			foreach (var c in holder.Callbacks.ToArray()) Host.Safe(() => c.SurfaceDestroyed(holder));
		}
		sealed class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
		{
			internal readonly List<ISurfaceHolderCallback> Callbacks = new List<ISurfaceHolderCallback>();
			public void AddCallback(ISurfaceHolderCallback callback) => Callbacks.Add(callback);
			public Surface Surface { get; internal set; }
		}
	}
}

namespace Android.Views.InputMethods
{
	[Flags] public enum ShowFlags { Forced = 2 }
	[Flags] public enum HideSoftInputFlags { ImplicitOnly = 1 }

	// The soft keyboard: which view it is shown for, if any.
	public sealed partial class InputMethodManager : Java.Lang.Object
	{
		internal static readonly InputMethodManager Instance = new InputMethodManager();
		internal View Target;
		public bool ShowSoftInput(View view, ShowFlags flags)
		{
			if (!view.IsShown) return false;
			Target = view;
			return true;
		}
		public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
		{
			// The flags are ignored here: with ImplicitOnly, Android keeps open a keyboard that
			// was shown explicitly or with Forced, while this stub hides it whenever the window
			// tokens match.
			if (Target == null || windowToken == null || Target.WindowToken != windowToken) return false;
			Target = null;
			return true;
		}
	}
}
