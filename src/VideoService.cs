/*
 * Runs as a started service that queues upload requests and pushes queued videos to the server in
 * the background. Two receivers, registered on the first start, turn UPLOAD_VIDEO and UPLOAD_IMAGE
 * broadcasts into rows of the video queue. A worker thread wakes every minute and calls DoWork,
 * which passes each unfinished row's LastChunk to UploadVideo and saves the value it returns.
 * stopFlag, set in OnDestroy, ends the loop after its current sleep.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using Android.App;
using Android.Widget;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Net;

namespace syritia
{
    [Service]
    public class VideoService : Service
    {
        DBShared DB = new DBShared();
        /// <summary>
        /// Written by OnDestroy and read by the worker thread, which checks it around every sleep.
        /// </summary>
        bool stopFlag;
        #region Public Methods/Constants
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // Start ids count up from 1 for each start request, so only the first one registers
            // receivers and launches the worker; later ones return at once.
            if (startId > 1) return StartCommandResult.Sticky;   // already running: keep its queues and loop
            // Register the broadcast receiver to receive the upload events.
            RegisterBroadcastReceiver();
            // Start processing for the uploads.
            DBShared db = new DBShared();
            db.InitialiseProcessingQueue();   // trigger instantiation of the table structures
            db.InitialiseQueue();   // trigger instantiation of the table structures

            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                while (!stopFlag)
                {
                    // ** Sleep for 1 minute, so that we don't saturate the network
                    System.Threading.Thread.Sleep(60000);
                    // Checked again after the sleep so a service destroyed mid-sleep does no
                    // further upload.
                    if (!stopFlag) DoWork();
                }
            })).Start();

            return StartCommandResult.Sticky;
        }

        public override void OnDestroy()
        {
            stopFlag = true;
            UnRegisterBroadcastReceiver();
            base.OnDestroy();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// For each queued row whose LastChunk is not -1, passes the stored MediaID and LastChunk
        /// to UploadVideo and writes back the chunk value and media id it returns, so the next pass
        /// carries on from there. Both queues are saved once after the loop, including rows whose
        /// upload threw.
        /// </summary>
        public void DoWork()
        {
            try
            {
                DataSet dsQueue = DB.GetVideoProcessingQueue();
                foreach (DataRow row in dsQueue.Tables[0].Select("LastChunk <> -1")) // ** Do not process the video if all is complete
                {
                    int mediaId = 0;
                    try
                    {

                        // A missing or non-numeric MediaID leaves mediaId at 0.
                        int.TryParse(row["MediaID"].ToString(), out mediaId);
                        row["LastChunk"] = DB.UploadVideo(
                                                    ref mediaId,
                                                    row["FileName"].ToString(),
                                                    row["SiteName"].ToString(),
                                                    row["InspectionID"].ToString(),
                                                    row["ItemID"].ToString(),
                                                    row["DealerCode"].ToString(),
                                                    row["DealerUid"].ToString(),
                                                    row["DealerName"].ToString(),
                                                    row["DealerMarque"].ToString(),
                                                    row["SecurityKey"].ToString(),
                                                    Convert.ToInt32(row["LastChunk"])
                                                    );
                        row["MediaID"] = mediaId;
                    }
                    catch
                    {
                        // the row stays queued as it was, so the next pass tries it again
                    }
                }
                    

                // ** update the queue that holds the progress for each file
                DB.SaveVideoProcessingQueue(dsQueue);

                // ** update the queue that holds the file name as soon as each video is finished
                DB.SaveVideoQueueToFile(dsQueue);
            }
            catch (Exception ex)
            {
                // The format puts the message, a newline, then the stack trace; an exception with
                // an empty message is not logged.
                if (ex.Message != "")
                    Log.Error("VideoService.DoWork() exception", string.Format("ex.message: {1}{0}ex.StactTrace: {2}", System.Environment.NewLine, ex.Message, ex.StackTrace));
            }
            return;
        }

        /// <summary>
        /// Returning null means the service can only be started, not bound.
        /// </summary>
        public override Android.OS.IBinder OnBind(Android.Content.Intent intent)
        {
            return null;
        }
        #endregion

        #region BroadcastReceiver related code
        void RegisterBroadcastReceiver()
        {
            IntentFilter filter = new IntentFilter(UploadBroadcastReceiver.UPLOAD_VIDEO);
            filter.AddCategory(Intent.CategoryDefault);
            _receiver = new UploadBroadcastReceiver();
            // NotExported limits the receiver to broadcasts sent from within this app.
            RegisterReceiver(_receiver, filter, ReceiverFlags.NotExported);

            IntentFilter filterImage = new IntentFilter(UploadBroadcastReceiver.UPLOAD_IMAGE);
            filterImage.AddCategory(Intent.CategoryDefault);
            _receiverImage = new UploadBroadcastReceiver();
            // A second instance for images; both are kept in fields so OnDestroy can unregister
            // them.
            RegisterReceiver(_receiverImage, filterImage, ReceiverFlags.NotExported);
        }

        void UnRegisterBroadcastReceiver()
        {
            UnregisterReceiver(_receiver);
            UnregisterReceiver(_receiverImage);
        }

        private UploadBroadcastReceiver _receiver;
        private UploadBroadcastReceiver _receiverImage;

        [BroadcastReceiver]
        public class UploadBroadcastReceiver: BroadcastReceiver
        {
        DBShared DB = new DBShared();
            public static readonly string UPLOAD_VIDEO = "UPLOAD_VIDEO";
            public static readonly string UPLOAD_IMAGE = "UPLOAD_IMAGE";
            public override void OnReceive(Context context, Intent intent)
            {
                // Both actions take the same path; an image broadcast carries no FileName, so
                // FileName is null and the folder check is skipped.
                if (intent.Action == UPLOAD_VIDEO || intent.Action == UPLOAD_IMAGE)
                {
                    string FileName = intent.GetStringExtra("FileName");
                    // Missing ItemID and InspectionID default to "0" so the Convert.ToInt32 calls
                    // below get a number; non-numeric text would still throw there.
                    string ItemID = intent.GetStringExtra("ItemID") == null ? "0" : intent.GetStringExtra("ItemID");
                    string SiteName = intent.GetStringExtra("SiteName");
                    string InspectionID = intent.GetStringExtra("InspectionID") == null ? "0" : intent.GetStringExtra("InspectionID");
                    string DealerCode = intent.GetStringExtra("DealerCode");
                    string DealerName = intent.GetStringExtra("DealerName");
                    string DealerMarque = intent.GetStringExtra("DealerMarque");
                    string DealerUid = intent.GetStringExtra("DealerUid");
                    string SecurityKey = intent.GetStringExtra("SecurityKey");

                    // A file name that resolves outside Movies/SyriTia is ignored and never
                    // queued.
                    if (FileName != null && !IsInVideoFolder(FileName))
                        return;

                    DataSet dsQueue = DB.GetVideoQueue();
                    DB.Queue_AddVideo(ref dsQueue, FileName, Convert.ToInt32(ItemID), SiteName, Convert.ToInt32(InspectionID), DealerCode, DealerName, DealerMarque, DealerUid, SecurityKey);
                    new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                    {
                        return;
                    })).Start();
                }
            }

            /// <summary>
            /// Compares canonical paths, so .. segments and symbolic links are resolved before the
            /// prefix test, and the trailing separator stops a sibling such as SyriTiaOld from
            /// matching. Example: Movies/SyriTia/../x.mp4 resolves to Movies/x.mp4 and returns
            /// false. Any exception also returns false.
            /// </summary>
            private static bool IsInVideoFolder(string fileName)
            {
                try
                {
                    Java.IO.File directory = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryMovies), "SyriTia");
                    string basePath = directory.CanonicalPath + Java.IO.File.Separator;
                    return new Java.IO.File(fileName).CanonicalPath.StartsWith(basePath, StringComparison.Ordinal);
                }
                catch
                {
                    return false;
                }
            }
        }

        #endregion
    }
}
