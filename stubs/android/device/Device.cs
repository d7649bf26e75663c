// Stands in for the Android device's screen, touch and keys (the host's console): a plain stand-in for the host.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;

namespace Android.Device
{
	public class Device
	{
		Device() { }

		public static Device Start(string syritiaDllPath)
		{
			Host.Start(syritiaDllPath);
			return new Device();
		}

		public static int Main(string[] args)
		{
			if (args.Length != 1) { Console.Error.WriteLine("usage: Device.exe path/to/syritia.dll"); return 2; }
			var d = Start(args[0]);
			var first = d.Run("");
			if (first.Length > 0) Console.WriteLine(first);
			string line;
			while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
			{
				var r = d.Run(line);
				if (r.Length > 0) Console.WriteLine(r);
			}
			d.Quit();
			Environment.Exit(0);
			return 0;
		}

		public void Quit() => Host.Stop();

		// Runs one command on the main thread, lets the work it queued finish, and returns what the console prints,
		// followed by any exception the app threw on the main thread since the last command.
		public string Run(string commandLine)
		{
			var line = (commandLine ?? "").Trim();
			int sp = line.IndexOf(' ');
			var cmd = sp < 0 ? line : line.Substring(0, sp);
			var rest = sp < 0 ? "" : line.Substring(sp + 1).Trim();
			string result = "";
			if (cmd == "wait") result = Wait(rest);
			else if (cmd == "quit") Quit();
			else if (cmd != "")
			{
				Host.Invoke(() => result = Exec(cmd, rest));
				Host.WaitIdle();
			}
			string[] errors;
			lock (Host.Errors) { errors = Host.Errors.ToArray(); Host.Errors.Clear(); }
			return string.Join("\n", new[] { result }.Concat(errors.Select(e => "exception: " + e)).Where(s => s.Length > 0));
		}

		string Wait(string arg)
		{
			if (arg == "" || (!arg.StartsWith("\"") && double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out var _)))
			{
				Thread.Sleep((int)(1000 * (arg == "" ? 1 : double.Parse(arg, CultureInfo.InvariantCulture))));
				Host.WaitIdle();
				return "";
			}
			var text = arg.Trim('"');
			var end = DateTime.Now.AddSeconds(30);
			string s = "";
			do
			{
				Host.Invoke(() => s = Screen());
				if (s.Contains(text)) return "";
				Thread.Sleep(250);
			} while (DateTime.Now < end);
			return "timeout: \"" + text + "\" not on screen\n" + s;
		}

