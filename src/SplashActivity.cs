/*
 * Acts as the launcher screen: it reads the first MASConfig row, installs a home-screen shortcut
 * if config says none exists, points the shared web-service proxy at the configured server, then
 * compares the running assembly version with the server's latest version. A mismatch opens the
 * update screen, a match opens the login screen, and a failed check offers the settings screen or
 * closing. The config row is kept in a field because AddShortcut writes its values back when it
 * records the shortcut. DBShared.app and its rtcws proxy are set here for later screens.
 */
using System;
using System.Data;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using syritia.RTCPDAWS;
using syritia;

namespace syritia
{
	[Activity (Name="syritia.SplashActivity", Theme = "@style/Theme.Splash", MainLauncher = true, NoHistory = true)]			
	public class SplashActivity : Activity
	{
        DBShared DB = new DBShared();
        DataRow config;
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate(bundle);

            config = Config.GetConfig().Tables["MASConfig"].Rows[0];
            // The setting is stored as text, so only the exact string "True" counts; anything
            // else, including "true" or an empty value, runs the shortcut steps again.
            Config.ShortcutCreated = config["ShortcutCreated"].ToString() == "True";
            if (!Config.ShortcutCreated)
            {
                // Remove the shortcut first as it prevents the one to be added if it exists
                RemoveShortcut();
                AddShortcut();
            }
            
            // ** set the webservice global object
            DBShared.app = ((MyApplication)Application);

            // Creates the shared proxy that later screens reach through DBShared.app.rtcws.
            DBShared.app.rtcws = new Service1();
            DBShared.app.rtcws.Proxy = null;
            DBShared db = new DBShared();

            // Replaces the placeholder host rtcwebserver in the proxy's default URL with the
            // server read from config.
            DBShared.app.rtcws.Url = DBShared.app.rtcws.Url.Replace("rtcwebserver",Config.GetRTCWebServer());
            DBShared.app.rtcws.Timeout = db.DefaultWebServiceTimeOut;

            // ** check for application updates
            String updateStatus = CheckForUpdates();
            // Only the exact strings from CheckForUpdates are matched: "YES" and "NO" pick a
            // screen, and "ERROR" falls through to the dialog.
            if (updateStatus == "YES")
            {
                ActUpdateFound actUpdateFound = new ActUpdateFound();
                Intent updateFoundIntent = new Intent(this, actUpdateFound.Class);
                this.StartActivity(updateFoundIntent);
                Finish();
            }
            else if (updateStatus == "NO")
            {
                // ** start normal processing
                StartActivity(typeof(ActLogin));
            }
            else 
            {
                // Reached when the version lookup threw; Yes opens the settings screen and No
                // closes this activity.
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                alert.SetMessage(Resource.String.txtCheckVelriNiaSettings);
                alert.SetPositiveButton(Resource.String.txtYes, (e, h) =>
                {
                    // ** open settings
                    DiagAnswerYes(this, null);
                });
                alert.SetNegativeButton(Resource.String.txtNo, (e, h) =>
                {
                    // ** exit the app
                    DiagAnswerNo(this, null);
                });
                alert.Show();
            }
		}

        /// <summary>
        /// Broadcasts a launcher install request whose shortcut relaunches this activity with the
        /// MAIN action, then records ShortcutCreated. SaveConfig is passed the existing RTCServer,
        /// MASVideoWS, AutoCollapseSections and UseDeviceCameraApp values, so only the shortcut
        /// flag changes. Errors are swallowed; a failure before SaveConfig leaves the flag unsaved,
        /// so the next launch tries again.
        /// </summary>
        private void AddShortcut()
        {
            try
            {
                // ** trigger this method once and once only
                //    OTHERWISE THE ONE IS CREATED EACH TIME THE APP STARTS
                Intent shortcutIntent = new Intent(this, typeof(SplashActivity));
                shortcutIntent.SetAction(Intent.ActionMain);

                Intent.ShortcutIconResource iconResource = Intent.ShortcutIconResource.FromContext(this, Resource.Drawable.MAS3);
                Intent intent = new Intent();
                intent.PutExtra(Intent.ExtraShortcutIntent, shortcutIntent);
                intent.PutExtra(Intent.ExtraShortcutName, "Aftersales");
                intent.PutExtra(Intent.ExtraShortcutIconResource, iconResource);
                intent.PutExtra("duplicate", false);
                intent.SetAction("com.android.launcher.action.INSTALL_SHORTCUT");
                this.SendBroadcast(intent);

                Config.ShortcutCreated = true;
                Config.SaveConfig(config["RTCServer"].ToString(), config["MASVideoWS"].ToString(), config["AutoCollapseSections"].ToString(), config["UseDeviceCameraApp"].ToString(), "True");
            }
            catch { }
        }

        private void RemoveShortcut()
        {
            try
            {
                Intent shortcutIntent = new Intent(this, typeof(SplashActivity));
                shortcutIntent.SetAction(Intent.ActionMain);

                Intent intent = new Intent();
                intent.PutExtra(Intent.ExtraShortcutIntent, shortcutIntent);
                intent.PutExtra(Intent.ExtraShortcutName, "Aftersales");
                intent.SetAction("com.android.launcher.action.UNINSTALL_SHORTCUT");
                this.SendBroadcast(intent);
            }
            catch { }
        }

        string CheckForUpdates()
        {
            try
            {
                var version = System.Reflection.Assembly
                        .GetExecutingAssembly().GetName().Version;

                if (DB.GetLatestApplicationVersion() != version)
                    return "YES";
                else
                    return "NO";

            }
            catch
            {
                return "ERROR";
            }
        }

        void DiagAnswerYes (object sender, EventArgs e)
        {
            SettingsActivity actSettings = new SettingsActivity();
            Intent updateServerPage = new Intent(this,actSettings.Class);
            StartActivity(updateServerPage);
        }

        void DiagAnswerNo(object sender, EventArgs e)
        {
            Finish();
        }
    }
}
