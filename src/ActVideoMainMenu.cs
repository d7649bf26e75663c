/*
 * Lists inspections by technician for video capture. OnCreate loads the dealer's technicians
 * synchronously into a spinner and preselects the operator's own entry; if that load fails it
 * shows the error and returns before the spinner gets an adapter or handler. Choosing a technician
 * stores SelectedEmpNo and simulates a refresh click, which queues LoadDataOnThread to fetch that
 * technician's inspections and rebuild the button list on the UI thread. Tapping an inspection
 * caches its row as the inspection header and opens ActVideoHeader with the row Id.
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
using static syritia.VideoService;

namespace syritia
{
    [Activity(Name = "syritia.ActVideoMainMenu", Label = "My Activity", Icon = "@drawable/MAS3")]			
    public class ActVideoMainMenu : Activity
    {
        private DBShared DB = new DBShared();

        private TableRow tr;
		private TableLayout tl;
		private ScrollView sv;
		private DataSet dsCache;
        private string DealerCode;
        private int EmpNo;
        /// <summary>
        /// Stays 0 until spinner_ItemSelected sets it from the chosen technician's row.
        /// </summary>
        private int SelectedEmpNo;
		
		private TextView textViewError;
		private Button btnRefresh;
		private Spinner spinner;
		private DataTable dtInspections, dtTechnicians;
		
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

		    this.SetContentView(Resource.Layout.actVideoMainMenu);

            // get cache
			dsCache = DB.GetCache();
            DealerCode = DB.Cache_TableField(dsCache, "Users", "Dealer");
            EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));
			
            // Find controls
			sv = FindViewById<ScrollView>(Resource.Id.scrollView);

            textViewError = FindViewById<TextView>(Resource.Id.textViewError);
            textViewError.SetTextColor(Color.Red);

            spinner = FindViewById<Spinner>(Resource.Id.spinnerTech);
            btnRefresh = FindViewById<Button>(Resource.Id.btnActClockingMainMenuGetList);
            btnRefresh.Click += btnRefresh_Click;
			
			var adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem);
            // selectIndex stays 0 when the operator is not among the technicians, so the first
            // entry is chosen; count tracks the adapter position, which equals the row index in
            // dtTechnicians.
            int selectIndex = 0;
            int count = 0;
			
            DBShared.ReturnDataTable rtnTechnicians = DB.GetTechnicians(DealerCode);
			
            if (rtnTechnicians.Status == DBShared.StatusType.Failed)
			{
				textViewError.Text = rtnTechnicians.ErrorMessage;
				return;
			}
			
			dtTechnicians = rtnTechnicians.ReturnValue;
			
            foreach(DataRow drTech in dtTechnicians.Rows)
			{
				adapter.Add("(" + drTech["EmpNo"].ToString() + ") - " + drTech["Name"].ToString());
				
				// With EmpNo 17 and technicians 12, 17 and 30 in that order, selectIndex ends as
				// 1.
				if(Convert.ToInt32(drTech["EmpNo"]) == EmpNo)
				{
					selectIndex = count;
				}
				count++;
			}
			
			// bind controls
            spinner.Adapter = adapter;

            //set selected empno
            spinner.SetSelection(selectIndex);
            // The handler is attached after SetSelection, and it indexes dtTechnicians by the
            // spinner position, relying on the adapter having been filled in table order.
            spinner.ItemSelected += spinner_ItemSelected;
        }


        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // The query runs off the UI thread; LoadDataOnThread posts its result or error back to
            // it.
            System.Threading.ThreadPool.QueueUserWorkItem(o => LoadDataOnThread());
        }

        /// <summary>
        /// Replaces the previous list with a new TableLayout; dtInspections is updated before any
        /// new button exists, so b_Inspection_Click finds the tapped row by Id.
        /// </summary>
        private void BindInspections(DataTable dt)
        {
            sv.RemoveAllViews();

            var tableLayoutParams = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

            tl = new TableLayout(this);
            tl.LayoutParameters = tableLayoutParams;

            dtInspections = dt;

            foreach (DataRow dr in dt.Rows)
            {
                tr = new TableRow(this);
                tr.LayoutParameters = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                tr.SetGravity(GravityFlags.Center);

                tl.AddView(tr);

                var btnInspection = new Button(this);
                btnInspection.Text = dr["RegNo"].ToString() + " - " + dr["Booking"].ToString() + " - " + dr["VehDesc"].ToString();
                // The tag holds the inspection Id, the key used by the Select in
                // b_Inspection_Click.
                btnInspection.Tag = dr["Id"].ToString();
                btnInspection.LayoutParameters = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

                if (sv.Width != 0) { btnInspection.SetWidth(sv.Width); }

                btnInspection.Click += b_Inspection_Click;

                tr.AddView(btnInspection);
            }

            sv.AddView(tl);
        }

        private void LoadDataOnThread()
        {
            DBShared.ReturnDataTable rtnInspections = DB.GetInspectionsByTechnician(DealerCode, SelectedEmpNo);
			
            if (rtnInspections.Status == DBShared.StatusType.Failed)
            {
                RunOnUiThread(() =>
                {
                    textViewError.Text = rtnInspections.ErrorMessage;
                });
                return;
            }
			
            RunOnUiThread(() =>
            {
                BindInspections(rtnInspections.ReturnValue);
            });
        }
				
		private void b_Inspection_Click(object sender, System.EventArgs e)
		{
			//save to memory cache
			var b = (Button)sender;
			var actInspectionHeader = new Intent(this, typeof (ActVideoHeader));

            // The filter is "Id=" plus the tag, for example "Id=55"; the row is cached before
            // ActVideoHeader starts, since that screen fills its labels from the cache.
            DB.Cache_AddInspectionHeader(ref dsCache, dtInspections.Select("Id=" + b.Tag.ToString())[0]);

            actInspectionHeader.PutExtra("id", b.Tag.ToString());
			StartActivity (actInspectionHeader);
		}
		
		private void spinner_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
		{
			//update SelectedEmpNo
			SelectedEmpNo = (int)dtTechnicians.Rows[e.Position]["EmpNo"];
			
			//run the same code as the refresh button
			btnRefresh.PerformClick();
		}
    }
}
