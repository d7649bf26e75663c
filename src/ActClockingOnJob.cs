/*
 * Lets a technician clock on to a labour line of the cached booking. OnCreate fills the booking
 * header from the cache and keeps the clocking details hidden. It then fetches the booking's
 * labour lines with DB.GetClockingLabour, and BindData turns each line into a button inside the
 * scroll view. Tapping a line stores its row in drLabourLine, prefills target time, work type and
 * sale type, and reveals the details. The clock-on button checks those inputs against the maximum
 * target hours, sends everything including the chosen row through DB.Clocking_ClockOn, then
 * closes.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using System.Data;

namespace syritia
{
    [Activity(Label = "My Activity",Name="syritia.ActClockingOnJob")]
    public class ActClockingOnJob : Activity
    {
		DBShared DB = new DBShared();
		private DataSet dsCache;
		private String DealerCode;
		private int EmpNo;
		private TextView textViewError;
		private DataTable dtLabour;
		private TableRow tr;
		private TableLayout tl;
		private ScrollView sv;
		private DataRow drLabourLine;

		private LinearLayout layClockingDetails;
		private Spinner spinnerWorkType;
		private Spinner spinnerSaleType;
		private EditText editTargetTime;
		private Button btnClockOn;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle); 
            SetContentView (Resource.Layout.ClockingOnJob);
            
            
            dsCache = DB.GetCache();

			DealerCode = DB.Cache_TableField(dsCache, "Bookings", "DealerCode");
			EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));
            
            // Header
			FindViewById<TextView>(Resource.Id.textViewBookingNo).Text = DB.Cache_TableField(dsCache, "Bookings", "Booking");
            FindViewById<TextView>(Resource.Id.textViewJobNo).Text = DB.Cache_TableField(dsCache, "Bookings", "JobNo");
            FindViewById<TextView>(Resource.Id.textViewCustName).Text = DB.Cache_TableField(dsCache, "Bookings", "CustName");
            FindViewById<TextView>(Resource.Id.textViewVehDesc).Text = DB.Cache_TableField(dsCache, "Bookings", "VehDesc");
            FindViewById<TextView>(Resource.Id.textViewJDNo).Text = DB.Cache_TableField(dsCache, "Bookings", "RegNo");

            // Main controls            
            sv = FindViewById<ScrollView>(Resource.Id.ScrollView2);
			layClockingDetails = FindViewById<LinearLayout>(Resource.Id.linLayoutClockingDetails);
			// Stays hidden until a labour line is tapped and its values are filled in.
			layClockingDetails.Visibility = ViewStates.Gone;

            btnClockOn = FindViewById<Button>(Resource.Id.buttonClockOn);
            btnClockOn.Click += new EventHandler(btnClockOn_Click);

            editTargetTime = FindViewById<EditText>(Resource.Id.editTargetTime);
            spinnerSaleType = FindViewById<Spinner>(Resource.Id.spinnerSaleType);
            spinnerWorkType = FindViewById<Spinner>(Resource.Id.spinnerWorkType);

            // Labour Lines
			textViewError = FindViewById<TextView>(Resource.Id.textViewError);
			textViewError.SetTextColor(Android.Graphics.Color.Red);

			// The cached Booking value must parse as an integer. If the fetch fails, the error is
			// shown and no labour buttons are built, so no line can be chosen.
			DBShared.ReturnDataTable result = DB.GetClockingLabour(DealerCode, Convert.ToInt32(DB.Cache_TableField(dsCache, "Bookings", "Booking")), DB.Cache_TableField(dsCache, "Bookings", "RegNo")); 
			if (result.Status == DBShared.StatusType.Failed)
			{
				textViewError.Text = result.ErrorMessage;
				return;
			}

			dtLabour = result.ReturnValue;
			BindData(dtLabour);
        }

		void btnClockOn_Click(object sender, EventArgs e)
		{
			decimal targetTime;
			// Target time is checked first, then sale type, then work type, then the maximum. Each
			// failure shows one message and stops, so only the first problem is reported.
			if (editTargetTime.Text == "" || !Decimal.TryParse(editTargetTime.Text, out targetTime))
			{
				textViewError.SetText(Resource.String.string_target_error);
		        return;
			}

			if (spinnerSaleType.SelectedItemPosition == 0)
			{
				textViewError.SetText(Resource.String.string_saletype_error);
		        return;
			}

            if (spinnerWorkType.SelectedItemPosition == 0)
			{
				textViewError.SetText(Resource.String.string_worktype_error);
		        return;
			}

            if (ExceededMaximumTargetHours(targetTime))
                return;
			
			// Work type is sent as the code looked up from its description and sale type as the
			// description itself. drLabourLine is the row picked by the most recent labour button
			// tap.
			DBShared.ReturnDataString result = DB.Clocking_ClockOn(DealerCode, EmpNo, Convert.ToInt32(DB.Cache_TableField(dsCache, "Bookings", "Booking")), targetTime, DB.Cache_WorkTypeCode(dsCache, spinnerWorkType.SelectedItem.ToString()), DB.Cache_TableField(dsCache, "Bookings", "RegNo"), spinnerSaleType.SelectedItem.ToString(), drLabourLine);
			if (result.Status == DBShared.StatusType.Failed)
			{
				textViewError.Text = result.ErrorMessage;
				return;
			}

            Finish();

		}

        /// <summary>
        /// Prompt at position 0 and rows from 1; here work types are matched on the WorkType column
        /// while their Description is shown.
        /// </summary>
        void FillSpinner(ref Spinner spin, DataTable dt, String DisplayField, String ValueField, String currentValue)
        {
            int indexposition = 0, index = 0;
            
            var adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem);

            adapter.Add(GetText(Resource.String.string_spintext));

            foreach (DataRow dr in dt.Rows)
            {
                index++;

                if (dr[ValueField].ToString() == currentValue) { indexposition = index; }

                adapter.Add(dr[DisplayField].ToString());

            }

            spin.Adapter = adapter;

            spin.SetSelection(indexposition);
        }

        private void BindData(DataTable dt)
		{
			dtLabour = dt;
            // Clears any earlier table, so calling BindData again replaces the list instead of
            // stacking a second one.
            sv.RemoveAllViews();

            TableRow.LayoutParams layParams = new TableRow.LayoutParams(TableRow.LayoutParams.FillParent, TableRow.LayoutParams.WrapContent);
            tl = new TableLayout(this);
            tl.LayoutParameters = layParams;

			decimal totTime = 0;
            foreach (DataRow dr in dt.Rows)
                {
                        tr = new TableRow(this);
                        tr.LayoutParameters = new TableRow.LayoutParams(TableRow.LayoutParams.FillParent, TableRow.LayoutParams.WrapContent);
                        tr.SetGravity(GravityFlags.CenterHorizontal);
                        tl.AddView(tr);

                        Button btnLabour = new Button(this);
			        string combinedNotes = dr["Note1"].ToString() + "  -  " + dr["Note2"].ToString();
			        // The label is RepairCode plus the notes cut to 40 characters. Note1 "Replace
			        // pads" with Note2 "front" gives "Replace pads  -  front", which is 22
			        // characters and kept whole.
			        btnLabour.Text = dr["RepairCode"].ToString() + "  -  " + combinedNotes.Substring(0, System.Math.Min(combinedNotes.Length, 40));
                        // The tag holds TheLine so the click handler can find this row again in
                        // dtLabour.
                        btnLabour.Tag = dr["TheLine"].ToString();
                        btnLabour.LayoutParameters = new TableRow.LayoutParams(TableRow.LayoutParams.FillParent, TableRow.LayoutParams.WrapContent);

			
			btnLabour.SetHeight(80);

			            btnLabour.Gravity = GravityFlags.Left;          
                        btnLabour.Click += new EventHandler(button_Labour_click);
                        tr.AddView(btnLabour);

                        // Sums Allowed over every line for the total hours shown under the list; a
                        // value that does not convert throws here.
                        totTime += Convert.ToDecimal(dr["Allowed"].ToString());
                    }

                sv.AddView(tl);

			FindViewById<TextView>(Resource.Id.textViewTotalHours).Text = totTime.ToString();
        }

        private int ConvertPixelsToDp(float pixelValue)
        {
            // Divides by screen density: at a density of 2.0, 160 pixels gives 80, and the cast
            // drops any fraction.
            return (int)(pixelValue / Resources.DisplayMetrics.Density);
        }

        void button_Labour_click(object sender, EventArgs e)
        {
            try
            {
			textViewError.Text = "";
			Button btnObj = (Button)sender;
			// Builds a filter such as TheLine=3. If no row matches, drLines[0] throws and the
			// catch below shows the message.
			DataRow[] drLines = dtLabour.Select("TheLine=" + btnObj.Tag.ToString());
			drLabourLine = drLines[0];
			// The target starts at Allowed only when the setting is on and Allowed is set;
			// otherwise it starts at 0.
			decimal timeToEdit = ClockingCache.SetTargetTimeToAllowed() && drLabourLine["Allowed"] != DBNull.Value ? Convert.ToDecimal(drLabourLine["Allowed"]) : 0;
			// A positive LastAllowed overrides the starting value. With the setting on, Allowed
			// 1.5 and LastAllowed 0 show 1.5, while LastAllowed 2 shows 2.
			if (Convert.ToDecimal(drLabourLine["LastAllowed"]) > 0) { timeToEdit = Convert.ToDecimal(drLabourLine["LastAllowed"]); }

			// A null or blank last work type falls back to the ClockOnWorkTypeDefault setting; a
			// null last sale type is replaced by an empty string before matching.
			var lastWorkTypeLine = !(drLabourLine["LastWorkType"] == DBNull.Value || drLabourLine["LastWorkType"].ToString() == "") ? drLabourLine["LastWorkType"].ToString() : ClockingCache.ClockOnWorkTypeDefault();
			var lastSaleTypeLine = !(drLabourLine["LastSaleType"] == DBNull.Value) ? drLabourLine["LastSaleType"].ToString() : "";

			FillSpinner(ref spinnerWorkType, dsCache.Tables["WorkType"], "Description", "WorkType", lastWorkTypeLine);
			FillSpinner(ref spinnerSaleType, dsCache.Tables["SaleType"], "Description", "Description", lastSaleTypeLine);
			FindViewById<EditText>(Resource.Id.editTargetTime).Text = timeToEdit.ToString();
			layClockingDetails.Visibility = ViewStates.Visible;
            }
            catch (Exception ex)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetMessage(ex.Message);
                builder.SetTitle("Error");
                builder.Show();
            }
        }

        private bool ExceededMaximumTargetHours(decimal targetTime)
        {
            bool retValue = false;
            // Only a positive maximum is enforced, and a target equal to it passes.
            decimal maxTargetHours = ClockingCache.MaximumTargetHours();

            if (maxTargetHours > 0)
            {
                if (targetTime > maxTargetHours)
                {
                    textViewError.SetText(Resource.String.string_maximum_target_hours_exceeded);
                    retValue = true;
                }
            }

            return retValue;

        }

    }
}
