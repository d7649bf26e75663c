// Stands in for Android.App (activities, application, services, dialogs): a plain stand-in for the host.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1 }
	public enum StartCommandResult { Sticky = 1 }
	[Flags] public enum StartCommandFlags { Redelivery = 1 }
	[Flags] public enum ActivityFlags { NewTask = 0x10000000 }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)] public sealed partial class ServiceAttribute : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public sealed partial class ApplicationAttribute : Attribute { }

	public partial class Application : ContextWrapper
	{
		protected internal Application(IntPtr javaReference, JniHandleOwnership transfer) { }
		public virtual void OnCreate() { }
	}

	public abstract partial class Service : ContextWrapper
	{
		internal int StartId;
		public virtual void OnCreate() { }
		public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
		public abstract IBinder OnBind(Intent intent);
		public virtual void OnDestroy() { }
		public void StopSelf() => Host.StopService(GetType(), this);
	}

	public partial class Activity : ContextWrapper
	{
		internal enum Life { New, Created, Started, Resumed, Paused, Stopped, Destroyed }
		internal Life State;
		internal bool Finishing;
		internal Activity Caller;
		internal int RequestCode = -1;
		internal Result ResultCode = Result.Canceled;
		internal Intent ResultData;
		internal List<(int Code, Result Result, Intent Data)> Pending = new List<(int, Result, Intent)>();
		internal readonly FrameLayout Decor;
		internal readonly List<Dialog> Dialogs = new List<Dialog>();
		readonly Dictionary<int, Dialog> managed = new Dictionary<int, Dialog>();
		string title;

		public Activity() { Decor = new FrameLayout(this) { Token = new WindowBinder() }; }

		public Intent Intent { get; set; }
		public Application Application => Host.App;
		public string Title { get => title ?? Declared?.Label; set => title = value; }
		public Window Window { get; } = new Window();
		public IWindowManager WindowManager => Display.Manager;
		public LayoutInflater LayoutInflater => new LayoutInflater(this);
		internal ActivityAttribute Declared => GetType().GetCustomAttribute<ActivityAttribute>();
		internal Dialog TopDialog => Dialogs.LastOrDefault();

		protected virtual void OnCreate(Bundle savedInstanceState) { }
		protected virtual void OnStart() { }
		protected virtual void OnRestart() { }
		protected virtual void OnResume() { }
		protected virtual void OnPause() { }
		protected virtual void OnStop() { }
		protected virtual void OnDestroy() { }
		protected virtual void OnSaveInstanceState(Bundle outState) { }
		protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }
		protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		protected virtual Dialog OnCreateDialog(int id) => null;
		public virtual void OnBackPressed() => Finish();
		public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
		{
			if (keyCode != Keycode.Back) return false;
			e.Tracking = true;
			return true;
		}

		public void SetContentView(int layoutResID)
		{
			Decor.RemoveAllViews();
			Decor.AddView(LayoutInflater.Inflate(layoutResID, null));
		}
		public View FindViewById(int id) => Decor.FindViewById(id);
		public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
		public void RunOnUiThread(Action action) { if (Host.OnUi) action(); else Host.Post(action); }
		public bool RequestWindowFeature(WindowFeatures featureId) => Window.Features.Add(featureId);

		public void StartActivityForResult(Intent intent, int requestCode) => Host.StartActivity(this, intent, requestCode);
		public void SetResult(Result resultCode) => SetResult(resultCode, null);
		public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }
		public void Finish() { if (Finishing) return; Finishing = true; Host.Post(() => Host.Finished(this)); }
		public void Recreate() => Host.Post(() => Host.Recreate(this));

		public void ShowDialog(int id)
		{
			if (!managed.TryGetValue(id, out var d))
				managed[id] = d = OnCreateDialog(id) ?? throw new ArgumentException("IllegalArgumentException: Activity#onCreateDialog did not create a dialog for id " + id);
			d.Show();
		}
		public void RemoveDialog(int id)
		{
			if (managed.TryGetValue(id, out var d)) { d.Dismiss(); managed.Remove(id); }
		}

		// Lifecycle steps the host drives, in Android's order.
		internal void DoCreate(Bundle state)
		{
			State = Life.Created;
			Host.Safe(() => OnCreate(state));
			if (Finishing) return;
			Host.Safe(OnStart);
			State = Life.Started;
			if (state != null) Host.Safe(() => OnRestoreInstanceState(state));
		}
		internal void DoResume()
		{
			if (State == Life.Stopped) { Host.Safe(OnRestart); Host.Safe(OnStart); }
			while (Pending.Count > 0)
			{
				var r = Pending[0];
				Pending.RemoveAt(0);
				Host.Safe(() => OnActivityResult(r.Code, r.Result, r.Data));
			}
			Host.Safe(OnResume);
			State = Life.Resumed;
		}
		internal void DoPause() { if (State == Life.Resumed) { Host.Safe(OnPause); State = Life.Paused; } }
		internal void DoStop()
		{
			DoPause();
			if (State != Life.Started && State != Life.Paused) return;
			Decor.Hide();
			Host.Safe(OnStop);
			State = Life.Stopped;
		}
		internal void DoDestroy()
		{
			DoStop();
			if (State == Life.Destroyed) return;
			State = Life.Destroyed;
			foreach (var d in Dialogs.ToArray()) d.Dismiss();
			Host.Safe(OnDestroy);
			Host.Unregister(this);
		}
		internal void DoSave(Bundle b) => Host.Safe(() => OnSaveInstanceState(b));
	}

	public partial class Dialog : Java.Lang.Object
	{
		internal readonly Context Owner;
		internal readonly FrameLayout Decor;
		public Dialog(Context context) { Owner = context; Decor = new FrameLayout(context) { Token = new WindowBinder() }; }
		public void Show()
		{
			// A dialog whose context is not an activity, or whose activity is destroyed, raises
			// InvalidOperationException here, where Android raises WindowManager.BadTokenException
			// with this message.
			var a = Owner as Activity ?? throw new InvalidOperationException("WindowManager$BadTokenException: Unable to add window -- token null is not for an application");
			if (a.State == Activity.Life.Destroyed) throw new InvalidOperationException("WindowManager$BadTokenException: Unable to add window -- is your activity running?");
			if (!a.Dialogs.Contains(this)) a.Dialogs.Add(this);
		}
		/// <summary>
		/// Cancelling only dismisses here, unlike Android, where cancel also notifies any cancel
		/// listener before it dismisses.
		/// </summary>
		public void Cancel() => Dismiss();
		internal void Dismiss() { (Owner as Activity)?.Dialogs.Remove(this); Decor.Hide(); }
	}

	public partial class AlertDialog : Dialog
	{
		internal string TitleText, Message;
		internal readonly List<(string Text, int Which, EventHandler<DialogClickEventArgs> Handler)> Buttons = new List<(string, int, EventHandler<DialogClickEventArgs>)>();
		internal AlertDialog(Context context) : base(context) { }
		internal void SetView(View v) { if (v != null) Decor.AddView(v); }
		internal void Press(int i)
		{
			Buttons[i].Handler?.Invoke(this, new DialogClickEventArgs(Buttons[i].Which));
			Dismiss();
		}

		public partial class Builder : Java.Lang.Object
		{
			readonly Context context;
			string title, message;
			View view;
			readonly List<(string, int, EventHandler<DialogClickEventArgs>)> buttons = new List<(string, int, EventHandler<DialogClickEventArgs>)>();
			public Builder(Context context) { this.context = context; }
			public Builder SetTitle(int titleId) { title = context.GetString(titleId); return this; }
			public Builder SetTitle(string title) { this.title = title; return this; }
			/// <summary>
			/// The icon id is ignored and no icon is stored, unlike Android, where the builder sets
			/// the dialog's title icon.
			/// </summary>
			public Builder SetIcon(int iconId) => this;
			public Builder SetMessage(int messageId) { message = context.GetString(messageId); return this; }
			public Builder SetMessage(string message) { this.message = message; return this; }
			public Builder SetView(View view) { this.view = view; return this; }
			public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(context.GetString(textId), -1, handler);
			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -1, handler);
			public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(context.GetString(textId), -2, handler);
			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -2, handler);
			Builder Button(string text, int which, EventHandler<DialogClickEventArgs> h)
			{
				buttons.RemoveAll(b => b.Item2 == which);
				buttons.Add((text, which, h));
				return this;
			}
			public AlertDialog Create()
			{
				var d = new AlertDialog(context) { TitleText = title, Message = message };
				d.Buttons.AddRange(buttons.OrderBy(b => b.Item2 == -2 ? 0 : 1));
				// A view that already has a parent is silently left out of the dialog here,
				// whereas Android throws IllegalStateException when it adds a child that already
				// has a parent.
				if (view != null && view.Parent == null) d.SetView(view);
				return d;
			}
			public AlertDialog Show() { var d = Create(); d.Show(); return d; }
		}
	}

	public partial class DatePickerDialog : AlertDialog
	{
		internal readonly DatePicker Picker;
		public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
		{
			Picker = new DatePicker(context) { DateTime = new DateTime(year, monthOfYear + 1, dayOfMonth) };
			SetView(Picker);
			Buttons.Add(("Cancel", -2, null));
			Buttons.Add(("OK", -1, (s, e) => callBack?.Invoke(this, new DateSetEventArgs(Picker.DateTime))));
		}

		public partial class DateSetEventArgs : EventArgs
		{
			internal DateSetEventArgs(DateTime date) { Date = date; }
			public DateTime Date { get; }
		}
	}
}
