// Stands in for the IIS web server: serves an asmx application folder over HttpListener through ASP.NET.
// Usage: mono WebHost.exe <port> <appDir> [virtualDir]; runs until stdin closes or it is killed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
	public class Host : MarshalByRefObject
	{
		public override object InitializeLifetimeService() { return null; }

		public object[] Process(string method, string page, string query, string[][] headers, byte[] body)
		{
			Worker w = new Worker(method, page, query, headers, body);
			HttpRuntime.ProcessRequest(w);
			w.Done.WaitOne();
			return new object[] { w.Status, w.Headers.ToArray(), w.Body.ToArray() };
		}
	}

	class Worker : SimpleWorkerRequest
	{
		string method; string[][] headers; byte[] body;
		public int Status = 200;
		public List<string[]> Headers = new List<string[]>();
		public MemoryStream Body = new MemoryStream();
		public ManualResetEvent Done = new ManualResetEvent(false);

		public Worker(string method, string page, string query, string[][] headers, byte[] body) : base(page, query, null)
		{
			this.method = method; this.headers = headers; this.body = body;
		}
		string Header(string name) { string[] h = headers.FirstOrDefault(x => string.Equals(x[0], name, StringComparison.OrdinalIgnoreCase)); return h == null ? null : h[1]; }
		public override string GetHttpVerbName() { return method; }
		public override string GetKnownRequestHeader(int index) { return Header(GetKnownRequestHeaderName(index)); }
		public override string GetUnknownRequestHeader(string name) { return Header(name); }
		public override string[][] GetUnknownRequestHeaders() { return headers.Where(h => GetKnownRequestHeaderIndex(h[0]) < 0).ToArray(); }
		public override byte[] GetPreloadedEntityBody() { return body; }
		public override int GetPreloadedEntityBodyLength() { return body.Length; }
		public override bool IsEntireEntityBodyIsPreloaded() { return true; }
		public override int ReadEntityBody(byte[] buffer, int size) { return 0; }
		/// <summary>
		/// The status description ASP.NET passes is dropped and only the code is kept, unlike IIS,
		/// which sends the description as the reason phrase.
		/// </summary>
		public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }
		public override void SendKnownResponseHeader(int index, string value) { Headers.Add(new[] { GetKnownResponseHeaderName(index), value }); }
		public override void SendUnknownResponseHeader(string name, string value) { Headers.Add(new[] { name, value }); }
		public override void SendResponseFromMemory(byte[] data, int length) { Body.Write(data, 0, length); }
		public override void SendResponseFromFile(string filename, long offset, long length)
		{
			using (FileStream f = File.OpenRead(filename)) { f.Seek(offset, SeekOrigin.Begin); byte[] b = new byte[length]; Body.Write(b, 0, f.Read(b, 0, b.Length)); }
		}
		/// <summary>
		/// Nothing is sent while the request runs: all output collects in Body and Serve writes it
		/// in one piece with a fixed Content-Length, unlike IIS, which can send flushed output
		/// before the handler finishes.
		/// </summary>
		public override void FlushResponse(bool finalFlush) { }
		public override void EndOfRequest() { Done.Set(); }
	}

	static class Program
	{
		static Host host;
		static string virtualDir;

		static int Main(string[] args)
		{
			if (args.Length < 2) { Console.Error.WriteLine("usage: WebHost.exe <port> <appDir> [virtualDir]"); return 2; }
			string appDir = Path.GetFullPath(args[1]).TrimEnd('/') + "/";
			virtualDir = args.Length > 2 ? "/" + args[2].Trim('/') : "/";
			string self = typeof(Program).Assembly.Location, copy = Path.Combine(appDir, "bin", "WebHost.exe");
			if (!File.Exists(copy) || !File.ReadAllBytes(copy).SequenceEqual(File.ReadAllBytes(self)))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(copy));
				string tmp = copy + "." + System.Diagnostics.Process.GetCurrentProcess().Id;
				File.Copy(self, tmp, true);
				if (File.Exists(copy)) File.Replace(tmp, copy, null); else File.Move(tmp, copy);
			}
			// No file watchers: Mono would unload the application when bin/ changes, and its domain unload can abort the process.
			Environment.SetEnvironmentVariable("MONO_MANAGED_WATCHER", "disabled");
			host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), virtualDir, appDir);
			HttpListener listener = new HttpListener();
			string prefix = "http://127.0.0.1:" + args[0] + "/";
			listener.Prefixes.Add(prefix);
			listener.Start();
			new Thread(() => { while (true) { HttpListenerContext c = listener.GetContext(); ThreadPool.QueueUserWorkItem(_ => Serve(c)); } }) { IsBackground = true }.Start();
			Console.WriteLine("WebHost ready " + prefix.TrimEnd('/') + virtualDir.TrimEnd('/') + "/ " + appDir);
			while (Console.In.Read() >= 0) { }
			Environment.Exit(0);
			return 0;
		}

		static void Serve(HttpListenerContext c)
		{
			try
			{
				HttpListenerRequest q = c.Request;
				string path = q.Url.AbsolutePath, root = virtualDir.TrimEnd('/') + "/";
				if (!(path + "/").StartsWith(root, StringComparison.OrdinalIgnoreCase)) { c.Response.StatusCode = 404; c.Response.Close(); return; }
				byte[] body;
				using (MemoryStream m = new MemoryStream()) { q.InputStream.CopyTo(m); body = m.ToArray(); }
				List<string[]> headers = q.Headers.AllKeys.Where(k => !k.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)).Select(k => new[] { k, q.Headers[k] }).ToList();
				headers.Add(new[] { "Content-Length", body.Length.ToString() });
				string page = path.Length > root.Length ? path.Substring(root.Length) : "";
				string query = q.Url.Query.TrimStart('?');
				object[] r = host.Process(q.HttpMethod, page, query, headers.ToArray(), body);
				HttpListenerResponse s = c.Response;
				s.StatusCode = (int)r[0];
				foreach (string[] h in (string[][])r[1])
				{
					if (h[0].Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) s.ContentType = h[1];
					else if (!h[0].Equals("Content-Length", StringComparison.OrdinalIgnoreCase) && !h[0].Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase)) s.AppendHeader(h[0], h[1]);
				}
				byte[] b = (byte[])r[2];
				s.ContentLength64 = b.Length;
				s.OutputStream.Write(b, 0, b.Length);
				s.Close();
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				try { c.Response.StatusCode = 500; c.Response.Close(); } catch { }
			}
		}
	}
}
