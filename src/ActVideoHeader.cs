/*
 * Header screen for a chosen video inspection: it fills four labels from the cached ISHeader row
 * and offers a button that records a single video. Capture runs through VideoActivity with request
 * code 0, and a Result.Ok answer has its returned intent started unchanged.
 */
using System;
using System.Data;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

namespace syritia
{
    [Activity(Name = "syritia.ActVideoHeader", Label = "My Activity", Icon = "@drawable/MAS3")]
    public class ActVideoHeader : Activity
    {
        private DBShared DB = new DBShared();

        private Button btnAddSingleVideo;
        private DataSet dsCache;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            this.SetContentView(Resource.Layout.actVideoHeader);

            // get cache
            dsCache = DB.GetCache();

            // Add header details
            FindViewById<TextView>(Resource.Id.textViewRegNo).Text = DB.Cache_TableField(dsCache, "ISHeader", "RegNo");
            FindViewById<TextView>(Resource.Id.textViewVehicle).Text = DB.Cache_TableField(dsCache, "ISHeader", "VehDesc");
            FindViewById<TextView>(Resource.Id.textViewCustomer).Text = DB.Cache_TableField(dsCache, "ISHeader", "CustName");
            // Cache_TableField returns text, so the booking number goes straight into its label
            // without conversion.
            FindViewById<TextView>(Resource.Id.textViewBooking).Text = DB.Cache_TableField(dsCache, "ISHeader", "Booking");

            // bind events and retain controls
            btnAddSingleVideo = FindViewById<Button>(Resource.Id.btnActInspectionHeaderAddSingleVideo);
            btnAddSingleVideo.Click += btnAddSingleVideo_Click;
        }

        private void btnAddSingleVideo_Click(object sender, System.EventArgs e)
        {
            // Start the capture activity
            var actVideoCapture = new Intent(this, typeof(VideoActivity));
            StartActivityForResult(actVideoCapture, 0);
        }

        // VideoActivity returns the intent of its preview, which queues the upload.
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Any other result, such as a cancelled capture, is ignored; the request code is not
            // compared because this screen starts only one activity for a result.
            if (resultCode == Result.Ok) StartActivity(data);
        }
    }
}
