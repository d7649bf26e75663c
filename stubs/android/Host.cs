// Stands in for the Android system: the main looper, the activity manager, services, broadcasts, the launcher,
// the package installer, the camera app and the app's resources. A plain stand-in for the host.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	internal static partial class Host
	{
		/// <summary>
		/// The screen is fixed at 800 by 1280 pixels at density 1, whatever a device would report.
		/// </summary>
		internal const int ScreenWidth = 800, ScreenHeight = 1280;
		internal const float Density = 1f;
		internal static Assembly AppAssembly;
		internal static string AppDir;
		internal static Application App;
		internal static ApplicationInfo AppInfo;
		internal static readonly List<Activity> Stack = new List<Activity>();
		internal static readonly Dictionary<Type, Service> Services = new Dictionary<Type, Service>();
		internal static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> Receivers = new List<(BroadcastReceiver, IntentFilter, Context)>();
		internal static readonly List<string> Messages = new List<string>(), Errors = new List<string>();
		internal static readonly List<(string Text, DateTime At)> Toasts = new List<(string, DateTime)>();
		static readonly HashSet<string> shortcuts = new HashSet<string>();
		static readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
		static readonly Dictionary<string, string> strings = new Dictionary<string, string>();
		/// <summary>
		/// Only this one framework string is known. Any other Android.Resource id that is not in
		/// the app's own tables throws from GetString.
		/// </summary>
		static readonly Dictionary<int, string> framework = new Dictionary<int, string> { [Android.Resource.String.DialogAlertTitle] = "Attention" };
		static BlockingCollection<Action> queue;
		static Thread ui;

		static Host() { AppDomain.CurrentDomain.AssemblyResolve += (s, e) => new AssemblyName(e.Name).Name == "Mono.Android" ? typeof(Host).Assembly : null; }

		internal static string Storage => Path.GetFullPath(string.IsNullOrEmpty(System.Environment.GetEnvironmentVariable("DEVICE_STORAGE")) ? "device-storage" : System.Environment.GetEnvironmentVariable("DEVICE_STORAGE"));
		internal static Activity Top => Stack.LastOrDefault();

		// Boot: load the package, start the main thread, create the Application and launch the MainLauncher activity.
		internal static void Start(string apk)
		{
			Stop();
			AppAssembly = Assembly.LoadFrom(Path.GetFullPath(apk));
			AppDir = Path.GetDirectoryName(AppAssembly.Location);
			LoadResources();
			Stack.Clear(); Services.Clear(); Receivers.Clear(); Messages.Clear(); Errors.Clear(); Toasts.Clear();
			Views.InputMethods.InputMethodManager.Instance.Target = null;
			queue = new BlockingCollection<Action>();
			ui = new Thread(Loop) { IsBackground = true, Name = "main" };
			ui.Start();
			var types = AppAssembly.GetTypes();
			Invoke(() =>
			{
				var t = types.FirstOrDefault(x => x.GetCustomAttribute<ApplicationAttribute>() != null && typeof(Application).IsAssignableFrom(x));
				App = t == null ? new Application(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) : (Application)Activator.CreateInstance(t, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
				App.OnCreate();
				var main = types.FirstOrDefault(x => x.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
				if (main != null) StartActivity(App, new Intent(App, main).SetAction(Intent.ActionMain).SetFlags(ActivityFlags.NewTask), -1);
			});
			WaitIdle();
		}

		internal static void Stop()
		{
			// The app goes away with the device: its running services are destroyed first.
			lock (Services) foreach (var s in Services.ToArray()) StopService(s.Key, s.Value);
			var t = ui;
			queue?.CompleteAdding();
			ui = null;
			// The main thread runs what is still posted (the services' OnDestroy) before another start.
			if (t != null && t != Thread.CurrentThread) t.Join(10000);
		}

		static void LoadResources()
		{
			names.Clear();
			var r = AppAssembly.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
			foreach (var kind in new[] { "Id", "Layout", "String", "Drawable" })
			{
				var map = names[kind] = new Dictionary<int, string>();
				foreach (var f in r?.GetNestedType(kind)?.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral) ?? new FieldInfo[0])
					map[(int)f.GetRawConstantValue()] = f.Name;
			}
			strings.Clear();
			var file = Path.Combine(AppDir, "Resources", "values", "Strings.xml");
			if (File.Exists(file))
			{
				var doc = new XmlDocument();
				doc.Load(file);
				foreach (XmlElement e in doc.GetElementsByTagName("string")) strings[e.GetAttribute("name")] = Unescape(e.InnerText);
			}
			var manifest = new XmlDocument();
			var mf = Path.Combine(AppDir, "Properties", "AndroidManifest.xml");
			if (File.Exists(mf)) manifest.Load(mf);
			var package = manifest.DocumentElement?.GetAttribute("package");
			AppInfo = new ApplicationInfo { PackageName = string.IsNullOrEmpty(package) ? AppAssembly.GetName().Name : package };
		}

		internal static string Unescape(string s)
		{
			s = s.Trim();
			if (s.Length > 1 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
			return Regex.Replace(s, @"\\(.)", m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "t" ? "\t" : m.Groups[1].Value);
		}

		internal static string Name(string kind, int id) => names.TryGetValue(kind, out var m) && m.TryGetValue(id, out var n) ? n : null;
		internal static int Id(string kind, string name) => names.TryGetValue(kind, out var m) ? m.FirstOrDefault(p => p.Value == name).Key : 0;
		internal static string GetString(int id)
		{
			if (framework.TryGetValue(id, out var f)) return f;
			var n = Name("String", id);
			if (n == null || !strings.TryGetValue(n, out var s)) throw new InvalidOperationException("Resources$NotFoundException: String resource ID #0x" + id.ToString("x") + (n != null ? " (" + n + ")" : ""));
			return s;
		}

		// The main thread: one queue, each item followed by a layout pass of what is on screen.
		static void Loop()
		{
			var q = queue;
			foreach (var a in q.GetConsumingEnumerable())
			{
				Safe(a);
				Safe(Layout);
			}
		}
		internal static bool OnUi => Thread.CurrentThread == ui;
		internal static void Post(Action a)
		{
			try { queue.Add(a); } catch (InvalidOperationException) { }
		}
		internal static void Invoke(Action a)
		{
			if (OnUi) { Safe(a); return; }
			using (var done = new ManualResetEventSlim())
			{
				Post(() => { try { a(); } finally { done.Set(); } });
				while (!done.Wait(200)) if (queue.IsCompleted) return;
			}
		}
		internal static void WaitIdle()
		{
			for (int i = 0; i < 100 && !queue.IsAddingCompleted; i++)
			{
				Invoke(() => { });
				if (queue.Count == 0) return;
			}
		}
		internal static void Safe(Action a)
		{
			try { a(); }
			catch (Exception e)
			{
				while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
				Android.Util.Log.Error("AndroidRuntime", "FATAL EXCEPTION: main " + e.GetType().FullName + ": " + e.Message);
				try { AndroidEnvironment.Raise(e); } catch (Exception) { }
				lock (Errors) Errors.Add(e.ToString());
				Message("crash: " + e.GetType().Name + ": " + e.Message.Split('\n')[0]);
			}
		}
		internal static void Message(string m) { lock (Messages) Messages.Add(m); }
		internal static void Toast(string t) { lock (Toasts) Toasts.Add((t, DateTime.Now)); }

		static void Layout()
		{
			var a = Top;
			if (a == null || a.State != Activity.Life.Resumed) return;
			for (int pass = 0; pass < 10; pass++)
			{
				bool changed = a.Decor.LayOut();
				foreach (var d in a.Dialogs.ToArray()) changed |= d.Decor.LayOut();
				if (!changed) break;
			}
		}

		// Activity manager.
		internal static void StartActivity(Context from, Intent intent, int requestCode) => Post(() => Launch(from as Activity, intent, requestCode));

		static void Launch(Activity caller, Intent intent, int req)
		{
			var t = intent.Component;
			if (t == null) { Implicit(caller, intent, req); return; }
			if (!typeof(Activity).IsAssignableFrom(t) || t.IsAbstract || (t.Assembly != typeof(Host).Assembly && t.GetCustomAttribute<ActivityAttribute>() == null))
				throw new InvalidOperationException("ActivityNotFoundException: Unable to find explicit activity class {" + t.FullName + "}; have you declared this activity in your AndroidManifest.xml?");
			Push((Activity)Activator.CreateInstance(t, true), intent, caller, req);
		}

		static void Push(Activity a, Intent intent, Activity caller, int req)
		{
			a.Intent = intent;
			if (req >= 0 && caller != null) { a.Caller = caller; a.RequestCode = req; }
			var prev = Top;
			prev?.DoPause();
			// The one below stops before the new one starts, so what it saves on stop (files) is complete
			// before the new one reads it; a NoHistory one is finished, with no result, once the new one is up.
			prev?.DoStop();
			Stack.Add(a);
			a.DoCreate(null);
			if (!a.Finishing) a.DoResume();
			if (prev != null)
				Post(() =>
				{
					if (prev == Top || !Stack.Contains(prev)) return;
					if (prev.Declared?.NoHistory != true || prev.Finishing) return;
					prev.SetResult(Result.Canceled);
					prev.Finish();
				});
		}

		internal static void Finished(Activity a)
		{
			int i = Stack.IndexOf(a);
			if (i < 0) return;
			a.DoPause();
			Stack.RemoveAt(i);
			if (a.Caller != null && a.Caller.State != Activity.Life.Destroyed) a.Caller.Pending.Add((a.RequestCode, a.ResultCode, a.ResultData));
			if (i == Stack.Count && Top != null) Top.DoResume();
			a.DoDestroy();
		}

		internal static void Recreate(Activity a)
		{
			int i = Stack.IndexOf(a);
			if (i < 0) return;
			bool resumed = a.State == Activity.Life.Resumed;
			var b = new Bundle();
			a.DoPause();
			a.DoSave(b);
			a.DoDestroy();
			var n = (Activity)Activator.CreateInstance(a.GetType(), true);
			n.Intent = a.Intent; n.Caller = a.Caller; n.RequestCode = a.RequestCode; n.Pending = a.Pending;
			foreach (var s in Stack.Where(s => s.Caller == a)) s.Caller = n;
			Stack[i] = n;
			n.DoCreate(b);
			if (resumed && !n.Finishing) n.DoResume();
		}

		internal static void Back()
		{
			var a = Top;
			if (a == null) return;
			if (a.TopDialog != null) { a.TopDialog.Cancel(); return; }
			var e = new Views.KeyEvent(Views.Keycode.Back);
			a.OnKeyDown(Views.Keycode.Back, e);
			if (e.Tracking) a.OnBackPressed();
		}

		// Intents no app activity handles: the package installer and the camera app.
		static void Implicit(Activity caller, Intent i, int req)
		{
			// The package installer only records a message with the file's size, and nothing is
			// installed, unlike on a device. FileInfo.Length throws if the file is missing.
			if (i.Action == Intent.ActionView && i.MimeType == "application/vnd.android.package-archive")
				Message("package installer: install " + i.Data?.Path + " (" + new FileInfo(i.Data.Path).Length + " bytes)");
			else if (i.Action == Android.Provider.MediaStore.ActionVideoCapture)
				Push(new CameraApp(), i, caller, req);
			else
				throw new InvalidOperationException("ActivityNotFoundException: No Activity found to handle " + i);
		}

		/// <summary>
		/// The camera app writes a placeholder file at the EXTRA_OUTPUT path and finishes at once
		/// with Ok, or with Canceled when no output Uri is given. A device's camera app records
		/// video and lets the user cancel.
		/// </summary>
		class CameraApp : Activity
		{
			public CameraApp() { Title = "Camera"; }
			protected override void OnCreate(Bundle savedInstanceState)
			{
				Intent.Extras.TryGetValue(Android.Provider.MediaStore.ExtraOutput, out var o);
				var uri = o as Android.Net.Uri;
				if (uri == null) { SetResult(Result.Canceled); Finish(); return; }
				WritePlaceholderVideo(uri.Path);
				SetResult(Result.Ok, new Intent { Data = uri });
				Finish();
			}
		}

		internal static void WritePlaceholderVideo(string path)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			// An MP4 file-type box and an empty media-data box: a recording with no frames.
			File.WriteAllBytes(path, new byte[] { 0, 0, 0, 24, (byte)'f', (byte)'t', (byte)'y', (byte)'p', (byte)'i', (byte)'s', (byte)'o', (byte)'m', 0, 0, 2, 0,
				(byte)'i', (byte)'s', (byte)'o', (byte)'m', (byte)'m', (byte)'p', (byte)'4', (byte)'1', 0, 0, 0, 8, (byte)'m', (byte)'d', (byte)'a', (byte)'t' });
		}

		// Services.
		internal static void StartService(Intent i)
		{
			var t = i.Component;
			if (t == null || !typeof(Service).IsAssignableFrom(t) || t.GetCustomAttribute<ServiceAttribute>() == null)
				throw new InvalidOperationException("Unable to start service " + i + ": not found");
			Service s;
			lock (Services)
				if (!Services.TryGetValue(t, out s)) Services[t] = s = (Service)Activator.CreateInstance(t, true);
			if (s.StartId == 0) s.OnCreate();
			s.OnStartCommand(i, 0, ++s.StartId);
		}

		internal static bool StopService(Type t, Service only)
		{
			bool running;
			lock (Services) running = t != null && Services.TryGetValue(t, out var s) && (only == null || s == only);
			if (running)
				Post(() =>
				{
					Service s;
					lock (Services) { if (!Services.TryGetValue(t, out s) || (only != null && s != only)) return; Services.Remove(t); }
					s.OnDestroy();
					Unregister(s);
				});
			return running;
		}

		// Broadcasts: an explicit receiver class, the launcher's shortcut actions, or registered receivers whose filter matches.
		internal static void Deliver(Intent i)
		{
			var t = i.Component;
			if (t != null)
			{
				if (typeof(BroadcastReceiver).IsAssignableFrom(t) && t.GetCustomAttribute<BroadcastReceiverAttribute>() != null)
					((BroadcastReceiver)Activator.CreateInstance(t, true)).OnReceive(App, i);
				return;
			}
			const string launcher = "com.android.launcher.action.";
			var name = i.GetStringExtra(Intent.ExtraShortcutName);
			// Shortcuts are kept only as names in a set and reported as messages, and no icon is
			// placed on a home screen. The duplicate extra defaults to true, so a repeated name is
			// reported again unless that extra is false.
			if (i.Action == launcher + "INSTALL_SHORTCUT")
			{
				if (shortcuts.Add(name) || i.GetBooleanExtra("duplicate", true)) Message("launcher: shortcut \"" + name + "\" added");
				return;
			}
			if (i.Action == launcher + "UNINSTALL_SHORTCUT")
			{
				if (shortcuts.Remove(name)) Message("launcher: shortcut \"" + name + "\" removed");
				return;
			}
			(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)[] rs;
			lock (Receivers) rs = Receivers.Where(r => r.Filter.Matches(i)).ToArray();
			foreach (var r in rs) Safe(() => r.Receiver.OnReceive(r.Context, i));
		}

		internal static void Unregister(Context c) { lock (Receivers) Receivers.RemoveAll(r => r.Context == c); }
	}
}
