/*
 * Shows a diagnostics screen that counts queued and uploaded media, then checks connectivity step
 * by step and marks each check with a tick or a reject image. OnCreate binds the views and fills
 * the two media counts from the video processing queue. It then hands DetectNetwork to the thread
 * pool so the blocking service calls stay off the UI thread. DetectNetwork sends every view change
 * back through RunOnUiThread to UpdateUI or StopProgressBar.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Net;
using System;
using Android.Telephony;
using Java.Lang;
using Java.Util;
using Java.Net;
using Java.Security.Spec;
using Java.Security.Cert;
using Javax.Net.Ssl;

namespace syritia
{
	[Activity(Name = "syritia.DiagActivity", Label = "NetworkDetection", Icon = "@drawable/MAS3")]
	
	public class DiagActivity : Activity
	{
		/// <summary>
		/// One image per check; UpdateUI picks among them by a type key.
		/// </summary>
		ImageView _isConnectedImage, _internetImage, _wifiImage, _dealergroupImage, _rtcServerImage;
		ProgressBar progressBar;
		TextView textMediaCaptured , textMediaUploaded , textMTU ;
        DBShared DB = new DBShared();
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.diagnostic);

			progressBar = FindViewById<ProgressBar>(Resource.Id.diagProgressBar);

			// Stays visible until DetectNetwork ends, on either of its two exit paths.
			progressBar.Visibility = Android.Views.ViewStates.Visible;

			_wifiImage = FindViewById<ImageView>(Resource.Id.imageWifi);

			_internetImage = FindViewById<ImageView>(Resource.Id.imageInternet);

			_dealergroupImage = FindViewById<ImageView>(Resource.Id.imageDealerGroup);

			_isConnectedImage = FindViewById<ImageView>(Resource.Id.imageIsConnected);

			_rtcServerImage = FindViewById<ImageView>(Resource.Id.imageRTCServer);

			textMediaCaptured = FindViewById<TextView>(Resource.Id.textMediaCapturedPart);

			textMediaUploaded = FindViewById<TextView>(Resource.Id.textMediaUploadedPart);

			textMTU = FindViewById<TextView>(Resource.Id.textMTUPart);
			
       		
			// If reading the queue throws, the empty catch leaves both labels as the layout gave
			// them.
			try
			{    
				// Appends the total queue row count to the layout text, so a label reading
				// Captured with five queued rows becomes Captured = 5.
				textMediaCaptured.Text = textMediaCaptured.Text + " = " + DB.GetVideoProcessingQueue().Tables[0].Rows.Count.ToString();

				// Counts only queue rows whose LastChunk is -1, reading the queue a second time to
				// do so.
				textMediaUploaded.Text = textMediaUploaded.Text + " = " + DB.GetVideoProcessingQueue().Tables[0].Select("LastChunk = -1").Length.ToString();


                IEnumeration interfaces = NetworkInterface.NetworkInterfaces;

                while (interfaces.HasMoreElements)
                {
                    var networkInterface = (NetworkInterface)interfaces.NextElement();       
				}
			}
			catch
			{

			}


			// Runs the checks on a pool thread, because the web service calls inside can block for
			// up to their timeouts.
			System.Threading.ThreadPool.QueueUserWorkItem(o => DetectNetwork());
		}

		void StopProgressBar(){
			progressBar.Visibility = Android.Views.ViewStates.Gone;
		}
        
        /// <summary>
        /// Maps a check key to its image, and an unknown key changes nothing. Code off the UI
        /// thread reaches it only through RunOnUiThread.
        /// </summary>
        void UpdateUI(string Type,int resId)
		{
            switch (Type)
            {
                case "CONNECTED":
					_isConnectedImage.SetImageResource(resId);
                	break;
                case "WIFI":
					_wifiImage.SetImageResource(resId);
                    break;
                case "GROUP":
					_dealergroupImage.SetImageResource(resId);
                    break;
                case "RTCSERVER":
                    _rtcServerImage.SetImageResource(resId);
                    break;
                case "INTERNET":
                    _internetImage.SetImageResource(resId);
                    break;
                default:
                    break;
            }

   		}

		/// <summary>
		/// Runs the checks in order: active connection, then Wi-Fi with the RTC server, then the
		/// dealer group service, whose reply also stands for internet access.
		/// </summary>
		void DetectNetwork()
		{
			ConnectivityManager connectivityManager = (ConnectivityManager)GetSystemService("connectivity");
			NetworkInfo activeConnection = connectivityManager.ActiveNetworkInfo;

			try{
				// The tick is set only for a connected active network. A null or disconnected one
				// leaves the image unchanged, and reject is shown only if this check throws.
				if ((activeConnection != null) && activeConnection.IsConnected)
				{
					RunOnUiThread(()=> UpdateUI("CONNECTED",Resource.Drawable.green_tick));
				}
			}

			catch{
				RunOnUiThread(() => UpdateUI("CONNECTED",Resource.Drawable.reject));
			}

			try{
				// If GetNetworkInfo returns null here, the exception goes to the catch below,
				// which marks the RTC server as rejected and moves on to the next check.
				if(connectivityManager.GetNetworkInfo(ConnectivityType.Wifi).GetState() == NetworkInfo.State.Connected)
				{
					RunOnUiThread(() => UpdateUI("WIFI",Resource.Drawable.green_tick));

					syritia.RTCPDAWS.Service1 rtcService = new syritia.RTCPDAWS.Service1();

					// Every occurrence of rtcwebserver in the service URL is replaced by the
					// configured server before Hello is called.
					rtcService.Url = rtcService.Url.Replace("rtcwebserver", Config.GetRTCWebServer());

					rtcService.Timeout = 10000;
					rtcService.Hello();

					// Reached only when Hello returned without throwing.
					RunOnUiThread(() => UpdateUI("RTCSERVER", Resource.Drawable.green_tick));


				}else{
					RunOnUiThread(() => UpdateUI("WIFI",Resource.Drawable.reject));

					RunOnUiThread(()=> StopProgressBar());

					// Without Wi-Fi the dealer group check is skipped, so the progress bar is
					// stopped here before leaving.
					return;
				}
			}
			catch{
				RunOnUiThread(() => UpdateUI("RTCSERVER", Resource.Drawable.reject));
            }


			try
			{
				syritia.pelsafenVideoWS.Service1 ws = new syritia.pelsafenVideoWS.Service1();
				 
				ws.Url = "https://diagnostics.example/Service1.svc";
				
				ws.Timeout = 10000;


				Int32 TestConnection = 0;
				bool groupSpecified = true;

				ws.GetDealerGroup("Sample Dealer Group", "YOUR_SERVICE_KEY", out TestConnection, out groupSpecified);

                // Internet is marked good as soon as the call returns, whatever it reported.
                RunOnUiThread(() => UpdateUI("INTERNET",Resource.Drawable.green_tick));

				// A nonzero TestConnection from the call marks the group as found, and zero marks
				// it rejected.
				if (TestConnection!=0) {
					RunOnUiThread(() => UpdateUI("GROUP", Resource.Drawable.green_tick));
				}else{
					RunOnUiThread(() => UpdateUI("GROUP", Resource.Drawable.reject));
				}
			}
			catch (System.Exception)
			{
                // On failure the group image is left as it was.
                RunOnUiThread(() => UpdateUI("INTERNET",Resource.Drawable.reject));
			}

			// Reached after the dealer group check, whether it succeeded or not.
			RunOnUiThread(()=> StopProgressBar());

		}
	}
}
