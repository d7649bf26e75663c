// Stands in for Android.Content (contexts, intents, receivers, resources): a plain stand-in for the host.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views.InputMethods;

namespace Android.Content
{
	/// <summary>
	/// Names other than connectivity and the input method service give null in this stub, where
	/// Android returns the matching system service for each name it knows.
	/// </summary>
	[Flags] public enum ReceiverFlags { NotExported = 4 }

	public abstract partial class Context : Java.Lang.Object
	{
		public const string InputMethodService = "input_method";
		public virtual Resources Resources => Resources.Instance;
		public virtual ApplicationInfo ApplicationInfo => Host.AppInfo;
		public string GetString(int resId) => Host.GetString(resId);
		public string GetText(int resId) => Host.GetString(resId);
		public virtual Java.Lang.Object GetSystemService(string name) =>
			name == "connectivity" ? new Android.Net.ConnectivityManager() : name == InputMethodService ? (Java.Lang.Object)InputMethodManager.Instance : null;
		public virtual void StartActivity(Intent intent) => Host.StartActivity(this, intent, -1);
		public void StartActivity(Type type) => StartActivity(new Intent(this, type));
		public virtual void SendBroadcast(Intent intent) => Host.Post(() => Host.Deliver(intent));
		public virtual void StartService(Intent service) => Host.Post(() => Host.StartService(service));
		public virtual bool StopService(Intent name) => Host.StopService(name.Component, null);
		public virtual void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { lock (Host.Receivers) Host.Receivers.Add((receiver, filter, this)); }
		// NotExported keeps other apps' broadcasts out; no other app runs here, so every broadcast comes from this one.
		public virtual void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter, ReceiverFlags flags) => RegisterReceiver(receiver, filter);
		/// <summary>
		/// An unregistered receiver throws ArgumentException here, where Xamarin.Android throws
		/// Java.Lang.IllegalArgumentException.
		/// </summary>
		public virtual void UnregisterReceiver(BroadcastReceiver receiver)
		{
			lock (Host.Receivers)
				if (Host.Receivers.RemoveAll(r => r.Receiver == receiver) == 0) throw new ArgumentException("IllegalArgumentException: Receiver not registered: " + receiver);
		}
	}

	public partial class ContextWrapper : Context { }

	public partial class Intent : Java.Lang.Object, IParcelable
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string ExtraShortcutIntent = "android.intent.extra.shortcut.INTENT";
		public const string ExtraShortcutName = "android.intent.extra.shortcut.NAME";
		public const string ExtraShortcutIconResource = "android.intent.extra.shortcut.ICON_RESOURCE";

		internal Type Component;
		internal Android.Net.Uri Data;
		internal string MimeType;
		internal ActivityFlags Flags;
		internal readonly List<string> Categories = new List<string>();
		internal readonly Dictionary<string, object> Extras = new Dictionary<string, object>();

		public Intent() { }
		public Intent(string action) { Action = action; }
		public Intent(Context packageContext, Type type) { Component = type; }
		public Intent(Context packageContext, Java.Lang.Class cls) { Component = cls.Type; }

		public string Action { get; set; }
		public Intent SetAction(string action) { Action = action; return this; }
		public Intent AddCategory(string category) { Categories.Add(category); return this; }
		public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
		public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; MimeType = type; return this; }

		Intent Put(string name, object value) { Extras[name] = value; return this; }
		public Intent PutExtra(string name, string value) => Put(name, value);
		public Intent PutExtra(string name, int value) => Put(name, value);
		public Intent PutExtra(string name, bool value) => Put(name, value);
		public Intent PutExtra(string name, byte[] value) => Put(name, value);
		public Intent PutExtra(string name, IParcelable value) => Put(name, value);

		public int GetIntExtra(string name, int defaultValue) => Extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;
		public bool GetBooleanExtra(string name, bool defaultValue) => Extras.TryGetValue(name, out var v) && v is bool b ? b : defaultValue;
		public string GetStringExtra(string name) => Extras.TryGetValue(name, out var v) ? v as string : null;

		public override string ToString() =>
			"Intent {" + (Action != null ? " act=" + Action : "") + (Categories.Count > 0 ? " cat=[" + string.Join(",", Categories) + "]" : "")
			+ (Data != null ? " dat=" + Data : "") + (MimeType != null ? " typ=" + MimeType : "") + (Component != null ? " cmp=" + Component.FullName : "") + " }";

		public sealed partial class ShortcutIconResource : Java.Lang.Object, IParcelable
		{
			internal string PackageName, ResourceName;
			public static ShortcutIconResource FromContext(Context context, int resourceId)
			{
				var p = context.ApplicationInfo.PackageName;
				return new ShortcutIconResource { PackageName = p, ResourceName = p + ":drawable/" + Host.Name("Drawable", resourceId) };
			}
			public override string ToString() => ResourceName;
		}
	}

	public partial class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string>(), categories = new List<string>();
		public IntentFilter(string action) { actions.Add(action); }
		public void AddCategory(string category) => categories.Add(category);
		/// <summary>
		/// Only the action and the categories are compared, so an intent carrying data or a MIME
		/// type still matches here, where Android rejects it against a filter that declares no
		/// data.
		/// </summary>
		internal bool Matches(Intent i) => actions.Contains(i.Action) && i.Categories.All(categories.Contains);
	}

	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive(Context context, Intent intent);
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed partial class BroadcastReceiverAttribute : Attribute { }

	public partial class DialogClickEventArgs : EventArgs
	{
		internal DialogClickEventArgs(int which) { Which = which; }
		public int Which { get; }
	}
}

namespace Android.Content.PM
{
	public partial class ApplicationInfo : Java.Lang.Object
	{
		public string PackageName { get; internal set; }
	}
}

namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object
	{
		internal static readonly Resources Instance = new Resources();
		public static Resources System => Instance;
		public Android.Util.DisplayMetrics DisplayMetrics => new Android.Util.DisplayMetrics();
	}
}
