/*
 * Authenticates a numeric user id and password, then lists the user's dealers as buttons. Picking
 * a dealer builds a fresh cache with the user, dealer and clocking data before opening the main
 * menu. Dealers load on a thread-pool thread and are handed back through RunOnUiThread. The login
 * button doubles as logout, toggled by comparing its text. The video service starts on create and
 * is stopped on Back unless queued video blocks exit. The id and password survive recreation
 * through the instance-state bundle, and the dealer list is then fetched again.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Text;
using Android.Graphics;
using System.Threading;
using System.Data;
using Android.Locations;
using Environment = Android.OS.Environment;
using System.Reflection;
using Android.Runtime;
using System.Diagnostics;
using System.Linq;

namespace syritia
{
	[Activity(Name = "syritia.ActLogin", Label = "Login", Icon = "@drawable/MAS3")]		
	public class ActLogin : Activity
	{
		DBShared DB = new DBShared();
		TableRow tr;
		TableLayout tl;
		ScrollView sv;
		EditText editUserId;
		EditText editPassword;
		Button buttonLogin;
		DataSet dsDealers;
		TextView textViewError;
		ImageButton buttonSettings;
		ProgressBar progressBar;

		protected override void OnResume()
		{
			base.OnResume();
		}
     
		protected override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);
			// The credentials are kept only once dealers have loaded, so a restore can refetch
			// them.
			if (dsDealers != null)
			{
				outState.PutString("AgentId", editUserId.Text);
				outState.PutString("Password", editPassword.Text);
			}
		}

		protected override void OnRestoreInstanceState(Bundle savedInstanceState)
		{
			base.OnRestoreInstanceState(savedInstanceState);
			// Runs after OnCreate, which may already have refetched dsDealers; rebinding redraws
			// the list.
			if (dsDealers != null)
			{
				BindData(dsDealers);
			}
		}

		protected override void OnPause()
		{
			base.OnPause();
		}

		public override void OnBackPressed()
		{
			DBShared db = new DBShared();
			DataSet ds = db.GetVideoProcessingQueue();
            // Any queue row whose LastChunk is not -1 blocks exit with a message; otherwise the
            // service is stopped and the queue file deleted before the normal back handling.
            if (ds.Tables[0].Select("LastChunk <> -1").Length > 0) 
			{ 
				textViewError.SetText(Resource.String.str_cannotExit); return;
			}
			StopService(new Intent(this, typeof(VideoService)));
			db.DeleteVideoQueueFile();
			base.OnBackPressed();
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			StartService(new Intent(this, typeof(VideoService)));
			SetContentView(Resource.Layout.Layout_Main);

			sv = FindViewById<ScrollView>(Resource.Id.ScrollView);
			editUserId = FindViewById<EditText>(Resource.Id.edit_txtUser);
			editPassword = FindViewById<EditText>(Resource.Id.edit_txtPass);
			textViewError = FindViewById<TextView>(Resource.Id.tvError);
			textViewError.SetTextColor(Color.Red);

			Version version = Assembly.GetExecutingAssembly().GetName().Version;
			// Shows major.minor.build from the running assembly's version.
			string ver = "Ver: " + version.Major.ToString() + "." + version.Minor.ToString() + "." + version.Build.ToString();
			TextView txtVer = FindViewById<TextView>(Resource.Id.txtVer);
			txtVer.Text = ver;

			buttonSettings = FindViewById<ImageButton>(Resource.Id.button_Settings);
			buttonSettings.Click += new EventHandler(buttonSettings_Click);

			buttonLogin = FindViewById<Button>(Resource.Id.btnLogin);
			buttonLogin.Click += new EventHandler(buttonLogin_Click);
			progressBar = FindViewById<ProgressBar>(Resource.Id.progressBarHourGlass);
			progressBar.Visibility = ViewStates.Gone;

			// On recreation the fields are refilled and, if an id was saved, the dealers are
			// fetched again on the UI thread with the fields locked.
			if (bundle != null)
			{
				editUserId.Text = bundle.GetString("AgentId", "");
				editPassword.Text = bundle.GetString("Password", "");

				if (editUserId.Text != "")
				{
					SetScreen(false);
					DBShared.ReturnDataSet rtn = DB.GetDealers(Convert.ToInt32(editUserId.Text));
					if (rtn.Status == DBShared.StatusType.Failed)
					{
						textViewError.Text = rtn.ErrorMessage;
						return;
					}
					dsDealers = rtn.ReturnValue;
				}
			}

			// Under an attached debugger, empty login fields are prefilled.
			if (Debugger.IsAttached && editUserId.Text == "")
			{
				editUserId.Text = "88";
				editPassword.Text = "<debug-password>";
			}

			if (dsDealers != null)
			{
				BindData(dsDealers);
				Window.SetSoftInputMode(SoftInput.StateHidden);
			}			
		}

		private void buttonSettings_Click(object sender, EventArgs e)
		{
			SettingsActivity act_Settings = new SettingsActivity();
			Intent intent = new Intent(this, act_Settings.Class);
			StartActivity(intent);
		}

		private void SetScreen(Boolean enabled)
		{
			editPassword.Enabled = enabled;
			editUserId.Enabled = enabled;			
		}

		private void buttonLogin_Click(object sender, EventArgs e)
		{
			textViewError.Text = "";
			// BindData sets this literal text, so a loaded dealer list turns the button into
			// logout, which clears the list and unlocks the fields.
			if (buttonLogin.Text == "Logout")
			{
				sv.RemoveAllViews();
				dsDealers = null;
				buttonLogin.SetText(Resource.String.str_login);
				SetScreen(true);
				return;
			}

			progressBar.Visibility = ViewStates.Visible;
			int userId;
			// A blank id, an empty password or a non-numeric id stops the login before any server
			// call.
			if (editUserId.Text.Trim() == "" || editPassword.Text == "" || !Int32.TryParse(editUserId.Text, out userId)) { textViewError.SetText(Resource.String.gbl_userDetails); progressBar.Visibility = ViewStates.Gone; return; }

			String loginError = DB.AuthLogin(userId, editPassword.Text);
			if (loginError == "")
			{
				// Dealer loading runs off the UI thread; the fields are locked straight away,
				// while loading continues.
				ThreadPool.QueueUserWorkItem(o => LoadDataOnThread());
			}
			else
			{
				textViewError.Text = loginError;
				progressBar.Visibility = ViewStates.Gone;
				return;
			}
			SetScreen(false);
		}

		/// <summary>
		/// Runs on a pool thread, so every view change is posted through RunOnUiThread.
		/// </summary>
		void LoadDataOnThread()
		{
			DBShared.ReturnDataSet rtnDealers = DB.GetDealers(Convert.ToInt32(editUserId.Text));
			if (rtnDealers.Status == DBShared.StatusType.Failed)
			{
				RunOnUiThread(() => { textViewError.Text = rtnDealers.ErrorMessage; progressBar.Visibility = ViewStates.Gone; }); return;
			}
			RunOnUiThread(() => BindData(rtnDealers.ReturnValue));
		}

		private void BindData(DataSet ds)
		{
			sv.RemoveAllViews();
			dsDealers = ds;
			// Table 0 holds one row per dealer; each becomes a button tagged with its dealer code.
			DataTable dealers = dsDealers.Tables[0];
			TableRow.LayoutParams lpTableRow = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			tl = new TableLayout(this);
			tl.LayoutParameters = lpTableRow;

			foreach (DataRow dealer in dealers.Rows)
			{
				tr = new TableRow(this);
				tr.LayoutParameters = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
				tr.SetGravity(GravityFlags.CenterHorizontal);
				tl.AddView(tr);

				Button button = new Button(this);
				button.Text = dealer["Name"].ToString();
				button.Tag = dealer["Dealer"].ToString();
				button.LayoutParameters = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
				// The scroll view's width is 0 before the first layout pass, and then the layout
				// parameters alone size the button.
				if (sv.Width != 0)
				{
					button.SetWidth(sv.Width);
				}
				button.SetHeight(80);
				button.Click += new EventHandler(button_Dealer_click);
				tr.AddView(button);
			}
			sv.AddView(tl);
			buttonLogin.SetText(Resource.String.str_logout);
			// Sets the exact text that buttonLogin_Click compares against.
			buttonLogin.Text = "Logout";
			SetScreen(false);
			progressBar.Visibility = ViewStates.Gone;
		}

		private void button_Dealer_click(object sender, EventArgs e)
		{
			textViewError.Text = "";
			Button btn = (Button)sender;
			// Get ClockingData & Cache ready
			ActMainMenu act_MainMenu = new ActMainMenu();
			Intent intent = new Intent(this, act_MainMenu.Class);
			intent.PutExtra("dealercode", btn.Tag.ToString()); // Just incase we need to initialise it in the future - when rarely coming back in if orientation is changed, app is in the background etc.

			// Table 1 holds the user's setup per dealer; a dealer with no row there cannot be
			// entered.
			DataRow[] rowUser = dsDealers.Tables[1].Select("Dealer='" + btn.Tag.ToString() + "'");
			if (rowUser.Length == 0) { textViewError.SetText(Resource.String.gbl_invSetups); return; }
			DataSet dsCache = DB.InitialiseCache();
			// A null cache shows the error reported by SiteName.
			if (dsCache == null) { textViewError.Text = DB.SiteName().ErrorMessage; return; }
			// A returned message or an exception from adding the user or the dealer stops the flow.
			try 
			{
				String addUserError = DB.Cache_AddUser(ref dsCache, rowUser[0],this);
				if (addUserError != "")
				{					
					textViewError.Text = addUserError;
					return;
				}
			}
			catch (Exception ex)
			{
				textViewError.Text = ex.Message;
				return;
			}
			try
			{ 	
				DB.Cache_AddDealer(ref dsCache, dsDealers.Tables[0].Select("Dealer='" + btn.Tag.ToString() + "'")[0]);
			}
			catch (Exception ex)
			{
				textViewError.Text = ex.Message;
				return;
			}

			// The main menu opens only after the clocking data has loaded into the new cache.
			DBShared.ReturnDataString rtn = DB.GetClockingData(ref dsCache, btn.Tag.ToString());
			if (rtn.Status == DBShared.StatusType.Failed)
			{
				textViewError.Text = rtn.ErrorMessage;
				return;
			}
			StartActivity(intent);
		}

	}
}
