/*
 * Booking search that looks bookings up by booking number, date in or registration, then sends the
 * chosen booking either to clocking on or to vehicle inspection. The radio buttons switch which
 * input is visible. The search button validates that input and queues the database query on a
 * thread-pool thread, which posts either the error text or a rebuilt button list back to the UI
 * thread. Each result button carries its booking number in its Tag, which is used to find the row
 * again in dtBookings, copy it into the cache and start the next activity.
 */
using System;
using System.Data;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Android.Views.InputMethods;

namespace syritia
{
    [Activity(Name = "syritia.ActSearchBookings", Label = "My Activity", NoHistory = true)]			
    public class ActSearchBookings : Activity
    {
		/// <summary>
		/// Selects which DBShared search LoadBookingsOnThread runs; ByRegno is handled by the
		/// switch's default branch.
		/// </summary>
		enum SearchType { ByDateIn, ByBooking, ByRegno }

		private DBShared DB = new DBShared();

		private TableRow tr;
		private TableLayout tl;
		private ScrollView sv;
		private TextView textViewError;
		private RadioButton radBooking, radDate, radRegNo;
		private EditText editBooking, editRegNo;
		private DatePicker dtpDate;
		private Button btnSearch;
		/// <summary>
		/// Last bound search result, set by BindData before any result button exists, so
		/// button_Booking_click can look the tapped booking up here.
		/// </summary>
		private DataTable dtBookings;
		private ProgressBar progressBar;
		private DataSet dsCache;
        private string DealerCode;
        private int EmpNo;

        /// <summary>
        /// True sends a chosen booking to clocking on, false to inspection loading; OnCreate
        /// overwrites it from the clockingSearch extra, which also defaults to true.
        /// </summary>
        private bool ClockingSearch = true;
		
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

		    this.SetContentView(Resource.Layout.actSearchBookings);

