// Stands in for Android's OS-level APIs (Android.OS, Android.Util, Android.Runtime, Android.Net, Android.Provider,
// framework resource ids): a plain stand-in for the host.
using System;
using System.Collections.Generic;
using Android.App;

namespace Android
{
	public sealed partial class Resource
	{
		public sealed partial class String { public const int DialogAlertTitle = 17039380; }
		public sealed partial class Drawable { public const int IcDialogAlert = 17301543; }
		public sealed partial class Layout { public const int SimpleSpinnerItem = 17367048, SimpleSpinnerDropDownItem = 17367049; }
	}
}

namespace Android.OS
{
	public partial interface IBinder { }
	public partial interface IParcelable { }
	sealed class WindowBinder : Java.Lang.Object, IBinder { }

	public sealed partial class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> map = new Dictionary<string, object>();
		public void PutString(string key, string value) => map[key] = value;
		public string GetString(string key, string defaultValue) => map.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
	}

	public static partial class Environment
	{
		public static string DirectoryMovies => "Movies";
		public static string DirectoryDownloads => "Download";
		public static Java.IO.File DataDirectory => new Java.IO.File("/data");
		public static Java.IO.File GetExternalStoragePublicDirectory(string type) =>
			new Java.IO.File(System.IO.Path.Combine(Host.Storage, type.TrimStart('/')));
	}

	public static partial class SystemClock
	{
		// Only system apps may set the clock; for this app the call is refused, as on a device.
		public static bool SetCurrentTimeMillis(long millis) => false;
	}
}

namespace Android.Util
{
	public partial interface IAttributeSet { }

	public static partial class Log
	{
		public static int Error(string tag, string msg)
		{
			var line = "E/" + tag + ": " + msg;
			// The line goes to standard error instead of the system log, and the return value is
			// its character count rather than the byte count Android reports.
			Console.Error.WriteLine(line);
			return line.Length;
		}
	}

	public partial class DisplayMetrics : Java.Lang.Object
	{
		/// <summary>
		/// A new DisplayMetrics here already holds the host screen values, while on Android the
		/// constructor leaves every field zero until something such as Display.GetMetrics fills it.
		/// </summary>
		public float Density { get; set; } = Host.Density;
		public int WidthPixels { get; set; } = Host.ScreenWidth;
		public int HeightPixels { get; set; } = Host.ScreenHeight;
	}
}

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0 }

	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Field | AttributeTargets.Property)]
	public sealed partial class GeneratedEnumAttribute : Attribute { }

	public static partial class ResourceIdManager
	{
		public static void UpdateIdValues() { }
	}

	public partial class RaiseThrowableEventArgs : EventArgs
	{
		internal RaiseThrowableEventArgs(Exception e) { Exception = e; }
		public Exception Exception { get; }
		public bool Handled { get; set; }
	}

	public static partial class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;
		internal static bool Raise(Exception e)
		{
			var args = new RaiseThrowableEventArgs(e);
			UnhandledExceptionRaiser?.Invoke(null, args);
			return args.Handled;
		}
	}
}

namespace Android.Net
{
	public partial class Uri : Java.Lang.Object, Android.OS.IParcelable
	{
		internal readonly string Path;
		Uri(string path) { Path = path; }
		public static Uri FromFile(Java.IO.File file) => new Uri(file.AbsolutePath);
		/// <summary>
		/// The path is joined in raw form here, while Android's Uri.FromFile percent-encodes it, so
		/// a space in the path appears as %20 there.
		/// </summary>
		public override string ToString() => "file://" + Path;
	}

	public enum ConnectivityType { Mobile = 0, Wifi = 1 }

	// The device is on a connected Wi-Fi network; it has no mobile data.
	public partial class ConnectivityManager : Java.Lang.Object
	{
		public NetworkInfo ActiveNetworkInfo => new NetworkInfo(ConnectivityType.Wifi);
		public NetworkInfo GetNetworkInfo(ConnectivityType networkType) => new NetworkInfo(networkType);
	}

	public partial class NetworkInfo : Java.Lang.Object
	{
		public enum State { Connected, Disconnected }
		readonly ConnectivityType type;
		internal NetworkInfo(ConnectivityType t) { type = t; }
		public bool IsConnected => type == ConnectivityType.Wifi;
		public State GetState() => IsConnected ? State.Connected : State.Disconnected;
		public override string ToString() => type + ": " + GetState();
	}
}

namespace Android.Provider
{
	public sealed partial class MediaStore : Java.Lang.Object
	{
		public const string ActionVideoCapture = "android.media.action.VIDEO_CAPTURE";
		public const string ExtraOutput = "output";
		public const string ExtraVideoQuality = "android.intent.extra.videoQuality";
		public const string ExtraDurationLimit = "android.intent.extra.durationLimit";
	}
}

// Namespaces the app imports without using any of their types.
namespace Android.Locations { static class Imported { } }
namespace Android.Telephony { static class Imported { } }
namespace Android.Database { static class Imported { } }
namespace Android.Database.Sqlite { static class Imported { } }
namespace Android.Views.Animations { static class Imported { } }