		string Exec(string cmd, string rest)
		{
			var a = rest.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
			string arg0 = a.Length > 0 ? a[0] : "", arg1 = a.Length > 1 ? a[1] : "";
			View v;
			switch (cmd)
			{
				case "screen":
					return Screen();
				case "tap":
					if (rest == "") return "usage: tap <id|text>";
					if (!Usable(v = ById(rest) ?? ByText(rest), rest, out var err)) return err;
					Touch(v, v.Width / 2f, v.Height / 2f);
					return "";
				case "type":
					if (!Usable(v = ById(arg0), arg0, out err)) return err;
					if (!(v is EditText et)) return arg0 + " is not a text field";
					// A real keyboard sends text a key at a time through the input connection, and
					// a number field's key listener drops characters it does not accept; here the
					// field's whole text is replaced in one assignment, and a string with any
					// unaccepted character is refused outright.
					if ((et.InputType == "number" && !Regex.IsMatch(arg1, @"^[0-9]*$")) || (et.InputType == "numberDecimal" && !Regex.IsMatch(arg1, @"^[0-9]*\.?[0-9]*$")))
						return arg0 + " takes " + (et.InputType == "number" ? "digits only" : "digits and one decimal point") + ": \"" + arg1 + "\" refused";
					et.Text = arg1;
					return "";
				case "pick":
					if (!Usable(v = ById(arg0), arg0, out err)) return err;
					if (!(v is Spinner sp)) return arg0 + " is not a spinner";
					var items = Items(sp);
					int i = items.IndexOf(arg1);
					if (i < 0) i = items.FindIndex(x => string.Equals(x, arg1, StringComparison.OrdinalIgnoreCase));
					if (i < 0) return "no item \"" + arg1 + "\" in " + arg0 + ": " + string.Join(" | ", items);
					sp.SetSelection(i);
					return "";
				case "check":
					if (!Usable(v = ById(arg0), arg0, out err)) return err;
					if (!(v is CompoundButton)) return arg0 + " is not a check box, radio button or toggle";
					Touch(v, v.Width / 2f, v.Height / 2f);
					return "";
				case "date":
					var ds = a.Length > 1 ? arg1 : arg0;
					if (!DateTime.TryParseExact(ds, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)) return "usage: date <id> <yyyy-mm-dd>";
					if (Host.Top?.TopDialog is DatePickerDialog dpd)
					{
						dpd.Picker.DateTime = date;
						dpd.Press(dpd.Buttons.FindIndex(b => b.Which == -1));
						return "";
					}
					if (!Usable(v = ById(arg0), arg0, out err)) return err;
					if (!(v is DatePicker dp)) return arg0 + " is not a date picker";
					dp.DateTime = date;
					return "";
				case "press":
					if (!(Host.Top?.TopDialog is AlertDialog d)) return "no dialog is open";
					int bi = d.Buttons.FindIndex(b => string.Equals(b.Text, rest, StringComparison.OrdinalIgnoreCase));
					if (bi < 0) return "no button \"" + rest + "\" in the dialog: " + string.Join(" ", d.Buttons.Select(b => "[" + b.Text + "]"));
					d.Press(bi);
					return "";
				case "touch":
					var t = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					if (t.Length != 3 || !float.TryParse(t[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var x) || !float.TryParse(t[2], NumberStyles.Float, CultureInfo.InvariantCulture, out var y))
						return "usage: touch <id> <x> <y>";
					if (!Usable(v = ById(t[0]), t[0], out err)) return err;
					Touch(v, x, y);
					return "";
				case "back":
					Host.Back();
					return "";
				case "rotate":
					// A configuration change: the current activity saves its state and is created again.
					if (Host.Top == null) return "no activity is on screen";
					Host.Recreate(Host.Top);
					return "";
				case "start":
					var type = Host.AppAssembly.GetTypes().FirstOrDefault(c => (c.Name == rest || c.FullName == rest) && typeof(Activity).IsAssignableFrom(c));
					if (type == null) return "no activity class " + rest;
					Host.StartActivity(Host.App, new Intent(Host.App, type).SetFlags(ActivityFlags.NewTask), -1);
					return "";
				default:
					return "unknown command: " + cmd + " (screen, tap, type, pick, check, date, press, touch, back, rotate, start, wait, quit)";
			}
		}

		static void Touch(View v, float x, float y)
		{
			// On a real device a touch reaches a view through dispatchTouchEvent from the window
			// root, where a parent can intercept it and an OnTouchListener can consume it first;
			// here the target's OnTouchEvent is called directly with a Down and then an Up at the
			// same point and no time between them, so a long press or a drag never happens.
			v.OnTouchEvent(new MotionEvent(MotionEventActions.Down, x, y));
			v.OnTouchEvent(new MotionEvent(MotionEventActions.Up, x, y));
		}

		// What the user can reach: the open dialog, else the current activity's window.
		static View Root => Host.Top?.TopDialog?.Decor ?? (View)Host.Top?.Decor;

		// "id", or "id#n" for the n-th shown view with an id that repeats (as the screen lists them).
		static View ById(string name)
		{
			int hash = name.LastIndexOf('#'), n = 0;
			if (hash > 0 && int.TryParse(name.Substring(hash + 1), out n)) name = name.Substring(0, hash);
			int id = Host.Id("Id", name);
			if (id == 0 || Root == null) return null;
			return n > 0 ? Shown(Root).Where(v => v.Id == id).ElementAtOrDefault(n - 1) : Root.FindViewById(id);
		}

		// Buttons before other views; exact text first, then any case, then the start of the text.
		static View ByText(string text) =>
			(from clickable in new[] { true, false }
			 from m in new Func<string, bool>[] { t => t == text, t => string.Equals(t, text, StringComparison.OrdinalIgnoreCase), t => t.StartsWith(text, StringComparison.OrdinalIgnoreCase) }
			 select Shown(Root).FirstOrDefault(v => v is TextView t && v.Clickable == clickable && m(t.Text))).FirstOrDefault(v => v != null);

		static bool Usable(View v, string name, out string error)
		{
			error = v == null ? (Root == null ? "no activity is on screen" : "no view \"" + name + "\" on screen" + (Host.Top.TopDialog != null ? " (a dialog is open)" : ""))
				: !v.IsShown ? name + " is not visible" : !v.Enabled ? name + " is disabled" : null;
			return error == null;
		}

		static IEnumerable<View> Shown(View v)
		{
			if (v == null || v.Visibility != ViewStates.Visible) yield break;
			yield return v;
			foreach (var c in v.Children) foreach (var d in Shown(c)) yield return d;
		}

		static List<string> Items(AdapterView s)
		{
			var a = s.Items;
			return a == null ? new List<string>() : Enumerable.Range(0, a.Count).Select(i => a.GetItem(i)?.ToString() ?? "").ToList();
		}

		static string Q(string s) => "\"" + (s ?? "").Replace("\r", "").Replace("\n", "\\n") + "\"";

		// The current screen as text: activity, its visible views, open dialogs, keyboard, recent toasts and device messages.
		static string Screen()
		{
			var sb = new StringBuilder();
			var a = Host.Top;
			if (a == null) sb.AppendLine("home screen (no activity)");
			else
			{
				sb.AppendLine(a.GetType().Name + (a.Title != null ? " " + Q(a.Title) : ""));
				Views(a.Decor, sb);
				foreach (var d in a.Dialogs.OfType<AlertDialog>())
				{
					sb.AppendLine("dialog" + (d.TitleText != null ? " title=" + Q(d.TitleText) : "") + (d.Message != null ? " " + Q(d.Message) : "")
						+ string.Concat(d.Buttons.Select(b => " [" + b.Text + "]")));
					Views(d.Decor, sb);
				}
				var k = InputMethodManager.Instance.Target;
				if (k != null && k.IsShown) sb.AppendLine("keyboard " + (Host.Name("Id", k.Id) ?? k.GetType().Name));
			}
			lock (Host.Toasts)
				foreach (var t in Host.Toasts.Where(t => t.At > DateTime.Now.AddSeconds(-30)).Reverse().Take(3).Reverse())
					sb.AppendLine("toast " + Q(t.Text));
			lock (Host.Messages)
				foreach (var m in Host.Messages.Skip(Math.Max(0, Host.Messages.Count - 5)))
					sb.AppendLine("message " + m);
			return sb.ToString().TrimEnd();
		}

		static void Views(View root, StringBuilder sb)
		{
			var shown = Shown(root).ToList();
			var repeated = shown.GroupBy(v => v.Id).Where(g => g.Key != -1 && g.Count() > 1).ToDictionary(g => g.Key, g => g.ToList());
			// A table row of plain text cells (a grid) is one line: its cells joined by " | ".
			var cells = new HashSet<View>(shown.OfType<TableRow>().Where(r => r.ChildCount > 0 && r.Children.All(c => c is TextView && !c.Clickable)).SelectMany(r => r.Children));
			foreach (var v in shown)
			{
				if (cells.Contains(v)) continue;
				if (v is TableRow row && cells.Contains(row.GetChildAt(0)))
				{
					sb.AppendLine("  - TableRow " + Q(string.Join(" | ", shown.Where(c => c.Parent == row).Select(c => ((TextView)c).Text))));
					continue;
				}
				if (v is ViewGroup && !(v is AdapterView) && !(v is DatePicker)) continue;
				var name = (Host.Name("Id", v.Id) ?? "-") + (repeated.TryGetValue(v.Id, out var same) ? "#" + (same.IndexOf(v) + 1) : "");
				var s = new StringBuilder("  " + name + " " + v.GetType().Name);
				if (v is TextView tv) s.Append(" " + Q(tv.Text));
				if (v is CompoundButton cb) s.Append(cb.Checked ? " checked" : " unchecked");
				if (v is AdapterView av)
				{
					var items = Items(av);
					s.Append(" " + Q(av.SelectedItem?.ToString()) + " [" + string.Join(" | ", items.Take(20)) + (items.Count > 20 ? " | +" + (items.Count - 20) : "") + "]");
				}
				if (v is DatePicker dp) s.Append(" " + dp.DateTime.ToString("yyyy-MM-dd"));
				if (v is ImageView iv && iv.Image != null) s.Append(" image=" + iv.Image);
				if (v is VideoView vv) s.Append(" video=" + vv.Path + (vv.IsPlaying ? " playing" : " stopped"));
				if (v is WebView wv) s.Append(" url=" + wv.Url);
				if (v.Background != null) s.Append(" bg=" + v.Background);
				if (!v.Enabled) s.Append(" disabled");
				sb.AppendLine(s.ToString());
			}
		}
	}
}
