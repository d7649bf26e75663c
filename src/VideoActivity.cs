/*
 * Records a video from the device camera for one inspection item and returns its path to the
 * caller. The camera is opened in OnCreate and shown through VideoPreview; the capture button
 * toggles between building and starting a MediaRecorder and stopping it, after which the file path
 * and item id go back as the activity result. A recording stops early at the five-minute limit or
 * when the activity pauses, and back is ignored while recording. Upload broadcasts built from the
 * cached inspection, site and dealer tables go to VideoService's receiver for a video file or a
 * still image's bytes.
 */
using System;
using System.Data;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Hardware;
using Android.Media;
using Android;
using Java.IO;
using Android.Widget;
using Android.Util;
using Android.Net;

namespace syritia
{
    [Activity(Name = "syritia.VideoActivity",
                    Label="VideoActivity",
                    Icon = "@drawable/MAS3")]

    public class VideoActivity : Activity, Camera.IPictureCallback
    {
        DBShared DB = new DBShared();
        /// <summary>
        /// Cached data set loaded in OnCreate; the upload methods read inspection, site and dealer
        /// fields from it.
        /// </summary>
        DataSet dsCache;
        string DealerCode;
        int EmpNo;
        /// <summary>
        /// Inspection item id taken from the launching intent's itemId extra, 0 when absent.
        /// </summary>
        int ItemId;

        private Camera mCamera;
        private MediaRecorder mRecorder;
        private VideoPreview mPreview;

        public File _file;
        /// <summary>
        /// True between a successful MediaRecorder.Start and the matching stop; it guards back
        /// navigation, pause handling and the capture toggle.
        /// </summary>
        private bool IsRecording;

        private Button captureButton;

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        public override void OnBackPressed()
        {
            // Back is swallowed while recording, so the recorder stops only through the button,
            // the time limit or a pause.
            if (!IsRecording)
                base.OnBackPressed();
        }

        protected override void OnPause()
        {
            base.OnPause();
            // A pause mid-recording stops and frees the recorder; the finally resets the flag and
            // button text even if Stop throws.
            if (IsRecording)
            {

                try 
                { 
                    if (mRecorder != null)
                    {
                        mRecorder.Stop();
                        mRecorder.Reset();
                        mRecorder.Release();
                    } 
                }
                catch { }
                finally
                {
                    IsRecording = false;
                    captureButton.SetText(Resource.String.txtRecord);
                }

            }
            
            if (mCamera != null)
            {
                mCamera.Release();				// release the camera for other applications
                mCamera = null;
            }

        }

        private void DiagAnswerYes()
        {
            // The upload broadcast runs on a pool thread while the activity sets its result and
            // closes.
            System.Threading.ThreadPool.QueueUserWorkItem(o => SendVideoOnThread(_file, 1, ItemId));
            SetResult(Result.Ok);
            Finish();
        }

        private void DiagAnswerNo()
        {
        }

        private void mRecorder_Info(object sender, MediaRecorder.InfoEventArgs e)
        {
            // Fires when the 300000 ms cap set in captureButton_Click is reached; the same stop
            // steps as the button run, but the activity stays open and returns no result.
            if (e.What == MediaRecorderInfo.MaxDurationReached && IsRecording)
            {
                Toast.MakeText(this, Resource.String.txtMaxRecordingLimitReached, ToastLength.Long).Show();
                mRecorder.Stop();
                mRecorder.Reset();
                mRecorder.Release();
                mCamera.Lock();
                mCamera.StopPreview();
                IsRecording = false;
                captureButton.SetText(Resource.String.txtRecord);
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.Video);

            dsCache = DB.GetCache();
            ItemId = Intent.GetIntExtra("itemId", 0);
            // May be null if the camera could not be opened.
            mCamera = GetCameraInstance();
            // mRecorder is still null here, as the recorder is built only when recording starts.
            mPreview = new VideoPreview(this, mCamera, mRecorder);
            FindViewById<FrameLayout>(Resource.Id.video_preview).AddView(mPreview);
            captureButton = FindViewById<Button>(Resource.Id.button_capture);
            captureButton.Click += captureButton_Click;
        }

        /// <summary>
        /// ItemID is turned into text because the receiver reads each extra with GetStringExtra;
        /// DealerMarque is sent empty.
        /// </summary>
        private void SendVideoOnThread(File _file, int fileType, int itemID)
        {
            Intent intent = new Intent(this, typeof(VideoService.UploadBroadcastReceiver));
            intent.SetAction(VideoService.UploadBroadcastReceiver.UPLOAD_VIDEO);
            intent.AddCategory(Intent.CategoryDefault);
            intent.PutExtra("InspectionID", DB.Cache_TableField(dsCache, "ISHeader", "Id"));
            intent.PutExtra("ItemID", itemID.ToString());
            intent.PutExtra("SiteName", DB.Cache_TableField(dsCache, "Site", "SiteName"));
            intent.PutExtra("FileName", _file.AbsolutePath);
            intent.PutExtra("DealerCode", DB.Cache_TableField(dsCache, "Users", "Dealer"));
            intent.PutExtra("DealerName", DB.Cache_TableField(dsCache, "Dealers", "Name"));
            intent.PutExtra("DealerUid", DB.Cache_TableField(dsCache, "Dealers", "Uid"));
            intent.PutExtra("DealerMarque", "");
            intent.PutExtra("SecurityKey", DB.Cache_TableField(dsCache, "Site", "MediaSecurityKey"));
            this.SendBroadcast(intent);
        }

