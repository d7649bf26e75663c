/*
 * Downloads the latest application APK and hands it to the system installer. OnCreate shows the
 * progress bar, hides the settings button and queues ApplyUpdates on a thread-pool thread.
 * ApplyUpdates fetches the package bytes, saves them to a file through DBShared and starts an
 * ACTION_VIEW intent with the Android package-archive MIME type. UpdateUI then runs on the UI
 * thread, hiding the progress bar and revealing the settings button only when an error message is
 * shown.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Runtime;
using Android.Graphics;
using Android.Views;
using Java.IO;
using System.Threading;
using Android.Net;

namespace syritia
{
    [Activity(Name = "syritia.ActUpdateFound", Label = "My Activity")]			
    public class ActUpdateFound : Activity 
    {
		private DBShared DB = new DBShared();
		
		private TextView textViewError;
		private ProgressBar progressBar;
		private ImageButton buttonSettings;
		
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.SetContentView(Resource.Layout.actUpdateFound);
           
			// Find controls
			textViewError = FindViewById<TextView>(Resource.Id.textViewError);
			textViewError.SetTextColor(Android.Graphics.Color.Red);
			
            progressBar = FindViewById<ProgressBar>(Resource.Id.ProgressBarId);
			
			buttonSettings = FindViewById<ImageButton>(Resource.Id.buttonSettings);
			buttonSettings.Click += new EventHandler(buttonSettings_Click);
			buttonSettings.Visibility = ViewStates.Gone;
			
			// controls initial state
			progressBar.Visibility = ViewStates.Visible;
			
            System.Threading.ThreadPool.QueueUserWorkItem(o => ApplyUpdates());
        }
    	private void buttonSettings_Click (object sender, EventArgs e)
		{
			//start settings screen
            var actSettings = new Intent(this, typeof (SettingsActivity));
			
            StartActivity(actSettings);
		}
		
		/// <summary>
		/// Exceptions from fetching, saving or launching the installer are caught and their full
		/// ToString text becomes the message; after a successful launch errorMessage stays empty,
		/// which clears the label and keeps the settings button hidden.
		/// </summary>
		private void ApplyUpdates()
		{
			string errorMessage = "";
			
			try
			{
				// Load update from web services
			    DBShared.ReturnDataBytes rtnData = DB.GetLatestApplicationAPK();
				
			    // if failed, update the error label
			    if(rtnData.Status == DBShared.StatusType.Failed)
				{
				   	this.RunOnUiThread(() => UpdateUI(rtnData.ErrorMessage));
				   	// Returning here skips the final UpdateUI, which would otherwise overwrite the
				   	// error with an empty message.
				   	return;
				}
				
				//save to the SD card
				Java.IO.File apkFile = DB.SaveApplicationUpdate(rtnData.ReturnValue);
						
				//run the update
		        Intent i = new Intent(Intent.ActionView);
				
		        // Uri.FromFile gives a file URI for the saved APK, and the MIME type makes the
		        // system offer the package installer for it.
		        i.SetDataAndType(Android.Net.Uri.FromFile(apkFile), "application/vnd.android.package-archive");
		        i.SetFlags(ActivityFlags.NewTask);
		        StartActivity(i);
			}
			catch(System.Exception e)
			{
				errorMessage = e.ToString();
			}
			
			this.RunOnUiThread(() => UpdateUI(errorMessage));
		}
		
		private void UpdateUI(string message)
		{
			// update the error message
			textViewError.Text = message;
			progressBar.Visibility = ViewStates.Gone;
			
			// An empty message means success; any other text shows the settings button so the user
			// can open SettingsActivity.
			if(message != "")
			{ //if error, show settings button
			  buttonSettings.Visibility = ViewStates.Visible;
			}
		}
	}
}
