/*
 * Shows and edits the app's settings stored in the MASConfig table: an RTC web server address, a
 * MAS video web service value and two on/off options. OnCreate fills the controls from row 0 of
 * that table. OnStop writes every value back through Config.SaveConfig, so closing the screen,
 * including with the save button, is what stores the edits. A second button opens the diagnostics
 * screen.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Locations;
using Android.Database;
using Android.Database.Sqlite;

namespace syritia
{
    [Activity(Name = "syritia.SettingsActivity", Label = "Settings", Icon = "@drawable/MAS3")]
    public class SettingsActivity : Activity
    {
        private DBShared DB = new DBShared();
        private EditText editRTCWebServer;
        private EditText editMASVideoWS;
        private Button btnSave;
        private Button btnDiag;
        private ToggleButton toggleAutoCollapse;
        private ToggleButton toggleCamera;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.Settings);

            // initialise ui controls
            editRTCWebServer = FindViewById<EditText>(Resource.Id.editText1);
            editMASVideoWS = FindViewById<EditText>(Resource.Id.editTextMASVideoWS);
            toggleAutoCollapse = FindViewById<ToggleButton>(Resource.Id.toggleButton1);
            toggleCamera = FindViewById<ToggleButton>(Resource.Id.toggleButtonCamera);

            btnSave = FindViewById<Button>(Resource.Id.button1);
            // Finish only closes the screen; the values are written when the resulting OnStop
            // runs.
            btnSave.Click += delegate
            {
                Finish();
            };

            btnDiag = FindViewById<Button>(Resource.Id.ButtonDiag);
            btnDiag.Click += delegate
            {
                // The instance is created only to supply its Class for the Intent.
                DiagActivity diagActivity = new DiagActivity();
                Intent i = new Intent(this, diagActivity.Class);
                StartActivity(i);
            };

            // display settings
            editRTCWebServer.Text = syritia.Config.GetRTCWebServer();
            // Reading Rows[0] assumes the MASConfig table already holds at least one row.
            editMASVideoWS.Text = syritia.Config.GetConfig().Tables["MASConfig"].Rows[0]["MASVideoWS"].ToString();
            // Convert.ToBoolean accepts "True" or "False" in any case and throws on other text.
            // When the value is false the toggle is left as the layout defines it.
            if (Convert.ToBoolean(syritia.Config.GetConfig().Tables["MASConfig"].Rows[0]["AutoCollapseSections"].ToString()) == true)
            {
                toggleAutoCollapse.Checked = true; 
            }
            if (Convert.ToBoolean(syritia.Config.GetConfig().Tables["MASConfig"].Rows[0]["UseDeviceCameraApp"].ToString()) == true)
            {
                toggleCamera.Checked = true; 
            }
        }

        protected override void OnStop()
        {
            base.OnStop();

            // Toggles are saved as the strings "True" or "False" so that OnCreate's
            // Convert.ToBoolean can read them back. This also runs whenever another screen, such
            // as diagnostics, covers this one.
            string autoCollapse = "False";
            if (toggleAutoCollapse.Checked == true)
            {
                autoCollapse = "True";
            }
            string deviceCamera = "False";
            if (toggleCamera.Checked == true)
            {
                deviceCamera = "True";
            }
            // The last argument is always passed as "False"; this screen has no control for it.
            Config.SaveConfig(editRTCWebServer.Text.Trim(), editMASVideoWS.Text.Trim(), autoCollapse, deviceCamera, "False");
        }
    }
}
