/*
 * Lets a technician clock off the current job. OnCreate reads the dealer, employee number, sale
 * type and allowed hours from the cached DataSet. It fills the status and sale type spinners, then
 * shows or hides the sold hours, sale type and notes sections according to ClockingCache settings.
 * The clock-off button checks the choices and hours, sends them through DB.Clocking_ClockOff and,
 * on success, returns Result.Ok to the caller and closes. FillSpinner puts a prompt entry at
 * position 0, so any check for position 0 means nothing was chosen.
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
    [Activity(Label = "My Activity",Name="syritia.ActClockingOffJob")]
    public class ActClockingOffJob : Activity
    {
		DBShared DB = new DBShared();
		private DataSet dsCache;
		private String DealerCode;
		private int EmpNo;
	    private String currentSaleType;
        private String currentWorkType;
		private TextView textViewError;
		private Spinner spinnerStatus;
		private Spinner spinnerSaleType;
		private EditText editSoldHours;
        private decimal soldHours;
		private Button btnClockOff;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle); 
            SetContentView (Resource.Layout.ClockingOffJob);
			dsCache = DB.GetCache();

			DealerCode = DB.Cache_TableField(dsCache, "UserAccount", "BookingDealer");
			currentSaleType = DB.Cache_TableField(dsCache, "UserAccount", "SaleType");
            currentWorkType = DB.Cache_TableField(dsCache, "UserAccount", "WorkType");
			// The cached OpNum must parse as an integer and Allowed as a decimal, or OnCreate
			// throws here before any button is wired.
			EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));
            soldHours = Convert.ToDecimal(DB.Cache_TableField(dsCache, "UserAccount", "Allowed"));

            if (!ClockingCache.TechnicianClockingNotes())
                FindViewById<LinearLayout>(Resource.Id.layoutTechNotes).Visibility = ViewStates.Gone;

            textViewError = FindViewById<TextView>(Resource.Id.textViewError);
            spinnerStatus = FindViewById<Spinner>(Resource.Id.spinnerStatus);
            spinnerSaleType = FindViewById<Spinner>(Resource.Id.spinnerSaleType);
            
            editSoldHours = FindViewById<EditText>(Resource.Id.editSoldHours);
            editSoldHours.Text = soldHours.ToString();
            
            textViewError.SetTextColor(Android.Graphics.Color.Red);

			btnClockOff = FindViewById<Button>(Resource.Id.buttonClockOff);
			btnClockOff.Click += new EventHandler(btnClockOff_Click);

            // The status spinner preselects the row whose Code equals "None"; if no row matches,
            // the prompt stays selected and clock-off is refused until a status is picked.
            FillSpinner(ref spinnerStatus, dsCache.Tables["BookingStatus"], "Description", "Code", "None");
			// Sale types are matched on Description, the same column that is shown and later sent,
			// so the user's current sale type is preselected by its text.
			FillSpinner(ref spinnerSaleType, dsCache.Tables["SaleType"], "Description", "Description", currentSaleType);

            if (ClockingCache.AllowTechToClaimHours())
            {
                FindViewById<LinearLayout>(Resource.Id.layoutSoldHours).Visibility = ViewStates.Visible;
                FindViewById<LinearLayout>(Resource.Id.layoutSaleType).Visibility = ViewStates.Visible;
            }
            else
            {
                FindViewById<LinearLayout>(Resource.Id.layoutSoldHours).Visibility = ViewStates.Gone;
                FindViewById<LinearLayout>(Resource.Id.layoutSaleType).Visibility = ViewStates.Gone;
            }

            if (ClockingCache.TechnicianClockingNotes())
                FindViewById<LinearLayout>(Resource.Id.layoutTechNotes).Visibility = ViewStates.Visible;
            else
                FindViewById<LinearLayout>(Resource.Id.layoutTechNotes).Visibility = ViewStates.Gone;
        }

        public static bool IsNumeric(string str)
        {
            double sNum = 0.0d;
            return double.TryParse(str, out sNum);
        }

		void btnClockOff_Click(object sender, EventArgs e)
		{
			if (spinnerStatus.SelectedItemPosition == 0)
			{
				textViewError.SetText(Resource.String.string_status_error);
				return;
			}

            // Sale type is required only while its section is visible, and OnCreate ties that to
            // AllowTechToClaimHours.
            if ((FindViewById<LinearLayout>(Resource.Id.layoutSaleType).Visibility == ViewStates.Visible) && (spinnerSaleType.SelectedItemPosition == 0))
			{
				textViewError.SetText(Resource.String.string_saletype_error);
		        return;
			}

            // Hours that do not parse, or any hours when claiming is off, are replaced with 0.00
            // in the box itself, so the limit check and the clock-off call both read zero.
            if (!IsNumeric(editSoldHours.Text) || (ClockingCache.AllowTechToClaimHours() == false))
                editSoldHours.Text = "0.00";

            // With a limit of 8, a claim of 9.5 shows the error and stops; a limit of 0 or less
            // turns the check off.
            if (ExceededMaximumTargetHours(Convert.ToDecimal(editSoldHours.Text)))
                return;

            // Status is sent as the code looked up from the selected description; sale type goes
            // as its description text, the source as "ANDR", and the extra decimal argument is
            // always zero.
            DBShared.ReturnDataString result = DB.Clocking_ClockOff(DealerCode, EmpNo, DB.Cache_BookingStatusCode(dsCache, spinnerStatus.SelectedItem.ToString()), "ANDR", Convert.ToDecimal(editSoldHours.Text), spinnerSaleType.SelectedItem.ToString(), Convert.ToDecimal(0), FindViewById<EditText>(Resource.Id.editTechNotes).Text);
			if (result.Status == DBShared.StatusType.Failed)
			{
				textViewError.Text = result.ErrorMessage;
				return;
			}

            SetResult(Result.Ok);
            Finish();
		}

        /// <summary>
        /// Position 0 always holds the prompt, so table row i appears at position i+1; with rows A,
        /// B, C and currentValue matching B, the selection is 2. On duplicates the last match wins,
        /// and no match leaves the prompt selected.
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

        /// <summary>
        /// Returns true and shows the error only when a positive maximum is set and targetTime is
        /// above it; a value equal to the maximum passes.
        /// </summary>
        private bool ExceededMaximumTargetHours(decimal targetTime)
        {
            bool retValue = false;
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
