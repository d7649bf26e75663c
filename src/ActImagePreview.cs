/*
 * Shows a photo file full screen and lets the user either discard it or queue it for upload.
 * OnCreate takes the item id and file path from the starting intent and decodes the whole file
 * into the image view. Back deletes the file. Upload hands the send to a thread-pool item, returns
 * Result.Ok and closes without waiting for it. The worker broadcasts an UPLOAD_IMAGE intent to
 * VideoService.UploadBroadcastReceiver carrying inspection, site and dealer values read from the
 * cache.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using System.Data;

using Android.Util;
using Java.IO;
using Android.Graphics;
using System.IO;

using Android.Graphics.Drawables;


namespace syritia
{
    [Activity(Label = "My Activity", Name = "syritia.ActImagePreview")]
    public class ActImagePreview : Activity
    {
        DBShared DB = new DBShared();
        private DataSet dsCache;
        private String DealerCode;
        private int EmpNo;
        private Button btnUpload;
        Int32 ItemId;
        String FileName;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.NoTitle);
            Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);

            SetContentView(Resource.Layout.ImagePreview);

            if (dsCache == null)
                dsCache = DB.GetCache();

            DealerCode = DB.Cache_TableField(dsCache, "Bookings", "DealerCode");
            EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));

            // A missing itemId extra becomes 0. FileName must name a readable file, because
            // ReadAllBytes below throws otherwise.
            ItemId = Intent.GetIntExtra("itemId", 0);
            FileName = Intent.GetStringExtra("FileName");

            ImageView imageView = FindViewById<ImageView>(Resource.Id.imageViewPreview);

            btnUpload = FindViewById<Button>(Resource.Id.buttonUpload);
            btnUpload.Click += new EventHandler(btnUpload_Click);

            Bitmap bm;
            BitmapFactory.Options options = new BitmapFactory.Options();
            options.InMutable = true;

            byte[] file = System.IO.File.ReadAllBytes(FileName);
            bm = BitmapFactory.DecodeByteArray(file, 0, file.Length, options);
            imageView.SetImageBitmap(bm);
        }

        public override void OnBackPressed()
        {
            // Dont save the image
            System.IO.File.Delete(FileName);
            base.OnBackPressed();
        }

        void btnUpload_Click(object sender, EventArgs e)
        {
            // The work item may still run after Finish returns; it uses the FileName and dsCache
            // already held by this activity.
            System.Threading.ThreadPool.QueueUserWorkItem(o => SendImageOnThread(FileName, 2));

            SetResult(Result.Ok);
            Finish();
        }

		private void SendImageOnThread(string FileName, int imageType)
		{
			Intent intent = new Intent(this, typeof(VideoService.UploadBroadcastReceiver));
			intent.SetAction(VideoService.UploadBroadcastReceiver.UPLOAD_IMAGE);
			intent.AddCategory("android.intent.category.DEFAULT");

			// Each extra is a string read from the cache for its table and field, with ItemID
			// converted from the int extra.
			intent.PutExtra("InspectionID", DB.Cache_TableField(dsCache, "ISHeader", "Id"));
			intent.PutExtra("ItemID", ItemId.ToString() );			
			intent.PutExtra("SiteName", DB.Cache_TableField(dsCache, "Site", "SiteName") );
			intent.PutExtra("DealerCode", DB.Cache_TableField(dsCache, "Users", "Dealer") );
			intent.PutExtra("DealerName", DB.Cache_TableField(dsCache, "Dealers", "Name") );
            intent.PutExtra("DealerUid", DB.Cache_TableField(dsCache, "Dealers", "Uid"));
            intent.PutExtra("DealerMarque", "");
			intent.PutExtra("SecurityKey", DB.Cache_TableField(dsCache, "Site", "MediaSecurityKey"));
			intent.PutExtra("FileName", FileName );

			SendBroadcast(intent);
		}
	
    }
}
