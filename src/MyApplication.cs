/*
 * Keeps app-wide state: three DataSets reached through getter and setter pairs, and a shared web
 * service client. OnCreate logs unhandled exceptions from both the Android runtime and the managed
 * AppDomain. rtcws stays null until setRTCWS runs.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Util;
using System.Data;
using syritia.RTCPDAWS;

namespace syritia
{
	[Application]
	public class MyApplication : Application {
		/// <summary>
		/// Each setter stores the reference it is given, so every caller shares the same DataSet.
		/// </summary>
		private DataSet dsCache;
		private DataSet dsVideoQueue;
		private DataSet dsVideoProcessingQueue;
		public Service1 rtcws;

		public override void OnCreate ()
		{
			base.OnCreate ();
			AndroidEnvironment.UnhandledExceptionRaiser += (sender, args) => { 
				Log.Error (this.ApplicationInfo.PackageName, args.Exception.ToString()); };
			AppDomain.CurrentDomain.UnhandledException += (s, e) =>
			{
				Log.Error(this.ApplicationInfo.PackageName, e.ExceptionObject.ToString());
			};
			
		}
		/// <summary>
		/// The Android runtime uses this JNI constructor when it creates the application object.
		/// </summary>
		public MyApplication(IntPtr handle, JniHandleOwnership ownerShip) : base(handle, ownerShip) {
		}
		public DataSet getCache() {
			return dsCache;
		}

		public void setRTCWS() {
			rtcws = new Service1 ();
			DBShared db = new DBShared ();
			// Each "rtcwebserver" in the default URL becomes the configured server.
			rtcws.Url = rtcws.Url.Replace ("rtcwebserver", Config.GetRTCWebServer());
			rtcws.Timeout = db.DefaultWebServiceTimeOut;
		}
		public void setCache (DataSet cache) {
			dsCache = cache;
		}

		public DataSet getVideoQueue() {
			return dsVideoQueue;
		}
		public void setVideoQueue (DataSet queue) {
			dsVideoQueue = queue;
		}

		public DataSet getVideoProcessingQueue() {
			return dsVideoProcessingQueue;
		}
		public void setVideoProcessingQueue (DataSet queue) {
			dsVideoProcessingQueue = queue;
		}
	}
}