            // Get cache
			dsCache = DB.GetCache();
            DealerCode = DB.Cache_TableField(dsCache, "Users", "Dealer");
            EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));

            // Find controls
			radBooking = this.FindViewById<RadioButton>(Resource.Id.radBooking);
            // All three radio buttons share one handler, which reads every button's state rather
            // than the sender, so the layout comes out the same whichever one fired.
            radBooking.CheckedChange += radBooking_CheckedChange;

			radDate = this.FindViewById<RadioButton>(Resource.Id.radDate);
            radDate.CheckedChange += radBooking_CheckedChange;

			radRegNo = this.FindViewById<RadioButton>(Resource.Id.radRegNo);
            radRegNo.CheckedChange += radBooking_CheckedChange;
			
        	editBooking = this.FindViewById<EditText>(Resource.Id.editBooking);
        	editRegNo = this.FindViewById<EditText>(Resource.Id.editRegNo);
        	dtpDate = this.FindViewById<DatePicker>(Resource.Id.dtpDate);
				
            btnSearch = this.FindViewById<Button>(Resource.Id.btnSearch);
            btnSearch.Click += btnSearch_Click;

            textViewError = FindViewById<TextView>(Resource.Id.textViewError);
            textViewError.SetTextColor(Color.Red);

            sv = FindViewById<ScrollView>(Resource.Id.scrollView);

            progressBar = FindViewById<ProgressBar>(Resource.Id.ProgressBarId);
            progressBar.Visibility = ViewStates.Gone;

			// set controls default values/visibility
			editRegNo.Visibility = ViewStates.Gone;
			dtpDate.Visibility = ViewStates.Gone;

            //are we searching from clocking or veracity
            ClockingSearch = Intent.GetBooleanExtra("clockingSearch", true);
			
            // move focus to booking
			editBooking.RequestFocus();
		}

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
			textViewError.Text = "";
			// The progress bar is shown before validation, so each validation failure below has to
			// hide it again before returning.
			progressBar.Visibility = ViewStates.Visible;
			
			//run the query based on search selection
			
			if(radBooking.Checked)
			{
				//empty field, or no booking number?
				int booking;
				// TryParse on its own also rejects empty text; the parsed value is discarded and
				// the worker thread parses editBooking.Text again. For example "12a" fails here
				// and shows the enter-booking message.
				if(editBooking.Text == "" || !Int32.TryParse(editBooking.Text, out booking))
				{
					textViewError.SetText(Resource.String.searchbook_enterbooking);
					//hide progress bar
				    progressBar.Visibility = ViewStates.Gone;
					return;
				}
				
				// Any view in the window supplies the same window token, so editBooking is used to
				// hide the keyboard in every search mode.
				HideSoftKeyboard(editBooking, false);
				
                System.Threading.ThreadPool.QueueUserWorkItem(o => LoadBookingsOnThread(SearchType.ByBooking));
			}
			
			// Date search needs no validation because the DatePicker always holds a date.
			if(radDate.Checked)
			{
				HideSoftKeyboard(editBooking, false);
				
                System.Threading.ThreadPool.QueueUserWorkItem(o => LoadBookingsOnThread(SearchType.ByDateIn));
			}
			
			if(radRegNo.Checked)
			{
				//empty field?
				if(editRegNo.Text == "")
				{
					textViewError.SetText(Resource.String.searchbook_enterregno);
					//hide progress bar
				    progressBar.Visibility = ViewStates.Gone;
					return;
				}	
				
				HideSoftKeyboard(editBooking, false);
				
                System.Threading.ThreadPool.QueueUserWorkItem(o => LoadBookingsOnThread(SearchType.ByRegno));
			}
		}
		
		/// <summary>
		/// ImplicitOnly asks the input method to hide only a keyboard that the user did not open
		/// explicitly.
		/// </summary>
		private void HideSoftKeyboard(View input, bool selectText) {
            InputMethodManager manager = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
            manager.HideSoftInputFromWindow(input.WindowToken, HideSoftInputFlags.ImplicitOnly);
        }
		
		/// <summary>
		/// Runs on a thread-pool thread. Each branch calls one DBShared search scoped to
		/// DealerCode; a Failed status posts the error and hides the progress bar on the UI thread,
		/// then returns. Otherwise the returned table goes to BindData on the UI thread, which also
		/// hides the bar.
		/// </summary>
		private void LoadBookingsOnThread(SearchType st)
        {
			//fetch data
			
            DBShared.ReturnDataTable rtn;
			DataTable dt;
			
			switch(st)
			{
				case SearchType.ByBooking :
				    // Convert.ToInt32 repeats the parse that btnSearch_Click already checked with
				    // TryParse.
				    rtn = DB.SearchBookingsById(Convert.ToInt32(editBooking.Text), DealerCode);
					if(rtn.Status == DBShared.StatusType.Failed)
					{
                        RunOnUiThread(() =>
                        {
							textViewError.Text = rtn.ErrorMessage;
							progressBar.Visibility = ViewStates.Gone;
                        });
						return;
					}
					dt = rtn.ReturnValue;
					break;
					
				case SearchType.ByDateIn :
				    rtn = DB.SearchBookingsByDateIn(dtpDate.DateTime, DealerCode);
					if(rtn.Status == DBShared.StatusType.Failed)
					{
                        RunOnUiThread(() =>
                        {
							textViewError.Text = rtn.ErrorMessage;
							progressBar.Visibility = ViewStates.Gone;
                        });
						return;
					}
					dt = rtn.ReturnValue;
					break;
					
				default : //by regno
				    rtn = DB.SearchBookingsByRegNo(editRegNo.Text, DealerCode);
					if(rtn.Status == DBShared.StatusType.Failed)
					{
                        RunOnUiThread(() =>
                        {
							textViewError.Text = rtn.ErrorMessage;
							progressBar.Visibility = ViewStates.Gone;
                        });
						return;
					}
					dt = rtn.ReturnValue;
					break;
			}
						
			// bind data
            RunOnUiThread(() =>
            {
                BindData(dt);
            });
		}
		
		/// <summary>
		/// Replaces any earlier results: clears the scroll view and builds a new TableLayout with
		/// one centred row and one full-width button per booking. An empty table gives an empty
		/// list and no message.
		/// </summary>
		private void BindData(DataTable dt)
        {
			dtBookings = dt;
			
            sv.RemoveAllViews();
			
            var layParams = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			
			tl = new TableLayout(this);
            tl.LayoutParameters = layParams;
			
			foreach(DataRow dr in dt.Rows)
			{
				tr= new TableRow(this);
				tr.LayoutParameters = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
				tr.SetGravity(GravityFlags.Center);
				tl.AddView(tr);

                //populate and add buttons
                var btnB = new Button(this);
                btnB.Text = dr["Booking"].ToString() + "  -  " + dr["RegNo"].ToString() + "  -  " + dr["VehDesc"].ToString();
                btnB.Tag = dr["Booking"].ToString();
                btnB.LayoutParameters = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                // The scroll view's Width is 0 until its first layout pass, so an explicit width
                // is only set once one has been measured; the height is a fixed 80 pixels.
                if (sv.Width != 0) { btnB.SetWidth(sv.Width); }
                btnB.SetHeight(80);
                btnB.Click += button_Booking_click;

                tr.AddView(btnB);
			}
			
			//add the table to the scroll view
            sv.AddView(tl);
			
			// hide progress bar
			progressBar.Visibility = ViewStates.Gone;
		}
		
		private void button_Booking_click(object sender, System.EventArgs e) {
			
            // Reset error label
            textViewError.Text = "";
			
			// get booking details
            var b = (Button)sender;
			
			// The filter is "Booking=" plus the tag, for example "Booking=1042", compared against
			// the Booking column; the tag came from a row of this same table, so at least one row
			// matches.
			DataRow[] dr = dtBookings.Select("Booking=" + b.Tag.ToString());
			
			// The booking row is added to the cache before either next activity starts.
			DB.Cache_AddBooking(ref dsCache, dr[0]);

            if(ClockingSearch == true)
			{
				// start the clocking on job
				var actClockingOnJob = new Intent(this, typeof (ActClockingOnJob));
				StartActivity (actClockingOnJob);
			}
			else
			{
				// On failure LoadInspectionDetails shows the error and returns false, so this
				// screen stays open instead of reaching Finish.
				bool veracity = LoadInspectionDetails(dr[0]["DealerCode"].ToString(), (int)dr[0]["Booking"], dr[0]["RegNo"].ToString());
				if(veracity == false)
				{
					return;
				}
			}
			
			Finish();
		}
		
		/// <summary>
		/// Fetches the booking's inspection details and, on success, merges them into the cache. An
		/// ISHeader table that is missing or has no rows means no inspection exists yet, so type
		/// selection starts; otherwise the existing inspection header opens. A Failed status only
		/// sets the error label and returns false.
		/// </summary>
		private bool LoadInspectionDetails(string dealerCode, int bookingId, string regNo)
		{
            DBShared.ReturnDataSet rtnDataSet = DB.GetInspectionDetails(ref dsCache, dealerCode, bookingId, regNo, EmpNo);
			
			if(rtnDataSet.Status == DBShared.StatusType.Failed)
			{
                textViewError.Text = rtnDataSet.ErrorMessage;
				return false;
			}
			
			DB.Cache_AddInspectionDetails(ref dsCache, rtnDataSet.ReturnValue);
			
			if(rtnDataSet.ReturnValue.Tables.Contains("ISHeader") == false || rtnDataSet.ReturnValue.Tables["ISHeader"].Rows.Count == 0)
			{
				// start a new inspection
				var actNewInspection = new Intent(this, typeof (ActInspectionTypeSelect));
				StartActivity (actNewInspection);
			}
			else
			{ 
				// start the inspection header
				var actInspectionHeader = new Intent(this, typeof (ActInspectionHeader));
				StartActivity (actInspectionHeader);
			}
			
			return true;
		}
		
		/// <summary>
		/// Visibility follows the radio states in the order booking, date, then the else branch for
		/// registration, and focus moves to whichever text field becomes visible.
		/// </summary>
		private void radBooking_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			if(radBooking.Checked)
			{
				editBooking.Visibility = ViewStates.Visible;
				editRegNo.Visibility = ViewStates.Gone;
				dtpDate.Visibility = ViewStates.Gone;
				
				editBooking.RequestFocus();
			}
			else if(radDate.Checked)
			{
				editBooking.Visibility = ViewStates.Gone;
				editRegNo.Visibility = ViewStates.Gone;
				dtpDate.Visibility = ViewStates.Visible;
			}
			else
			{
				editBooking.Visibility = ViewStates.Gone;
				editRegNo.Visibility = ViewStates.Visible;
				dtpDate.Visibility = ViewStates.Gone;	
				
				editRegNo.RequestFocus();
			}
		}
    }
}
