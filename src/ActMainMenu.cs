/*
 * Main menu that reads the logged-in user's row from the shared cache and shows only the buttons
 * that user's flags allow. The clocking button stays visible if either PDAClocking or
 * PDAAttendance is true, and the VHC button only if VHCInspections is true. VHC opens the booking
 * search with clockingSearch set to false, clocking opens the clocking menu, and exit finishes
 * this activity.
 */
using System;
using System.Data;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Views;

namespace syritia
{
    [Activity(Name = "syritia.ActMainMenu", Label = "My Activity")]			
    public class ActMainMenu : Activity
    {
		private DBShared DB = new DBShared();

		private DataSet dsCache;
        private string DealerCode;
        private int EmpNo;
		
		private Button btnVHC, btnClocking, btnExit;
		private DataRow drUserAccount;
		
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
		    this.SetContentView(Resource.Layout.actMainMenu);
			
            //get cache
            dsCache = DB.GetCache();

            // Dealer and operator number come from the cached Users table; Convert.ToInt32 gives 0
            // for a null string and throws for non-numeric text.
            DealerCode = DB.Cache_TableField(dsCache, "Users", "Dealer");
            EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));

            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            string versionNumber = version.Major + "." + version.Minor + "." + version.Build;

			btnClocking = FindViewById<Button>(Resource.Id.btnClocking);
            btnClocking.Click += new EventHandler(btnClocking_Click);
		  
			btnVHC = FindViewById<Button>(Resource.Id.btnVHC);
            btnVHC.Click += new EventHandler(btnVHC_Click);

			btnExit = FindViewById<Button>(Resource.Id.btnExit);
            btnExit.Click += new EventHandler(btnExit_Click);

			// Only the first Users row is consulted, and the bool casts below throw if a flag
			// column holds DBNull or a non-bool value.
			drUserAccount = dsCache.Tables["Users"].Rows[0];
			
			if((bool)drUserAccount["PDAClocking"] == false && (bool)drUserAccount["PDAAttendance"] == false)
			{
				btnClocking.Visibility = Android.Views.ViewStates.Gone;
			}
			
			if((bool)drUserAccount["VHCInspections"] == false)
			{
				btnVHC.Visibility = Android.Views.ViewStates.Gone;
				
			}
        }
		
		private void btnExit_Click(object sender, EventArgs e)
        {
			Finish();
		}
		
		private void btnVHC_Click(object sender, EventArgs e)
        {
            // start the booking second layer
            var actSearchBookings = new Intent(this, typeof(ActSearchBookings));
			// ActSearchBookings treats a missing clockingSearch extra as true, so this false is
			// what sends a picked booking to inspection loading instead of clocking on.
			actSearchBookings.PutExtra("clockingSearch", false);
            StartActivityForResult(actSearchBookings, 1);
		}
		
		private void btnClocking_Click(object sender, EventArgs e)
        {
            //start offline activities
            var actClockingMainMenu = new Intent(this, typeof(ActClockingMainMenu));
            StartActivity(actClockingMainMenu);
		}
    }
}
