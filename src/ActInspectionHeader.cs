/*
 * Shows one inspection header from a locally cached DataSet, lets the user edit its job type and
 * mileage, and opens the item, linked item, damage and work-found screens as well as photo and
 * video capture. OnCreate fills the views from the cache. If input is not yet completed, it queues
 * LoadDataOnThread under cacheLock, and that load ends in BindData, which enables the buttons. The
 * item, damage and close buttons first pass SaveInspectionHeader, which validates the input and,
 * on first use, fetches previous-item links, details and the server start time before saving the
 * header. A technician's close runs CheckMandatoryItems, AddOutcomeTracking,
 * AddDefaultPartsAndLabour, SetWorkIdentified and then SaveInspection. All methods read and write
 * the shared dsCache, and the DB calls receive it by ref.
 */
using System;
using System.Data;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.App;
using System.Threading;
using System.Collections.Generic;
using Android.Graphics;
using Android.Net;
using Android.Provider;
using Java.IO;

namespace syritia
{
    [Activity(Label = "My Activity", Name = "syritia.ActInspectionHeader")]
    public class ActInspectionHeader : Activity
    {

        /// <summary>
        /// Working copy of the whole cache. DB calls take it by ref, so any of them can swap in a
        /// new instance.
        /// </summary>
        private DataSet dsCache;
        private string DealerCode;
        private int EmpNo;
        private int TypeId;

        private TextView textViewError;

        /// <summary>
        /// The first ISHeader row, taken as the inspection being edited. SaveInspectionHeader reads
        /// it again after details are merged into the cache.
        /// </summary>
        private DataRow drInspectionHeader;

        /// <summary>
        /// Settings wrapper over ISSettings. LoadDataOnThread asks it whether subsections are
        /// checked automatically.
        /// </summary>
        private InspectionCache cache;

        private Spinner spinnerJobType;
        private EditText editMileage;
        private Button btnDamage;
        private Button btnSaveInspection;
        private Button btnInspectionItems;
        private Button btnWorkFound;
        private ProgressBar progressBar;

        private DBShared DB = new DBShared();
        /// <summary>
        /// Held by the background load and by OnPause, so the cache is never saved halfway through
        /// the load.
        /// </summary>
        private readonly object cacheLock = new object();

        /// <summary>
        /// Request codes: each PREVIEW code launches a capture screen, and OnActivityResult
        /// relaunches that screen's returned intent under an UPLOAD code.
        /// </summary>
        private const int RESULT_IMAGE_PREVIEW = 101;
        private const int RESULT_IMAGE_UPLOAD = 102;
        private const int RESULT_VIDEO_PREVIEW = 201;
        private const int RESULT_VIDEO_UPLOAD = 202;

        /// <summary>
        /// Used only for recordings made by the device's own camera app, which writes to _file.
        /// </summary>
        private const int RESULT_DEVICE_CAMERA_UPLOAD = 302;
        /// <summary>
        /// Target file of the device camera recording. OnActivityResult reads its path back for the
        /// upload broadcast.
        /// </summary>
        public Java.IO.File _file;

        /// <summary>
        /// The cache is persisted whenever the screen leaves the foreground, and reloaded in
        /// OnResume, because child screens edit the same stored cache. The save waits while
        /// background loading still works on the cache.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            lock (cacheLock) DB.SaveCache(dsCache);
        }

        protected override void OnResume()
        {
            base.OnResume();
            dsCache = DB.GetCache();
        }

