/*
 * Starts a new inspection for the current booking. On create it adds a header to the cached
 * DataSet from the booking and user fields and fills the type spinner with rows of type 'H'. The
 * start button writes the chosen type into the header, saves the header to the server and stores
 * the returned id. It then loads the inspection details into the cache, saves the cache and opens
 * the header screen. A failure at any step shows its message and keeps the user here.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using System.Data;
using Android.Graphics;
using System.Linq;
using System.Diagnostics;

namespace syritia
{
	[Activity(Name = "syritia.ActInspectionTypeSelect", Label = "My Activity")]			
	public class ActInspectionTypeSelect : Activity
	{
		DataSet dsCache;
		string DealerCode;
		int EmpNo;
		DBShared DB = new DBShared();
		TextView textViewError;
		Spinner spinnerCheckTypes;
		Button btnStartInspection;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.Layout_InspectionTypeSelection);

			dsCache = DB.GetCache();
			DealerCode = DB.Cache_TableField(dsCache, "Bookings", "DealerCode");
			EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));

			// The header records the user's OpNum as taker only for an EmpType of "TE"; any other
			// type stores 0.
			int takenBy = EmpNo;
			if (DB.Cache_TableField(dsCache, "Users", "EmpType") != "TE") takenBy = 0;
			DB.Cache_AddInspectionHeader(ref dsCache,
												DB.NewInspectionHeader(DealerCode,
												DB.Cache_TableField(dsCache, "Bookings", "RegNo"),
												DB.Cache_TableField(dsCache, "Bookings", "VehDesc"),
												DB.Cache_TableField(dsCache, "Bookings", "CustName"),
												Convert.ToInt32(DB.Cache_TableField(dsCache, "Bookings", "Booking")),
												Convert.ToInt32(DB.Cache_TableField(dsCache, "Bookings", "JobNo")),
												takenBy));

			textViewError = FindViewById<TextView>(Resource.Id.tvError);
			textViewError.SetTextColor(Color.Red);

			spinnerCheckTypes = FindViewById<Spinner>(Resource.Id.spinnerCheckTypes);
			btnStartInspection = FindViewById<Button>(Resource.Id.btnStartInspection);
			btnStartInspection.Click += new EventHandler(btnStartInspection_Click);

			FillSpinner(ref spinnerCheckTypes, dsCache.Tables["ISInspectionType"], "Name", "", "Type='H'");
		}

		private void btnStartInspection_Click(object sender, EventArgs e)
		{
			textViewError.Text = "";
			// Position 0 is the prompt added by FillSpinner.
			if (spinnerCheckTypes.SelectedItemPosition == 0)
			{
				textViewError.SetText(Resource.String.gbl_SelectInspectionType);
				return;
			}

			// The spinner holds only names, so the type id is looked up from the selected name.
			dsCache.Tables["ISHeader"].Rows[0]["TypeId"] = Convert.ToInt32(DB.Cache_InspectionTypeId(dsCache, spinnerCheckTypes.SelectedItem.ToString()));
			
			DBShared.ReturnDataString ret = DB.SaveInspectionHeader(DealerCode, ref dsCache);
			if (ret.Status == DBShared.StatusType.Failed)
			{
				textViewError.Text = ret.ErrorMessage;
				return;
			}

			// The server's return value becomes the header Id, which the linked-items screen later
			// passes to NewInspectionItem.
			dsCache.Tables["ISHeader"].Rows[0]["Id"] = Convert.ToInt32(ret.ReturnValue);

			DBShared.ReturnDataSet retDetails = DB.GetInspectionDetails(ref dsCache, DealerCode, Convert.ToInt32(DB.Cache_TableField(dsCache, "Bookings", "Booking")), DB.Cache_TableField(dsCache, "Bookings", "RegNo"), EmpNo);
			if (retDetails.Status == DBShared.StatusType.Failed)
			{
				textViewError.Text = retDetails.ErrorMessage;
				return;
			}

			DB.Cache_AddInspectionDetails(ref dsCache, retDetails.ReturnValue);
			// The cache is saved before leaving, and Finish keeps this screen off the back stack.
			DB.SaveCache(dsCache);
			ActInspectionHeader act_InspectionHeader = new ActInspectionHeader();
			Intent intent = new Intent(this, act_InspectionHeader.Class);
			StartActivity(intent);
			this.Finish();
		}

		/// <summary>
		/// The prompt always takes position 0, followed by the filtered rows sorted by Name.
		/// </summary>
		private void FillSpinner(ref Spinner spin, DataTable dt, string DisplayField, string ValueField, string filter)
		{
			ArrayAdapter adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerDropDownItem);
			adapter.Add(GetText(Resource.String.gbl_SelectFromList));
			foreach (DataRow dr in dt.Select(filter, "Name ASC"))
			{
				adapter.Add(dr[DisplayField].ToString());
			}
			spin.Adapter = adapter;
		}
	}
}
