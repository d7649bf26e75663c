/*
 * Preview screen for a recorded video whose path and item id arrive as intent extras. Play toggles
 * playback in the VideoView. Upload queues SendVideoOnThread, sets Result.Ok and finishes at once
 * without waiting. SendVideoOnThread builds an UPLOAD_VIDEO broadcast for UploadBroadcastReceiver
 * carrying the inspection, item, site and dealer details read from the cache, so the upload is
 * left to the receiver after this screen has closed.
 */
using System;
using System.Data;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.IO;
using Android.Provider;
using static syritia.VideoService;

namespace syritia
{
    [Activity(Name = "syritia.ActVideoPreview", Label = "My Activity")]
    public class ActVideoPreview : Activity
    {
        private DBShared DB = new DBShared();

        private DataSet dsCache;
        private string DealerCode, VideoPath = string.Empty;
        private int EmpNo, ItemId;

        private VideoView video;
        private Button btnPlay;
        private Button btnUpload;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.SetContentView(Resource.Layout.actVideoPreview);

            if (dsCache == null) { dsCache = DB.GetCache(); }

            DealerCode = DB.Cache_TableField(dsCache, "ISHeader", "DealerCode");
            EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));
            // ItemId is 0 when the caller passes no itemId extra.
            ItemId = Intent.GetIntExtra("itemId", 0);

            // get controls
            video = this.FindViewById<VideoView>(Resource.Id.videoViewActVideoPreview);
            // Use our VideoView to play the video we pre-recorded eariler.
            VideoPath = Intent.GetStringExtra("videoPath");
            
            video.SetVideoPath(VideoPath);

            btnPlay = FindViewById<Button>(Resource.Id.btnActVideoPreviewPlay);

            //Attach the event
            btnPlay.Click += btnPlay_Click;

            btnUpload = FindViewById<Button>(Resource.Id.btnActVideoPreviewUpload);

            btnUpload.Click += btnUpload_Click;
        }

        private void btnUpload_Click(object sender, System.EventArgs e)
        {
            // The broadcast is only queued here; the worker reads the dsCache loaded in OnCreate,
            // and Result.Ok tells the caller the preview was accepted.
            System.Threading.ThreadPool.QueueUserWorkItem(o => SendVideoOnThread(VideoPath, 1, ItemId));

            SetResult(Result.Ok);
            Finish();
        }

        private void btnPlay_Click(object sender, System.EventArgs e)
        {
            if (video.IsPlaying == true)
            {
                video.StopPlayback();
                video.SetVideoPath(VideoPath);   // stopping releases the player: the video is opened again for the next Play
                return;
            }

            video.Start();
        }

        private void SendVideoOnThread(string _file, int fileType, int itemID)
        {
            // The explicit intent names UploadBroadcastReceiver by class, and every value goes in
            // as a string, including the item id, so the receiver must read string extras.
            Intent intent = new Intent(this, typeof(UploadBroadcastReceiver));
            intent.SetAction(UploadBroadcastReceiver.UPLOAD_VIDEO);
            intent.AddCategory(Intent.CategoryDefault);
            intent.PutExtra("InspectionID", DB.Cache_TableField(dsCache, "ISHeader", "Id"));
            intent.PutExtra("ItemID", itemID.ToString());

            intent.PutExtra("SiteName", DB.Cache_TableField(dsCache, "Site", "SiteName"));
            intent.PutExtra("FileName", _file);
            intent.PutExtra("DealerCode", DB.Cache_TableField(dsCache, "Users", "Dealer"));
            intent.PutExtra("DealerName", DB.Cache_TableField(dsCache, "Dealers", "Name"));
            intent.PutExtra("DealerUid", DB.Cache_TableField(dsCache, "Dealers", "Uid"));
            intent.PutExtra("DealerMarque", "");
            intent.PutExtra("SecurityKey", DB.Cache_TableField(dsCache, "Site", "MediaSecurityKey"));
            SendBroadcast(intent);
        }
    }
}
