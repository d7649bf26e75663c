// Stands in for Android's Java bindings (Java.Lang, Java.IO, Java.Net, Java.Util): a plain stand-in for the host.
using System.Collections.Generic;
using System.Linq;
using SysIO = System.IO;

namespace Java.Lang
{
	public partial class Object
	{
		internal object Value;
		public Object() { }
		public Class Class => new Class(GetType());
		public static implicit operator Object(string s) => s == null ? null : new Object { Value = s };
		public static implicit operator Object(int i) => new Object { Value = i };
		public override string ToString() => Value != null ? Value.ToString() : base.ToString();
		public override bool Equals(object o) => Value == null ? base.Equals(o) : o is Object j ? Equals(Value, j.Value) : Equals(Value, o);
		public override int GetHashCode() => Value == null ? base.GetHashCode() : Value.GetHashCode();
	}

	public sealed partial class Class : Object
	{
		internal readonly System.Type Type;
		internal Class(System.Type t) { Type = t; }
		public override string ToString() => "class " + Type.FullName;
	}

	public partial class UnsupportedOperationException : System.Exception
	{
		public UnsupportedOperationException() { }
	}
}

namespace Java.IO
{
	public partial class File : Java.Lang.Object
	{
		readonly string path;
		public File(string pathname) { path = pathname; }
		public File(File parent, string child) { path = child == "" ? parent.path : parent.path.TrimEnd('/') + "/" + child; }
		public static string Separator => "/";
		public string Path => path;
		public string AbsolutePath => SysIO.Path.IsPathRooted(path) ? path : SysIO.Path.Combine(SysIO.Directory.GetCurrentDirectory(), path);
		public File AbsoluteFile => new File(AbsolutePath);
		public string CanonicalPath => SysIO.Path.GetFullPath(AbsolutePath);
		public bool Exists() => SysIO.File.Exists(path) || SysIO.Directory.Exists(path);
		public bool Mkdirs()
		{
			if (Exists()) return false;
			try { SysIO.Directory.CreateDirectory(path); return true; } catch (SysIO.IOException) { return false; }
		}
		public bool Delete()
		{
			try
			{
				if (SysIO.File.Exists(path)) { SysIO.File.Delete(path); return true; }
				if (SysIO.Directory.Exists(path)) { SysIO.Directory.Delete(path); return true; }
			}
			catch (SysIO.IOException) { }
			return false;
		}
		public override string ToString() => path;
		public override bool Equals(object o) => o is File f && f.path == path;
		public override int GetHashCode() => path.GetHashCode();
	}
}

namespace Java.Util
{
	public partial interface IEnumeration
	{
		bool HasMoreElements { get; }
		Java.Lang.Object NextElement();
	}

	class Enumeration : Java.Lang.Object, IEnumeration
	{
		readonly Queue<Java.Lang.Object> items;
		internal Enumeration(IEnumerable<Java.Lang.Object> e) { items = new Queue<Java.Lang.Object>(e); }
		public bool HasMoreElements => items.Count > 0;
		/// <summary>
		/// An exhausted enumeration throws System.InvalidOperationException here, with the Java
		/// exception name only as its message, whereas Java's Enumeration.nextElement throws
		/// java.util.NoSuchElementException.
		/// </summary>
		public Java.Lang.Object NextElement() => items.Count > 0 ? items.Dequeue() : throw new System.InvalidOperationException("NoSuchElementException");
	}
}

namespace Java.Net
{
	public sealed partial class NetworkInterface : Java.Lang.Object
	{
		readonly System.Net.NetworkInformation.NetworkInterface nic;
		NetworkInterface(System.Net.NetworkInformation.NetworkInterface n) { nic = n; }
		public static Java.Util.IEnumeration NetworkInterfaces =>
			new Java.Util.Enumeration(System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces().Select(n => (Java.Lang.Object)new NetworkInterface(n)));
		/// <summary>
		/// Only the interface name is shown here; Java's NetworkInterface.toString also appends the
		/// display name in parentheses when there is one.
		/// </summary>
		public override string ToString() => "name:" + nic.Name;
	}
}

// Namespaces the app imports without using any of their types.
namespace Java.Security.Spec { static class Imported { } }
namespace Java.Security.Cert { static class Imported { } }
namespace Javax.Net.Ssl { static class Imported { } }