        /// <summary>
        /// Carries the image bytes in the Data extra and sets no FileName extra.
        /// </summary>
        private void SendImageOnThread(byte[] data, int imageType)
        {
            Intent intent = new Intent(this, typeof(VideoService.UploadBroadcastReceiver));
            intent.SetAction(VideoService.UploadBroadcastReceiver.UPLOAD_IMAGE);
            intent.AddCategory(Intent.CategoryDefault);
            intent.PutExtra("InspectionID", DB.Cache_TableField(dsCache, "ISHeader", "Id"));
            intent.PutExtra("ItemID", ItemId.ToString());
            intent.PutExtra("SiteName", DB.Cache_TableField(dsCache, "Site", "SiteName"));
            intent.PutExtra("DealerCode", DB.Cache_TableField(dsCache, "Users", "Dealer"));
            intent.PutExtra("DealerName", DB.Cache_TableField(dsCache, "Dealers", "Name"));
            intent.PutExtra("DealerUid", DB.Cache_TableField(dsCache, "Dealers", "Uid"));
            intent.PutExtra("DealerMarque", "");
            intent.PutExtra("SecurityKey", DB.Cache_TableField(dsCache, "Site", "MediaSecurityKey"));
            intent.PutExtra("Data", data);
            this.SendBroadcast(intent);
        }

        public void OnPictureTaken(byte[] data, Camera camera)
        {
            if (data == null) return;   // ** bail it we have have no data to send

            try
            {
                // Queued on the thread pool so the camera callback returns without waiting for the
                // broadcast.
                System.Threading.ThreadPool.QueueUserWorkItem(o => SendImageOnThread(data, 2));
            }
            catch { }
        }

        public bool msgBox(String errMsg)
        {
            bool tst = false;
            AlertDialog.Builder alert = new AlertDialog.Builder(this);
            alert.SetTitle(Android.Resource.String.DialogAlertTitle);
            alert.SetIcon(Android.Resource.Drawable.IcDialogAlert);
            alert.SetMessage(errMsg);
            alert.SetPositiveButton("OK",
                                    (sender, e) =>
                                    {
                                        tst = true;
                                    });

            alert.SetNegativeButton("NO",
                                    (sender, e) =>
                                    {
                                        tst = false;
                                    });

            alert.Show();

            return tst;
        }

        /** A safe way to get an instance of the Camera object. */
        public static Camera GetCameraInstance()
        {
            Camera c = null;
            try
            {
                c = Camera.Open();	// attempt to get a Camera instance
            }
            catch { } //dont show this exception
            return c;	// returns null if camera is unavailable
        }

        /// <summary>
        /// First click builds a recorder with camcorder audio, camera video, the 480p profile and a
        /// five-minute cap, writing to a new GUID-named mp4 under Movies/SyriTia, then prepares,
        /// unlocks the camera and starts. Second click stops, resets and releases the recorder,
        /// relocks the camera, stops the preview and returns the file path and item id as the
        /// result.
        /// </summary>
        private void captureButton_Click(object sender, EventArgs e)
        {

            try
            {
                if (!IsRecording)
                {
                    mRecorder = new MediaRecorder();	// Works well
                    mRecorder.SetCamera(mCamera);
                    mRecorder.SetAudioSource(AudioSource.Camcorder);
                    mRecorder.SetVideoSource(VideoSource.Camera);
                    mRecorder.SetMaxDuration(300000);  // maximum 5 minute video
                    mRecorder.SetProfile(CamcorderProfile.Get(CamcorderQuality.Q480p));
                    mRecorder.Info += new EventHandler<MediaRecorder.InfoEventArgs>(mRecorder_Info);

                    //also need 
                    //<uses - permission android:name="android.permission.WRITE_EXTERNAL_STORAGE" />

                    File moviesDirectory = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryMovies);
                    // This is the folder VideoService's receiver checks; upload requests for files
                    // outside it are dropped.
                    var directory = new Java.IO.File(moviesDirectory, "SyriTia");
                    if (!directory.Exists())
                        directory.Mkdirs();

                    // A new GUID per recording keeps earlier files from being overwritten.
                    _file = new Java.IO.File(directory, String.Format("myPhoto{0}.mp4", Guid.NewGuid()));
                    mRecorder.SetOutputFile(_file.AbsolutePath);

                    // ** start recording
                    mRecorder.Prepare();
                    // The camera is unlocked after Prepare and before Start so the recorder can
                    // take it over.
                    mCamera.Unlock();
                    mRecorder.Start();

                    IsRecording = true;
                    captureButton.SetText(Resource.String.txtStop);
                }
                else
                {
                    mRecorder.Stop();
                    mRecorder.Reset();
                    mRecorder.Release();
                    // Takes the camera back for this activity once the recorder no longer holds
                    // it.
                    mCamera.Lock();
                    mCamera.StopPreview();
                    IsRecording = false;
                    captureButton.SetText(Resource.String.txtRecord);

                    // ** load the video preview panel now
                    ActVideoPreview actVideoPreview = new ActVideoPreview();
                    Intent intent = new Intent(this, actVideoPreview.Class);
                    intent.PutExtra("videoPath", _file.AbsoluteFile.ToString());
                    intent.PutExtra("itemId", ItemId);
                    // The caller receives videoPath and itemId through this result intent.
                    SetResult(Result.Ok, intent);
                    Finish();
                }
            }
            catch (Exception exc)
            {
                if (!IsRecording && mRecorder != null)
                {
                    mRecorder.Release();   // ** a recording that failed to start frees its recorder and takes the camera back
                    if (mCamera != null) mCamera.Lock();
                }
                // Shows the exception text in a dialog; the activity stays open.
                msgBox(exc.Message);
            }

        }

    }
}