        /// <summary>
        /// The file the device camera app records to is kept, so the result can still reach it
        /// when the screen is created again while that app is open.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            if (_file != null) outState.PutString("CameraFile", _file.AbsolutePath);
        }
        

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.ActInspectionHeader);

            // GetString with a null default returns null when the key is absent, so a fresh start
            // leaves _file null.
            if (bundle != null && bundle.GetString("CameraFile", null) != null) _file = new File(bundle.GetString("CameraFile", null));

            dsCache = DB.GetCache();

            cache = new InspectionCache(dsCache.Tables["ISSettings"]);

            DealerCode = DB.Cache_TableField(dsCache, "Bookings", "DealerCode");
            // Convert.ToInt32 throws here if OpNum is not numeric text.
            EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));

            // An empty ISHeader table throws here, because row 0 is required.
            drInspectionHeader = dsCache.Tables["ISHeader"].Rows[0];
            TypeId = Convert.ToInt32(drInspectionHeader["TypeId"]);

            textViewError = FindViewById<TextView>(Resource.Id.textViewError);
            textViewError.SetTextColor(Color.Red);

            FindViewById<TextView>(Resource.Id.textViewBooking).Text = DB.Cache_TableField(dsCache, "ISHeader", "Booking");
            FindViewById<TextView>(Resource.Id.textViewCustomerName).Text = DB.Cache_TableField(dsCache, "ISHeader", "CustName");
            FindViewById<TextView>(Resource.Id.textViewVehicleDescription).Text = DB.Cache_TableField(dsCache, "ISHeader", "VehDesc");
            FindViewById<TextView>(Resource.Id.textViewRegNo).Text = DB.Cache_TableField(dsCache, "ISHeader", "RegNo");

            btnWorkFound = FindViewById<Button>(Resource.Id.btnWorkFound);
            btnWorkFound.Click += new EventHandler(btnWorkFound_Click);
            // Starts disabled. Only BindData enables it, after the background load has succeeded.
            btnWorkFound.Enabled = false;

            FindViewById<ImageButton>(Resource.Id.imageButtonVideo).Click += new EventHandler(btnVideo_Click);
            FindViewById<ImageButton>(Resource.Id.imageButtonPhoto).Click += new EventHandler(btnPhoto_Click);

            string securityKey = DB.Cache_TableField(dsCache, "Site", "MediaSecurityKey");
            // Without a media security key both capture buttons are hidden. The same key is sent
            // with device camera uploads.
            if(securityKey == "")
            {
                FindViewById<ImageButton>(Resource.Id.imageButtonVideo).Visibility = ViewStates.Gone;
                FindViewById<ImageButton>(Resource.Id.imageButtonPhoto).Visibility = ViewStates.Gone;
            }
            

            btnDamage = FindViewById<Button>(Resource.Id.btnDamage);
            btnDamage.Click += new EventHandler(btnDamage_Click);
            btnDamage.Enabled = false;

            btnSaveInspection = FindViewById<Button>(Resource.Id.btnSaveInspection);
            btnSaveInspection.Click += new EventHandler(btnSaveInspection_Click);
            btnSaveInspection.Enabled = false;

            btnInspectionItems = FindViewById<Button>(Resource.Id.btnShowItems);
            btnInspectionItems.Click += new EventHandler(btnInspectionItems_Click);
            btnInspectionItems.Enabled = false;

            editMileage = FindViewById<EditText>(Resource.Id.editTxtMileage);
            editMileage.Text = DB.Cache_TableField(dsCache, "ISHeader", "Mileage");
            // A stored mileage of 0 is shown as empty. If it is left empty, TryParse in
            // SaveInspectionHeader yields 0, and the mileage check can reject it.
            if (editMileage.Text == "0")
            {
                editMileage.Text = "";
            }

            spinnerJobType = FindViewById<Spinner>(Resource.Id.spinnerJobType);
            progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);

            // InputCompleted still equal to this fixed date means the inspection is open for
            // input. Any other value gives a read-only view: the progress bar is hidden, mileage
            // and job type are disabled, and the buttons stay disabled because BindData never
            // runs.
            if (Convert.ToDateTime(drInspectionHeader["InputCompleted"]) == new DateTime(1900, 1, 01))
            {

                progressBar.Visibility = ViewStates.Visible;

                // The load runs on a pool thread, while the spinner is filled at once on the UI
                // thread from ISWorkType. The stored hcType picks the selected entry.
                ThreadPool.QueueUserWorkItem(o => { lock (cacheLock) LoadDataOnThread(); });
                FillSpinner(ref spinnerJobType, dsCache.Tables["ISWorkType"],
                            "Description", "Id", DB.Cache_TableField(dsCache, "ISHeader", "hcType"));
            }
            else
            {
                progressBar.Visibility = ViewStates.Gone;
                editMileage.Enabled = false;
                spinnerJobType.Enabled = false;
            }
        }

        /// <summary>
        /// Opens details with detailsType 1, while the items button uses 0. This button does not
        /// run SaveInspectionHeader first.
        /// </summary>
        private void btnWorkFound_Click(object sender, EventArgs e)
        {
            var activity = new Intent(this, typeof(ActInspectionDetails));
            activity.PutExtra("detailsType", 1);
            StartActivity(activity);
        }

        private void btnVideo_Click(object sender, EventArgs e)
        {

            // The config value is compared as the text "True", so only a true boolean or that
            // exact string chooses the device camera app.
            if (Config.GetConfig().Tables["MASConfig"].Rows[0]["UseDeviceCameraApp"].ToString() == "True")
            {

                Intent iVideo = new Intent(MediaStore.ActionVideoCapture);

                var folder = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryMovies);

                File mediaStorageDir = new File(folder, "SyriTia");

                if (!mediaStorageDir.Exists())
                {
                    mediaStorageDir.Mkdirs();
                }

                // A new GUID per recording keeps file names from colliding in the shared Movies
                // subfolder.
                _file = new File(mediaStorageDir, string.Format("myPhoto{0}.mp4", System.Guid.NewGuid()));

                iVideo.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(_file));
                // In the Android MediaStore extras, quality 1 asks for high quality and the
                // duration limit is in seconds, so recordings stop at five minutes.
                iVideo.PutExtra(MediaStore.ExtraVideoQuality, 1);
                iVideo.PutExtra(MediaStore.ExtraDurationLimit, 300);

                StartActivityForResult(iVideo, RESULT_DEVICE_CAMERA_UPLOAD);


            }
            else
            {

                var activity = new Intent(this, typeof(VideoActivity));

                // itemId 0 ties the media to the header rather than to an item, matching the
                // ItemID "0" sent with device camera uploads.
                activity.PutExtra("itemId", 0);

                StartActivityForResult(activity, RESULT_VIDEO_PREVIEW);
            }
        }

        private void btnPhoto_Click(object sender, EventArgs e)
        {

            var activity = new Intent(this, typeof(CameraActivity));

            activity.PutExtra("itemId", 0);

            StartActivityForResult(activity, RESULT_IMAGE_PREVIEW);
        }

        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            switch (requestCode)
            {
                case RESULT_IMAGE_PREVIEW:
                    if (resultCode == Result.Ok)
                    {
                        // The returned intent is relaunched as the upload step, and its result
                        // arrives as RESULT_VIDEO_UPLOAD.
                        StartActivityForResult(data, RESULT_VIDEO_UPLOAD);
                    }
                    break;
                // Each successful upload result sets ExtStatus to -1, accepts the change in the
                // table and saves the header to the server. A failed save only shows its message.
                case RESULT_IMAGE_UPLOAD:
                    if (resultCode == Result.Ok)
                    {
                        drInspectionHeader["ExtStatus"] = -1;
                        // AcceptChanges makes -1 the row's original value, so a later
                        // RejectChanges on this row cannot undo it.
                        drInspectionHeader.Table.AcceptChanges();

                        DBShared.ReturnDataString rtnUpdateHeader = DB.SaveInspectionHeader(DealerCode, ref dsCache);

                        if (rtnUpdateHeader.Status == DBShared.StatusType.Failed)
                        {
                            textViewError.Text = rtnUpdateHeader.ErrorMessage;
                        }
                    }

                    break;
                case RESULT_VIDEO_PREVIEW:
                    if (resultCode == Result.Ok)
                    {
                        StartActivityForResult(data, RESULT_VIDEO_UPLOAD);
                    }
                    break;
                case RESULT_VIDEO_UPLOAD:

                    if (resultCode == Result.Ok)
                    {
                        drInspectionHeader["ExtStatus"] = -1;
                        drInspectionHeader.Table.AcceptChanges();

                        DBShared.ReturnDataString rtnUpdateHeader = DB.SaveInspectionHeader(DealerCode, ref dsCache);

                        if (rtnUpdateHeader.Status == DBShared.StatusType.Failed)
                        {
                            textViewError.Text = rtnUpdateHeader.ErrorMessage;
                        }
                    }

                    break;

                case RESULT_DEVICE_CAMERA_UPLOAD:

                    // The recording is handed to UploadBroadcastReceiver as a broadcast carrying
                    // the inspection id, file path, site, dealer and security key. The header is
                    // then updated as in the other upload cases.
                    if (resultCode == Result.Ok)
                    {

                        var uploadIntent = new Intent(this, typeof(VideoService.UploadBroadcastReceiver));

                        uploadIntent.SetAction(VideoService.UploadBroadcastReceiver.UPLOAD_VIDEO);                        

                        uploadIntent.AddCategory(Intent.CategoryDefault);

                        uploadIntent.PutExtra("InspectionID", DB.Cache_TableField(dsCache, "ISHeader", "Id"));
                        uploadIntent.PutExtra("ItemID", "0");
                        uploadIntent.PutExtra("SiteName", DB.Cache_TableField(dsCache, "Site", "SiteName"));
                        // _file is set either by btnVideo_Click or, after re-creation, from the
                        // saved bundle.
                        uploadIntent.PutExtra("FileName", _file.AbsolutePath);
                        uploadIntent.PutExtra("DealerCode", DB.Cache_TableField(dsCache, "Users", "Dealer"));
                        uploadIntent.PutExtra("DealerName", DB.Cache_TableField(dsCache, "Dealers", "Name"));
                        uploadIntent.PutExtra("DealerUid", DB.Cache_TableField(dsCache, "Dealers", "Uid"));
                        uploadIntent.PutExtra("DealerMarque", "");
                        uploadIntent.PutExtra("SecurityKey", DB.Cache_TableField(dsCache, "Site", "MediaSecurityKey"));

                        SendBroadcast(uploadIntent);


                        drInspectionHeader["ExtStatus"] = -1;
                        drInspectionHeader.Table.AcceptChanges();

                        DBShared.ReturnDataString rtnUpdateHeader = DB.SaveInspectionHeader(DealerCode, ref dsCache);

                        if (rtnUpdateHeader.Status == DBShared.StatusType.Failed)
                        {
                            textViewError.Text = rtnUpdateHeader.ErrorMessage;
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Position 0 always holds the "select item" placeholder, and data rows follow at 1..n.
        /// Example: with Ids 5, 7 and 9 and currentValue "7", currentIndex ends as 2. With no match
        /// it stays 0, which SaveInspectionHeader rejects. If Ids repeat, the last match wins.
        /// </summary>
        private void FillSpinner(ref Spinner spin, DataTable dt, string DisplayField, string ValueField, string currentValue)
        {

            int currentIndex = 0, i = 0;

            ArrayAdapter adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.Add(GetText(Resource.String.select_item));

            foreach (DataRow dr in dt.Rows)
            {
                i += 1;
                if (dr[ValueField].ToString() == currentValue)
                {
                    currentIndex = i;
                }

                adapter.Add(dr[DisplayField].ToString());
            }

            spin.Adapter = adapter;
            spin.SetSelection(currentIndex);
        }


        /// <summary>
        /// This runs on a thread-pool thread, holding cacheLock so that OnPause does not save dsCache
        /// while it is being changed here, and every view change goes through RunOnUiThread. On
        /// failure it returns early, so BindData never runs, the progress bar stays visible and the
        /// buttons stay disabled.
        /// </summary>
        private void LoadDataOnThread()
        {

            // Fills dsCache with the data for this dealer and inspection type. A failure is shown,
            // and nothing else happens.
            DBShared.ReturnDataString rtnInspData = DB.GetInspectionData(ref dsCache, DealerCode, TypeId);

            if (rtnInspData.Status == DBShared.StatusType.Failed)
            {
                RunOnUiThread(() =>
                {
                    textViewError.Text = rtnInspData.ErrorMessage;
                });

                return;
            }

            // Damage types are fetched only when the cache lacks them. A renamed copy is added and
            // the cache is stored at once, so later screens and loads reuse it.
            if (!dsCache.Tables.Contains("VehicleDamageTypes"))
            {

                DBShared.ReturnDataTable rtnDmgType = DB.GetVehicleDamageTypes(DealerCode, DB.Cache_TableField(dsCache, "Users", "PDAModel"), "H");

                if (rtnDmgType.Status == DBShared.StatusType.Failed)
                {

                    RunOnUiThread(() =>
                    {
                        textViewError.Text = rtnDmgType.ErrorMessage;
                    });

                    return;
                }
                else
                {
                    DataTable dtDamageTypes = rtnDmgType.ReturnValue;
                    dtDamageTypes.TableName = "VehicleDamageTypes";

                    dsCache.Tables.Add(dtDamageTypes.Copy());

                    DB.SaveCache(dsCache);
                }

            }

            ProAlignUtility.Merge(dsCache);

            string rtnAutoSection = "";

            // When subsections are not auto-checked and no items exist yet, every section and
            // subsection gets an auto "not inspected" item. Any save error from that step is shown
            // by BindData.
            if (!cache.AutoCheckSubSections())
            {
                if (dsCache.Tables["ISItem"].Rows.Count == 0)
                {
                    rtnAutoSection = SetInspectionAsNotInspected();
                }
            }

            RunOnUiThread(() =>
            {
                BindData(rtnAutoSection);
            });
        }

        /// <summary>
        /// Adds one item per ISSection row (subsection 0, no name) and one per ISSubSection row.
        /// Each gets the autosection reason, OutcomeId -1 and NewRecord true. The inspection is
        /// then saved to the server, and the error text, or "", is returned. CheckMandatoryItems
        /// ignores OutcomeId -1, so these items never satisfy a mandatory subsection.
        /// </summary>
        private string SetInspectionAsNotInspected()
        {
            string errorString = "";

            if (dsCache.Tables["ISItem"].Rows.Count == 0)
            {
                foreach (DataRow dr in dsCache.Tables["ISSection"].Rows)
                {
                    DataRow drItem = DB.NewInspectionItem(ref dsCache, Convert.ToInt32(drInspectionHeader["Id"].ToString()), Convert.ToInt32(dr["SectionId"].ToString()), 0, "", 0);
                    drItem["Details"] = GetString(Resource.String.autosection_reason);
                    drItem["OutcomeId"] = -1;
                    drItem["NewRecord"] = true;

                    // ImportRow adds a copy of drItem to ISItem, keeping its values and row state.
                    dsCache.Tables["ISItem"].ImportRow(drItem);
                }

                foreach (DataRow dr in dsCache.Tables["ISSubSection"].Rows)
                {

                    DataRow drItem = DB.NewInspectionItem(ref dsCache, Convert.ToInt32(drInspectionHeader["Id"].ToString()),
                         Convert.ToInt32(dr["SectionId"].ToString()),
                         Convert.ToInt32(dr["SubSectionId"].ToString()),
                         dr["Name"].ToString(), 0);

                    drItem["Details"] = GetString(Resource.String.autosection_reason);
                    drItem["OutcomeId"] = -1;
                    drItem["NewRecord"] = true;

                    dsCache.Tables["ISItem"].ImportRow(drItem);
                }
            }

            errorString = "";

            DBShared.ReturnDataString rtnSaveInspection = DB.SaveInspection(DealerCode, ref dsCache);

            if (rtnSaveInspection.Status == DBShared.StatusType.Failed)
            {
                errorString = rtnSaveInspection.ErrorMessage;
            }

            // The cache is stored even when the server save failed, so the generated items survive
            // locally.
            DB.SaveCache(dsCache);
            return errorString;
        }

        /// <summary>
        /// Runs on the UI thread after a successful load. It hides the progress bar, enables all
        /// four buttons, and shows errorString, where "" clears the message.
        /// </summary>
        private void BindData(string errorString)
        {
            progressBar.Visibility = ViewStates.Gone;

            btnInspectionItems.Enabled = true;
            btnSaveInspection.Enabled = true;
            btnWorkFound.Enabled = true;
            btnDamage.Enabled = true;            

            textViewError.Text = errorString;

        }

        private void btnInspectionItems_Click(object sender, EventArgs e)
        {

            if (!SaveInspectionHeader())
            {
                return;
            }

            // Any linked row without an ItemId sends the user to the linked items screen first.
            // Otherwise the items list opens with detailsType 0.
            if (dsCache.Tables["ISItemLinked"].Select("ItemId IS NULL").Length > 0)
            {

                var activity = new Intent(this, typeof(ActInspectionLinkedItems));
                StartActivity(activity);
            }
            else
            {

                var activity = new Intent(this, typeof(ActInspectionDetails));
                activity.PutExtra("detailsType", 0);
                StartActivity(activity);
            }

        }

        private void btnSaveInspection_Click(object sender, EventArgs e)
        {

            if (!SaveInspectionHeader())
            {
                return;
            }

            // Technicians (EmpType "TE") get a confirmation: Yes tries to close the inspection and
            // No only saves the header again. Other users leave right after the header save.
            if (DB.Cache_TableField(dsCache, "Users", "EmpType") == "TE")
            {
                //alert to confirm
                AlertDialog.Builder confirmationDialog;
                confirmationDialog = new AlertDialog.Builder(this);
                confirmationDialog.SetMessage(Resource.String.dlg_close);
                confirmationDialog.SetPositiveButton(Resource.String.dlg_yes, (s, ev) =>
                {
                    DiagAnswerYes(sender, e);
                });
                confirmationDialog.SetNegativeButton(Resource.String.dlg_no, (s, ev) =>
                {
                    DiagAnswerNo(sender, e);
                });

                confirmationDialog.Show();
            }
            else
            {
                Finish();
            }
        }

        private void btnDamage_Click(object sender, EventArgs e)
        {

            if (!SaveInspectionHeader())
            {
                return;
            }

            var activity = new Intent(this, typeof(ActInspectionDamage));

            StartActivity(activity);
        }


        /// <summary>
        /// Returns false and shows a message on the first failed check or call, and writes nothing
        /// to the server before the final header save. Returns true only after both the server save
        /// and the local cache save.
        /// </summary>
        private bool SaveInspectionHeader()
        {
            textViewError.Text = "";

            // A fresh settings wrapper that hides the cache field, so the settings come from the
            // current dsCache.
            InspectionCache cache = new InspectionCache(dsCache.Tables["ISSettings"]);

            if (spinnerJobType.SelectedItemPosition == 0)
            {
                textViewError.SetText(Resource.String.job_type);
                return false;
            }

            int Mileage = Convert.ToInt32(drInspectionHeader["Mileage"].ToString());
            // TryParse sets Mileage to 0 when the text is empty or not a number. For example,
            // "abc" gives 0, whatever the stored value was.
            int.TryParse(editMileage.Text, out Mileage);

            if (cache.MileageRequired() && Mileage == 0)
            {
                textViewError.SetText(Resource.String.error_mileage);
                return false;
            }

            // An unset InputStarted marks the first save of this inspection. It creates the
            // outstanding links from earlier inspections of the same registration, merges the
            // details into the cache and stamps the start with server time.
            if (Convert.ToDateTime(drInspectionHeader["InputStarted"]) == new DateTime(1900, 1, 01))
            {
                DBShared.ReturnDataString rtnPrevious = DB.CreateOutstandingPreviousItemLinks(DealerCode, Convert.ToInt32(drInspectionHeader["Id"].ToString()),
                                                                                Convert.ToInt32(drInspectionHeader["TypeId"].ToString()),
                                                                                drInspectionHeader["RegNo"].ToString());


                if (rtnPrevious.Status == DBShared.StatusType.Failed)
                {
                    textViewError.Text = rtnPrevious.ErrorMessage;
                    return false;
                }


                DBShared.ReturnDataSet rtnDetails = DB.GetInspectionDetails(ref dsCache, DealerCode,
                                                                            Convert.ToInt32(drInspectionHeader["Booking"].ToString()),
                                                                            drInspectionHeader["RegNo"].ToString(), EmpNo);

                if (rtnDetails.Status == DBShared.StatusType.Failed)
                {
                    textViewError.Text = rtnDetails.ErrorMessage;
                    return false;
                }
                else
                {
                    DB.Cache_AddInspectionDetails(ref dsCache, rtnDetails.ReturnValue);

                    // Merging details can replace the ISHeader rows, so the header row is fetched
                    // again before it is written.
                    drInspectionHeader = dsCache.Tables["ISHeader"].Rows[0];

                    DBShared.ReturnDateTime rtnInputStarted = DB.GetServerDateTime();

                    if (rtnInputStarted.Status == DBShared.StatusType.Failed)
                    {
                        textViewError.Text = rtnInputStarted.ErrorMessage;
                        return false;
                    }
                    else
                    {
                        // Once InputStarted holds server time, later calls skip this whole block.
                        drInspectionHeader["InputStarted"] = rtnInputStarted.ReturnValue;
                    }
                }
            }

            drInspectionHeader["Mileage"] = Mileage;
            // The stored hcType is looked up from the spinner's displayed description, not its
            // position.
            drInspectionHeader["hcType"] = DB.Cache_InspectionWorkTypeCode(dsCache, spinnerJobType.SelectedItem.ToString());

            if (DB.Cache_TableField(dsCache, "Users", "EmpType") == "TE")
            {
                // Only a technician's own number is recorded as Tech at this point. DiagAnswerYes
                // sets it for every close.
                drInspectionHeader["Tech"] = EmpNo;
            }

            DBShared.ReturnDataString rtnSaveHeader = DB.SaveInspectionHeader(DealerCode, ref dsCache);

            if (rtnSaveHeader.Status == DBShared.StatusType.Failed)
            {
                textViewError.Text = rtnSaveHeader.ErrorMessage;
                return false;
            }

            DB.SaveCache(dsCache);
            return true;
        }

        /// <summary>
        /// The close order matters. Mandatory checks run first. Outcome tracking may add an item,
        /// and the defaults loop then runs over all flagged items. SetWorkIdentified runs last so
        /// that it sees the labour and parts just added. Loading an inspection drops ISLabour from
        /// the cache, so ISLabour there means an earlier close whose save failed has added them.
        /// </summary>
        private void DiagAnswerYes(object sender, EventArgs e)
        {
            if (!CheckMandatoryItems())
            {
                return;
            }

            // These fixed date values are written as the closed state. Since InputCompleted no
            // longer equals the open marker checked in OnCreate, the screen opens read-only next
            // time.
            drInspectionHeader["InputCompleted"] = new DateTime(1902, 01, 01);
            drInspectionHeader["InspectionClosed"] = new DateTime(1900, 01, 01);

            bool PartsAssistance = false;

            // The header flag is true when at least one item asks for parts assistance.
            if (dsCache.Tables["ISItem"].Select("PartsAssistance = True").Length > 0)
            {
                PartsAssistance = true;
            }

            drInspectionHeader["PartsAssistance"] = PartsAssistance;

            drInspectionHeader["Tech"] = EmpNo;

            if (!dsCache.Tables.Contains("ISLabour"))
            {
                AddOutcomeTracking();
                AddDefaultPartsAndLabour();
            }

            SetWorkIdentified();

            DBShared.ReturnDataString rtnSave = DB.SaveInspection(DealerCode, ref dsCache);

            if (rtnSave.Status == DBShared.StatusType.Failed)
            {
                // The cached header is left open, as the server still has it, so the close can be
                // tried again.
                drInspectionHeader.RejectChanges();
                textViewError.Text = rtnSave.ErrorMessage;
            }
            else
            {
                Finish();
            }
        }

        private void DiagAnswerNo(object sender, EventArgs e)
        {
            SaveInspectionHeader();
        }
 

        /// <summary>
        /// Returns true at the first item that has no ISLabour row with its ItemId. It returns
        /// false for an empty array or when every item has labour.
        /// </summary>
        private bool LabourRequired(DataRow[] items)
        {

            bool found = false;

            foreach (DataRow dr in items)
            {
                if (dsCache.Tables["ISLabour"].Select(string.Format("ItemId={0}", dr["ItemId"].ToString())).Length == 0)
                {
                    found = true;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Same rule as LabourRequired, checked against ISPart rows.
        /// </summary>
        private bool PartsRequired(DataRow[] items)
        {
            bool found = false;

            foreach (DataRow dr in items)
            {
                if (dsCache.Tables["ISPart"].Select(string.Format("ItemId={0}", dr["ItemId"].ToString())).Length == 0)
                {
                    found = true;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Stamps LabourIdentified, PartsIdentified, FollowUpCompleted and TyresIdentified with a
        /// fixed date to mark them as done. Only items that are not deleted and have RAG 1 or 2
        /// count. When there are none, all four are stamped and the method returns.
        /// </summary>
        private void SetWorkIdentified()
        {

            DataRow dr = dsCache.Tables["ISHeader"].Rows[0];


            if (dsCache.Tables["ISItem"].Select("Deleted = False AND (RAG = 1 OR RAG = 2)").Length == 0)
            {
                dr["LabourIdentified"] = new DateTime(1902, 01, 01);
                dr["PartsIdentified"] = new DateTime(1902, 01, 01);
                dr["FollowUpCompleted"] = new DateTime(1902, 01, 01);

                dr["TyresIdentified"] = new DateTime(1902, 01, 01);

                return;
            }

            {
                // Labour counts as identified when no counted item needs labour (NoLabour false),
                // or when each such item already has an ISLabour row. Otherwise the field keeps
                // its value.
                string filter = "Deleted = False AND (RAG = 1 OR RAG = 2) AND NoLabour = False";
                DataRow[] items = dsCache.Tables["ISItem"].Select(filter);

                if (items.Length == 0)
                {
                    dr["LabourIdentified"] = new DateTime(1902, 01, 01);
                }
                else
                {
                    if (!LabourRequired(items))
                    {
                        dr["LabourIdentified"] = new DateTime(1902, 01, 01);
                    }

                }
            }

            {
                // Parts follow the same rule, using NoParts and ISPart rows.
                string filter = "Deleted = False AND (RAG = 1 OR RAG = 2) AND NoParts = False";
                DataRow[] items = dsCache.Tables["ISItem"].Select(filter);

                if (items.Length == 0)
                {
                    dr["PartsIdentified"] = new DateTime(1902, 01, 01);
                }
                else
                {
                    if (!PartsRequired(items))
                    {
                        dr["PartsIdentified"] = new DateTime(1902, 01, 01);
                    }

                }
            }

            // For a new-tyre header, each counted item is classed by its subsection's Special
            // value. ss[0] requires a matching ISSubSection row for each item. With no
            // MULTI_OUTCOME item, tyres are stamped as identified.
            if (Convert.ToBoolean(dr["NewTyre"].ToString()))
            {
                bool found = false;
                bool foundMulti = false;

                foreach (DataRow drItem in dsCache.Tables["ISItem"].Select("Deleted = False AND (RAG = 1 OR RAG = 2)"))
                {
                    DataRow[] ss = dsCache.Tables["ISSubSection"].Select(string.Format("TypeId={0} AND SectionId={1} AND SubSectionId={2}",
                                                dr["TypeId"].ToString(),
                                                drItem["SectionId"].ToString(),
                                                drItem["SubSectionId"].ToString()));

                    if (ss[0]["Special"].ToString() == "MULTI_OUTCOME")
                    {
                        foundMulti = true;
                    }
                    else
                    {
                        found = true;
                    }

                }

                if (!foundMulti)
                {
                    dr["TyresIdentified"] = new DateTime(1902, 01, 01);
                }

                if (!found) // Means all outcomes are tyres, set LabourIdentified and PartsIdentified
                {
                    dr["LabourIdentified"] = new DateTime(1902, 01, 01);
                    dr["PartsIdentified"] = new DateTime(1902, 01, 01);
                }

            }
        }

        /// <summary>
        /// Adds at most one outcome-tracking item. Settings must give a description and a nonzero
        /// difference, and the header type must have an outcome with that description and at least
        /// one MULTI_OUTCOME subsection. It looks for the first item in those subsections whose
        /// InnerId and OuterId differ by at least the setting. Example: InnerId 5, OuterId 2 and
        /// difference 3 gives 3 &gt;= 3, so an item is created for the first matching outcome's
        /// section and subsection with the header's hcType.
        /// </summary>
        private void AddOutcomeTracking()
        {

            DataRow dr = dsCache.Tables["ISHeader"].Rows[0];

            InspectionCache traceCache = new InspectionCache(dsCache.Tables["ISSettings"]);

            string strOutcomeSearchDescription = traceCache.TrackingOutcomeDescription();
            decimal minOutcomeDifference = traceCache.TrackingOutcomeDifference();

            DataRow[] DiscoveryOutcomes = dsCache.Tables["ISOutcome"].Select(string.Format("TypeId = {0} AND Details = '{1}'",
                                        dr["TypeId"].ToString(),
                                        (strOutcomeSearchDescription ?? "").Replace("'", "''")));

            DataRow[] DiscoverySubsections = dsCache.Tables["ISSubsection"].Select(string.Format("TypeId = {0} AND ISNULL(Special, '') = '{1}'",
                                        dr["TypeId"].ToString(),
                                        "MULTI_OUTCOME"));

            if (!string.IsNullOrEmpty(strOutcomeSearchDescription) && minOutcomeDifference != 0 && DiscoveryOutcomes.Length > 0 && DiscoverySubsections.Length > 0)
            {

                bool found = false;

                foreach (DataRow drDiscoverySubsection in DiscoverySubsections)
                {
                    DataRow[] drItems = dsCache.Tables["ISItem"].Select(string.Format("SectionId = {0} AND SubSectionId = {1}", drDiscoverySubsection["SectionId"].ToString(), drDiscoverySubsection["SubSectionId"].ToString()));

                    if (drItems.Length > 0)
                    {

                        foreach (DataRow drItem in drItems)
                        {
                            // Once a match is found, the inner and outer loops both stop.
                            if (Math.Abs(Convert.ToInt32(drItem["InnerId"].ToString()) - Convert.ToInt32(drItem["OuterId"].ToString())) >= minOutcomeDifference)
                            {
                                found = true;
                                break;
                            }
                        }

                        if (found)
                        {
                            DataRow drOutcomeItem = DB.NewInspectionItem(ref dsCache, Convert.ToInt32(dr["Id"]),
                                                                         Convert.ToInt32(DiscoveryOutcomes[0]["SectionId"].ToString()),
                                                                         Convert.ToInt32(DiscoveryOutcomes[0]["SubSectionId"].ToString()), "", Convert.ToInt32(dr["hcType"].ToString()));

                            dsCache.Tables["ISItem"].ImportRow(drOutcomeItem);
                            dsCache.Tables["ISItem"].AcceptChanges();

                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Ensures that ISLabour and ISPart exist, using Clone to copy only the schema of the
        /// tables that new rows come from. It then walks items that are not deleted, have RAG 1 to
        /// 2 and have OutcomeId above 0. For each one it adds labour from the first matching
        /// ISLabourDefault row and a part for every matching ISPartDefault row. Items with
        /// OutcomeId 0 or -1 get nothing.
        /// </summary>
        private void AddDefaultPartsAndLabour()
        {
            if (!dsCache.Tables.Contains("ISLabour"))
            {
                DataRow drLabour = DB.NewInspectionLabour(ref dsCache, 0, 0, null);
                dsCache.Tables.Add(drLabour.Table.Clone());
            }

            if (!dsCache.Tables.Contains("ISPart"))
            {
                DataRow drPart = DB.NewInspectionPart(ref dsCache, 0, 0, 0, null);
                dsCache.Tables.Add(drPart.Table.Clone());
            }

            int LabourId = 0;

            DataRow drISHeader = dsCache.Tables["ISHeader"].Rows[0];

            foreach (DataRow drItem in dsCache.Tables["ISItem"].Select("Deleted = False AND RAG >=1 AND RAG <= 2"))
            {

                if (Convert.ToInt32(drItem["OutcomeId"]) > 0)
                {
                    // Reset for each item, so parts never pick up the labour of an earlier item.
                    LabourId = 0;

                    DataRow[] drLabourDefault = dsCache.Tables["ISLabourDefault"].Select(string.Format("TypeId={0} AND SectionId={1} AND SubSectionId={2} AND OutcomeId={3}",
                                                drISHeader["TypeId"].ToString(),
                                                drItem["SectionId"].ToString(),
                                                drItem["SubSectionId"].ToString(),
                                                drItem["OutcomeId"].ToString()));

                    if (drLabourDefault.Length > 0)
                    {

                        DataRow drLab = DB.NewInspectionLabour(ref dsCache, Convert.ToInt32(drISHeader["Id"].ToString()),
                                                                Convert.ToInt32(drItem["ItemId"].ToString()), drLabourDefault[0]);

                        // Parts of this item are tied to its default labour; without one
                        // they keep LabourId 0.
                        LabourId = Convert.ToInt32(drLab["LabourId"].ToString());

                        dsCache.Tables["ISLabour"].ImportRow(drLab);
                        dsCache.Tables["ISLabour"].AcceptChanges();
                    }

                    {
                        DataRow[] drPartDefault = dsCache.Tables["ISPartDefault"].Select(string.Format("TypeId={0} AND SectionId={1} AND SubSectionId={2} AND OutcomeId={3}",
                                                  drISHeader["TypeId"].ToString(),
                                                   drItem["SectionId"].ToString(),
                                                   drItem["SubSectionId"].ToString(),
                                                   drItem["OutcomeId"].ToString()));

                        foreach (DataRow dr in drPartDefault)
                        {
                            DataRow drP = DB.NewInspectionPart(ref dsCache, Convert.ToInt32(drISHeader["Id"].ToString()), Convert.ToInt32(drItem["ItemId"].ToString()), LabourId, dr);

                            dsCache.Tables["ISPart"].ImportRow(drP);
                            dsCache.Tables["ISPart"].AcceptChanges();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs three checks and returns true only when all of them pass. Otherwise it shows one
        /// dialog listing each failure. Show does not block, so the method returns false while the
        /// dialog is still open.
        /// </summary>
        private bool CheckMandatoryItems()
        {

            List<String> subsectionsIncomplete = new List<String>();

            // A mandatory subsection passes only if it has an item whose OutcomeId is not -1, so
            // auto "not inspected" items do not count.
            foreach (DataRow drMandCheck in dsCache.Tables["ISSubSection"].Select("Mandatory=1"))
            {
                if (dsCache.Tables["ISItem"].Select("SectionId=" + drMandCheck["SectionId"].ToString() +
                                                    " AND SubSectionId=" + drMandCheck["SubSectionId"] +
                                                    " AND OutcomeId <> -1").Length == 0)
                {
                    subsectionsIncomplete.Add(drMandCheck["Name"].ToString());
                }
            }

            List<String> tyresMissingPSI = new List<String>();

            // Each item with OutcomeId 0 needs an ISTyre row whose PressureId is nonzero. Only the
            // first ISTyre row for the item is read, and the cast requires PressureId to be stored
            // as Int32.
            foreach (DataRow drMandCheck in dsCache.Tables["ISItem"].Select("OutcomeId=0"))
            {
                int itemPressureId = 0;
                if (dsCache.Tables["ISTyre"].Select("ItemId=" + drMandCheck["ItemId"].ToString()).Length > 0)
                {
                    itemPressureId = (int)dsCache.Tables["ISTyre"].Select("ItemId=" + drMandCheck["ItemId"].ToString())[0]["PressureId"];
                }

                if (itemPressureId == 0)
                {
                    tyresMissingPSI.Add("(" + drMandCheck["SubSectionDetails"].ToString() + ") " + drMandCheck["Details"].ToString());
                }
            }

            List<String> missingTyreInformation = new List<String>();

            // Each item with a positive outcome and RAG 1 to 3 in a MULTI_OUTCOME subsection needs
            // an ISTyre row whose ManufacturerId is not -1. The subsection name is added once per
            // failing item, so it can appear several times.
            foreach (DataRow drSubsection in dsCache.Tables["ISSubSection"].Select("Special='MULTI_OUTCOME'"))
            {
                foreach (DataRow drItem in dsCache.Tables["ISITem"].Select("OutcomeId >0 AND RAG IN(1,2,3) AND SectionId=" + drSubsection["SectionId"].ToString() + " AND SubSectionId=" + drSubsection["SubSectionId"].ToString()))
                {
                    if (dsCache.Tables["ISTyre"].Select("ManufacturerId <> -1 AND ItemId=" + drItem["ItemId"].ToString()).Length==0)
                    {
                        missingTyreInformation.Add(drSubsection["Name"].ToString());
                    }
                }
            }

            if (subsectionsIncomplete.Count > 0 || tyresMissingPSI.Count > 0 || missingTyreInformation.Count > 0 )
            {
                AlertDialog.Builder dialog = new AlertDialog.Builder(this);

                string strMessage = "";

                // The groups are joined with blank lines between them, and each entry is on its
                // own line.
                if (subsectionsIncomplete.Count > 0)
                {
                    strMessage = GetString(Resource.String.msg_subsections_required) + "\n\n";

                    foreach (string strItem in subsectionsIncomplete.ToArray())
                    {
                        strMessage += strItem + "\n";
                    }
                }

                if (tyresMissingPSI.Count > 0)
                {
                    strMessage += "\n\n";

                    strMessage += GetString(Resource.String.msg_tyres_missing_pressures) + "\n\n";

                    foreach (string strItem in tyresMissingPSI.ToArray())
                    {
                        strMessage += strItem + "\n";
                    }

                }


                if (missingTyreInformation.Count > 0)
                {
                    strMessage += "\n\n";

                    strMessage += GetString(Resource.String.msg_tyres_required) + "\n\n";

                    foreach (string strItem in missingTyreInformation.ToArray())
                    {
                        strMessage += strItem + "\n";
                    }

                }

                dialog.SetMessage(strMessage);
                dialog.SetPositiveButton(Resource.String.ok, (e, h) =>
                {
                    DiagAnswerOK();
                });

                dialog.Show();
            }

            return (subsectionsIncomplete.Count == 0 && tyresMissingPSI.Count == 0 && missingTyreInformation.Count==0) ;

        }

        private void DiagAnswerOK()
        {

        }
    }
}
