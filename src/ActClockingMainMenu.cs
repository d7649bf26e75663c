/*
 * Main clocking screen for the signed-in employee: it shows the current booking, status and times,
 * and offers clock on and off, attendance, non-productive time, line switching, history and
 * vehicle inspection. SetScreen is the central refresh: it sets the device clock from the server
 * time, reloads the user account row into the cache, fills the labels and the spinner, and sets
 * which buttons work and what they do through their Tag values. Button handlers either call the
 * server and refresh, or open another screen, whose return comes back through OnActivityResult. A
 * ten-second timer redraws only the elapsed and remaining times from the last loaded row.
 */
using System;
using System.Data;
using System.Timers;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace syritia
{
    [Activity(Label = "My Activity", Name = "syritia.ActClockingMainMenu")]
    public class ActClockingMainMenu : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.ClockingMenu);

            dsCache = DB.GetCache();

            DealerCode = DB.Cache_TableField(dsCache, "Users", "Dealer");
            EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));
            // Convert.ToBoolean accepts "True" or "False" in any case and gives false for a null
            // string; any other text throws FormatException.
            PDAClocking = Convert.ToBoolean(DB.Cache_TableField(dsCache, "Users", "PDAClocking"));
            PDAAttendance = Convert.ToBoolean(DB.Cache_TableField(dsCache, "Users", "PDAAttendance"));

            textViewError = FindViewById<TextView>(Resource.Id.textViewError);
            textViewError.SetTextColor(Android.Graphics.Color.Red);


            btnRefresh = FindViewById<Button>(Resource.Id.btnRefresh);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);

            btnClockOn = FindViewById<Button>(Resource.Id.btnClockOn);
            btnClockOn.Click += new EventHandler(btnClockOn_Click);
            // These enabled states hold only until SetScreen reaches SetUserWorkStatusOptions,
            // which sets them again from the user's current status.
            btnClockOn.Enabled = PDAClocking;

            btnStartWork = FindViewById<Button>(Resource.Id.btnStartWork);
            btnStartWork.Click += new EventHandler(btnStartWork_Click);
            btnStartWork.Enabled = PDAAttendance;

            btnHistory = FindViewById<Button>(Resource.Id.btnHistory);
            btnHistory.Click += new EventHandler(btnHistory_Click);
            btnHistory.Enabled = PDAClocking;

            btnSwitchLine = FindViewById<Button>(Resource.Id.btnSwitchLine);
            btnSwitchLine.Click += new EventHandler(btnSwitchLine_Click);
            btnSwitchLine.Enabled = PDAClocking;

            btnUpdateNonProd = FindViewById<Button>(Resource.Id.btnUpdateNonProd);
            btnUpdateNonProd.Click += new EventHandler(btnUpdateNonProd_Click);

            spinnerNonProd = FindViewById<Spinner>(Resource.Id.spinnerNonProdType);

            txtElapsed = FindViewById<TextView>(Resource.Id.txtElapsed);
            txtRemain = FindViewById<TextView>(Resource.Id.txtCurrentRemain);

            btnVHC = FindViewById<Button>(Resource.Id.btnVHC);
            btnVHC.Click += new EventHandler(btnVHC_Click);

            SetScreen();

            // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why tmr_Elapsed
            // hands its work to the UI thread.
            tmr = new Timer(10000.0);    //refresh every 10s
             tmr.Elapsed += new ElapsedEventHandler(tmr_Elapsed);
             tmr.Start();

        }

        void btnVHC_Click(object sender, EventArgs e)
        {
            // Refreshing first makes CurrentBooking and the user row current; if the refresh
            // fails, nothing is loaded.
            if (!SetScreen())
                return;

            if (this.CurrentBooking > 0)
            {
                // The button is disabled so that repeated taps cannot queue more loads;
                // LoadInspectionDetails re-enables it on failure, and BindData does so after
                // starting the next screen.
                btnVHC.Enabled = false;
                // BookingDealerCode, CurrentBooking and RegNo are taken when the work item is
                // queued, so a refresh meanwhile cannot change the booking it loads.
                string dealerCode = BookingDealerCode, regNo = drUserAccount["RegNo"].ToString();
                int bookingId = CurrentBooking;
                System.Threading.ThreadPool.QueueUserWorkItem(o => LoadInspectionDetails(dealerCode, bookingId, regNo));
            }
         
        }

        private void LoadInspectionDetails(string dealerCode, int bookingId, string regNo)
        {
            // This runs on a thread-pool thread so that the server call does not block the UI;
            // views are touched only inside RunOnUiThread.
            DBShared.ReturnDataSet rtnDetails = DB.GetInspectionDetails(ref dsCache, dealerCode, bookingId, regNo, EmpNo);

            if (rtnDetails.Status == DBShared.StatusType.Failed)
            {
                RunOnUiThread(() =>
                {
                    textViewError.Text = rtnDetails.ErrorMessage;
                    btnVHC.Enabled = true;
                });

                return;
            }

            // The cache changes on the UI thread, where the screen refresh changes it too.
            RunOnUiThread(() => { DB.Cache_AddInspectionDetails(ref dsCache, rtnDetails.ReturnValue); BindData(rtnDetails.ReturnValue); });
        }

        private void BindData(DataSet ds)
        {
            // Without an ISHeader table holding at least one row, the inspection type selection
            // screen opens; otherwise the inspection header screen does.
            if ((!ds.Tables.Contains("ISHeader")) || ds.Tables["ISHeader"].Rows.Count == 0)
            {

                ActInspectionTypeSelect activity2 = new ActInspectionTypeSelect();
                Intent intent2 = new Intent(this, activity2.Class);
                this.StartActivity(intent2);

            }
            else
            {
                ActInspectionHeader activity2 = new ActInspectionHeader();
                Intent intent2 = new Intent(this, activity2.Class);
                this.StartActivity(intent2);
            }

            btnVHC.Enabled = true;
        }

        private void FillSpinner(ref Spinner spin, DataTable dt, string DisplayField, string ValueField, int currentBooking, string filter)
        {
            // sel stays 0, the prompt entry, unless a row's Code equals currentBooking; i counts
            // rows from 1 because the prompt takes position 0. With filtered codes 5, 7 and 9 and
            // a booking of 7, sel is 2.
            int sel = 0;
            int i = 0;

            ArrayAdapter adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.Add(this.GetText(Resource.String.Please_Select));

            foreach (DataRow dr in dt.Select(filter))
            {
                i++;
                if (Convert.ToInt32(dr["Code"]) == currentBooking)
                    sel = i;

                adapter.Add(dr[DisplayField].ToString());
            }

            spin.Adapter = adapter;
            spin.SetSelection(sel);
        }

        void btnUpdateNonProd_Click(object sender, EventArgs e)
        {
            // Position 0 is the prompt that FillSpinner adds, not a real type.
            if (spinnerNonProd.SelectedItemPosition == 0)
            {
                textViewError.SetText(Resource.String.Please_Select_Option);
                return;
            }

            string selectedItem = spinnerNonProd.SelectedItem.ToString();           

            // The spinner holds only descriptions, so the code is looked up again in the cache
            // from the selected text.
            DBShared.ReturnDataString rts = DB.Clocking_ClockOn(DealerCode, EmpNo, DB.Cache_NonProductiveTypeCode(dsCache, selectedItem), 0, "IDLE", "", "", null);
            if (rts.Status == DBShared.StatusType.Failed)
            {
                textViewError.Text = rts.ErrorMessage;
                return;
            }

            SetScreen();
        }
        
        void btnSwitchLine_Click(object sender, EventArgs e)
        {
            
            // With either ClockingCache setting on, the clock-off screen opens first, using
            // CurrentBooking as the request code; OnActivityResult reads that code back as the
            // booking to reopen once that screen returns Ok.
            if(ClockingCache.TechnicianClockingNotes() || ClockingCache.AllowTechToClaimHours())
            {
                ActClockingOffJob activity = new ActClockingOffJob();
                Intent intent = new Intent(this, activity.Class);
                StartActivityForResult(intent, CurrentBooking);
                return;
            }
            else
            {
                ActClockingOnJob activity2 = new ActClockingOnJob();
                Intent intent2 = new Intent(this, activity2.Class);

                //get additional booking details
                DBShared.ReturnDataTable rtDetails = DB.SearchBookingsById(CurrentBooking, DealerCode);
                if (rtDetails.Status == DBShared.StatusType.Failed)
                {
                    textViewError.Text = rtDetails.ErrorMessage;
                    return;
                }
                if (rtDetails.ReturnValue.Rows.Count == 0)
                {
                    textViewError.SetText(Resource.String.searchbook_bookingnotfound);
                    return;
                }
                DataRow drDetails = rtDetails.ReturnValue.Rows[0];
                // The booking row is added to the cache before the on-job screen starts; request
                // code 1 makes its return only refresh this screen.
                DB.Cache_AddBooking(ref dsCache, drDetails);

                StartActivityForResult(intent2, 1);
                return;
            }

            
        }

        void btnHistory_Click(object sender, EventArgs e)
        {
            ActClockingHistory activity = new ActClockingHistory();
            Intent intent = new Intent(this, activity.Class);
            this.StartActivity(intent);
        }

        void btnStartWork_Click(object sender, EventArgs e)
        {
           
            // Tag is "IN" only after SetUserWorkStatusOptionNone, that is, when the user is off
            // site or has no status; the other status methods set "OUT", so the same button clocks
            // on or off site.
            if (btnStartWork.Tag.ToString() == "IN")
            {
                DBShared.ReturnDataString rts = DB.Clocking_StartWork(this, DealerCode, EmpNo); 
                if (rts.Status == DBShared.StatusType.Failed)
                {
                    textViewError.Text = rts.ErrorMessage;
                    return;
                }
            }
            else
            {
                DBShared.ReturnDataString rts = DB.Clocking_FinishWork(DealerCode, EmpNo);
                if (rts.Status == DBShared.StatusType.Failed)
                {
                    textViewError.Text = rts.ErrorMessage;
                    return;
                }
            }

            SetScreen();
        }

        void btnClockOn_Click(object sender, EventArgs e)
        {
            // Refreshing first makes the Tag match the current server status before the choice
            // below.
            if (!SetScreen())
                return;
            

            // Tag "ON" comes from the working and off-site states and "OFF" from the on-job state;
            // both screens start with request code 1, so their return only refreshes this screen.
            if (btnClockOn.Tag.ToString() == "ON")
            {
                ActSearchBookings activity2 = new ActSearchBookings();
                Intent intent2 = new Intent(this, activity2.Class);
                intent2.PutExtra("clockingSearch", true);
                StartActivityForResult(intent2, 1);      //Booking
            }
            else
            {
                var activity2 = new ActClockingOffJob();
                var intent2 = new Intent(this, activity2.Class);
                StartActivityForResult(intent2, 1);
            }

          
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode,data);
            // Request codes 1 and 2 are reserved for plain screen returns. Larger codes are
            // booking ids passed by btnSwitchLine_Click, so a booking id of 1 or 2 only refreshes
            // the screen. A cancelled off-job screen only refreshes the screen too.
            if (requestCode >2 && resultCode == Android.App.Result.Ok)
            {
                ActClockingOnJob activity2 = new ActClockingOnJob();
                Intent intent2 = new Intent(this, activity2.Class);

                //get additional booking details
                DBShared.ReturnDataTable rtDetails = DB.SearchBookingsById(requestCode, DealerCode);
                // If the lookup fails or finds no booking, the error shows and SetScreen is
                // skipped, so the screen stays as it was.
                if (rtDetails.Status == DBShared.StatusType.Failed)
                {
                    textViewError.Text = rtDetails.ErrorMessage;
                    return;
                }
                if (rtDetails.ReturnValue.Rows.Count == 0)
                {
                    textViewError.SetText(Resource.String.searchbook_bookingnotfound);
                    return;
                }

                DataRow drDetails = rtDetails.ReturnValue.Rows[0];
                DB.Cache_AddBooking(ref dsCache, drDetails);

                // The refresh waits until the on-job screen returns with request code 1.
                StartActivityForResult(intent2, 1);
            }
            else
            SetScreen();
        }

        void tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            // drUserAccount is read when the lambda runs on the UI thread, so it is the row from
            // the latest SetScreen; it is null until one succeeds, which DisplayTimes allows. No
            // server call is made here.
            RunOnUiThread(() => DisplayTimes(drUserAccount));
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                SetScreen();
            }
            catch (Exception ex)
            {
                textViewError.Text = ex.Message + " - " + ex.StackTrace;
            }
        }

        private bool SetScreen()
        {
 
            try
            {
                // The server time comes first. Any failed step below shows its error and returns
                // false, leaving the rest of the screen as it was; btnVHC_Click and
                // btnClockOn_Click stop on false.
                DBShared.ReturnDateTime rtDateTime = DB.GetServerDateTime();
                if (rtDateTime.Status == DBShared.StatusType.Failed)
                {
                    textViewError.Text = rtDateTime.ErrorMessage;
                    return false;
                }

                DateTime ServerTime = rtDateTime.ReturnValue;
                textViewError.Text = "";

                // SystemClock.SetCurrentTimeMillis expects milliseconds since the Unix epoch (UTC).
                TimeSpan timeSpan = ServerTime.ToUniversalTime() - new DateTime(1970, 1, 1);
                // ToUniversalTime treats an Unspecified server time as local: in a UTC+2 zone, a
                // server time of 10:00 becomes 08:00 UTC before the milliseconds are counted.
                SystemClock.SetCurrentTimeMillis((long)timeSpan.TotalMilliseconds);

                DBShared.ReturnDataSet rtnUser = DB.GetInspectionUserAccount(DealerCode, EmpNo);
                if (rtnUser.Status == DBShared.StatusType.Failed)
                {
                    textViewError.Text = rtnUser.ErrorMessage;
                    return false;
                }

                // Copy is needed because a DataTable already in one DataSet cannot be added to
                // another; the old UserAccount table is removed first, since adding a second table
                // with the same name throws.
                DataTable dtUser = rtnUser.ReturnValue.Tables[0].Copy(); 

                dtUser.TableName = "UserAccount";
                if (dsCache.Tables.Contains("UserAccount"))
                    dsCache.Tables.Remove("UserAccount");

                dsCache.Tables.Add(dtUser);
                DB.SaveCache(dsCache);
                // A result with no rows throws here and ends in the catch below with the SetScreen
                // message.
                drUserAccount = dtUser.Rows[0];
                CurrentBooking = Convert.ToInt32(DB.Cache_TableField(dsCache, "UserAccount", "Booking"));

                // The user's dealer is the default; it is replaced by the row's BookingDealer only
                // when there is a current booking.
                BookingDealerCode = DealerCode;

                FindViewById<TextView>(Resource.Id.textViewRegistration).Text = "  " + drUserAccount["RegNo"].ToString();
                FindViewById<TextView>(Resource.Id.textViewCurrentBooking).Text = "  " + drUserAccount["Booking"].ToString();
                FindViewById<TextView>(Resource.Id.textViewTheLine).Text = "  " + drUserAccount["TheLine"].ToString();
                if (drUserAccount.Table.Columns.Contains("LabourNotes"))
                    FindViewById<TextView>(Resource.Id.textViewJobNote).Text = "  " + drUserAccount["LabourNotes"].ToString();
                 
                // A booking number that matches a NonProductiveType code shows that type's
                // description instead of the status text.
                if (dsCache.Tables["NonProductiveType"].Select("Code = " + Convert.ToInt32(drUserAccount["Booking"].ToString())).Length > 0)
                    FindViewById<TextView>(Resource.Id.textViewStatus).Text = "  " + dsCache.Tables["NonProductiveType"].Select("Code = " + Convert.ToInt32(drUserAccount["Booking"].ToString()))[0]["Description"].ToString();
                else
                    FindViewById<TextView>(Resource.Id.textViewStatus).Text = "  " + drUserAccount["Status"].ToString();

                // The cast requires DateTimeOn to hold a DateTime; the format is fixed and does
                // not follow the device culture.
                FindViewById<TextView>(Resource.Id.textViewTimeClockOn).Text = "  " + ((DateTime)drUserAccount["DateTimeOn"]).ToString("dd/MM/yyyy  HH:mm:ss");
                FindViewById<TextView>(Resource.Id.textViewTimeAllocated).Text = "  " + drUserAccount["Allowed"].ToString();

                FindViewById<TextView>(Resource.Id.textViewInspectionStatus).Text = "";

                // Only when the booking is above 0 are the booking, its dealer and its inspection
                // header loaded; otherwise the inspection button is disabled.
                if (this.CurrentBooking > 0)
                {
                    DBShared.ReturnDataTable rtBooking = DB.SearchBookingsById(CurrentBooking, DealerCode);
                    if (rtBooking.Status == DBShared.StatusType.Failed)
                    {
                        textViewError.Text = rtBooking.ErrorMessage;
                        return false;
                    }

                    DataTable dtBookingFound = rtBooking.ReturnValue;
                    // Rows[0] throws if the search returns no rows, and the catch turns that into
                    // an error message.
                    DB.Cache_AddBooking(ref dsCache, dtBookingFound.Rows[0]);

                    BookingDealerCode = drUserAccount["BookingDealer"].ToString();

                    DBShared.ReturnDataRow rtIH = DB.GetInspectionHeader(DealerCode, (int) drUserAccount["Booking"], drUserAccount["RegNo"].ToString());
                    if (rtIH.Status == DBShared.StatusType.Failed)
                    {
                        textViewError.Text = rtIH.ErrorMessage;
                        return false;
                    }

                    drInspectionHeader = rtIH.ReturnValue;
                    // A null header leaves the inspection status label empty, as cleared above.
                    if (drInspectionHeader == null)
                    {
                        FindViewById<TextView>(Resource.Id.textViewInspectionStatus).Text = "";
                    }
                    else
                    {
                        FindViewById<TextView>(Resource.Id.textViewInspectionStatus).Text = DB.GetInspectionStatus(this, drInspectionHeader);
                    }

                    btnVHC.Enabled = true;
                }
                else
                {
                    btnVHC.Enabled = false;
                }


                // Only types with TechnicianAccess 'Y' are listed, and the current booking is
                // preselected when it is one of them.
                FillSpinner(ref spinnerNonProd, dsCache.Tables["NonProductiveType"], "Description", "", CurrentBooking, "TechnicianAccess='Y'");

                DisplayTimes(drUserAccount);

                //show/hide buttons
                SetUserWorkStatusOptions(drUserAccount);



            }
            catch (Exception ex)
            {
                textViewError.Text = "SetScreen: " + ex.Message;
                return false;
            }


            return true;
        }

        private void DisplayTimes(DataRow user)
        {

            // The timer can fire before the first successful SetScreen, while drUserAccount is
            // still null.
            if (user == null)
                return;

            try
            {
                string status = user["Status"].ToString();
                DateTime TimeOn = (DateTime)user["DateTimeOn"];
                // The unboxing cast requires Booking to be an Int32 column; any other type throws,
                // and the message shows in the error text.
                int Booking = (int)user["Booking"];

                // Elapsed time shows only when the status is non-empty and not OFF SITE and the
                // clock-on time differs from the sentinel in this condition.
                if (status != "" && status.Contains("OFF SITE") == false && TimeOn != new DateTime(1900, 1, 1))
                {
                    TimeSpan Elapsed = DB.TimeElapsed(TimeOn);
                    txtElapsed.Text = "  " + DB.ToTimeTotalString(Elapsed);
                }
                else
                    txtElapsed.Text = string.Empty;

                // Remaining time is shown only on a job: a booking of 0 (none, off site) or a
                // negative non-productive code has no allowed time.
                if (status.Contains("ALLOCATED") || Booking > 0)
                {
                    TimeSpan Remaining = DB.TimeRemaining(user);
                    txtRemain.Text = "  " + DB.ToTimeTotalString(Remaining);

                }
                else
                    txtRemain.Text = string.Empty;

            }
            catch (Exception ex)
            {
                textViewError.Text = "SetScreen: " + ex.Message;
                return;
            }

        }

        private void SetUserWorkStatusOptions(DataRow user) 
        {
            // Later checks win: a status containing both ALLOCATED and OFF SITE gets flag 3, and
            // any other non-empty status keeps flag 1.
            int flag = 1;

            string status = user["Status"].ToString();
            
            if (status.Contains("ALLOCATED"))
                 flag = 2;
            
            if (status.Contains("OFF SITE") || status == "")
                 flag = 3;

            switch (flag)
            {
                case 1:
                    SetUserWorkStatusOptionWorking(user);
                    break;
                case 2:
                    SetUserWorkStatusOptionOnJob(user);
                    break;
                default:
                    SetUserWorkStatusOptionNone(user);
                    break;
            }
        }

        private void SetUserWorkStatusOptionWorking(DataRow user)
        {
            // The attendance button follows the user row's PDAAttendance, cast as bool, while the
            // clocking controls follow the PDAClocking flag read in OnCreate.
            btnStartWork.Enabled = (bool)user["PDAAttendance"];
            btnClockOn.Enabled = PDAClocking;
            btnUpdateNonProd.Enabled = PDAClocking;
            btnSwitchLine.Enabled = PDAClocking;

            btnClockOn.SetText(Resource.String.ClockOn);
            btnClockOn.Tag = "ON";

            btnStartWork.SetText(Resource.String.ClockOffSite);
            btnStartWork.Tag = "OUT";

            spinnerNonProd.Enabled = PDAClocking;
        }

        private void SetUserWorkStatusOptionOnJob(DataRow user)
        {
            // btnClockOn.Enabled is not set here, so it keeps its previous value; switch line is
            // enabled whatever PDAClocking says.
            btnStartWork.Enabled = false;
            btnUpdateNonProd.Enabled = false;
            btnSwitchLine.Enabled = true;

            btnClockOn.SetText(Resource.String.ClockOff);
            btnClockOn.Tag = "OFF";

            btnStartWork.SetText(Resource.String.ClockOffSite);
            btnStartWork.Tag = "OUT";

            spinnerNonProd.Enabled = false;
         }

        /// <summary>
        /// Off site or with no status, only the attendance button can work; it is labelled to clock
        /// on site and tagged IN.
        /// </summary>
        private void SetUserWorkStatusOptionNone(DataRow user)
        {
            btnClockOn.Enabled = false;
            btnSwitchLine.Enabled = false;
            btnUpdateNonProd.Enabled = false;
            btnStartWork.Enabled = (bool)user["PDAAttendance"];

            btnClockOn.SetText(Resource.String.ClockOn);
            btnClockOn.Tag = "ON";

            btnStartWork.SetText(Resource.String.ClockOnSite);
            btnStartWork.Tag = "IN";

            spinnerNonProd.Enabled = false;
        }

        #region Local Variables

        private DBShared DB = new DBShared();
        private DataSet dsCache  ;
        
        private string DealerCode;
        /// <summary>
        /// Dealer of the current booking; it equals DealerCode when there is no booking, and it is
        /// passed to the inspection load.
        /// </summary>
        private string BookingDealerCode;
        private int EmpNo;
        private TextView textViewError;
        /// <summary>
        /// Booking number from the user account row; a value above 0 means a current job, and the
        /// number can also match a non-productive type code.
        /// </summary>
        private int CurrentBooking;

        private Boolean PDAClocking;
        private Boolean PDAAttendance;

        private Button btnRefresh;
        private Button btnStartWork;
        private Button btnClockOn;
        private Button btnHistory;
        private Button btnSwitchLine;
        private Button btnUpdateNonProd;

        /// <summary>
        /// The last loaded user account row; it is null until SetScreen first succeeds, and the
        /// timer reads it.
        /// </summary>
        private DataRow drUserAccount;
        private Timer tmr;

        private TextView txtElapsed;
        private TextView txtRemain;
        private Spinner spinnerNonProd;

        private DataRow drInspectionHeader;
        private Button btnVHC;
        #endregion
    }
}
