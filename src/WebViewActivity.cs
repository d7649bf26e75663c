/*
 * Shows a full-screen web page from a fixed address with JavaScript enabled; InAppWebViewClient
 * keeps every followed link inside this WebView.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Java.IO;

namespace syritia
{
	[Activity (Name="syritia.WebViewActivity",
				Label="My Activity")]			

    public class WebViewActivity : Activity
    {
        WebView web_view;
		protected override void OnCreate (Bundle bundle)
		{		
			base.OnCreate (bundle);
			SetContentView(Resource.Layout.ActivityLayout);	
			web_view = FindViewById<WebView> (Resource.Id.webView);
			web_view.SetWebViewClient (new InAppWebViewClient ());
			web_view.Settings.JavaScriptEnabled = true;
			web_view.LoadUrl ("http://inspectionserver.example/InspectionSystem");
		}
		
		class InAppWebViewClient : WebViewClient
		{
			/// <summary>
			/// Loading the link in the same view and returning true stops the system from handing
			/// it to another app.
			/// </summary>
			public override bool ShouldOverrideUrlLoading (WebView view, string url)
			{
				view.LoadUrl (url);
				return true;
			}
		}
    }
}
