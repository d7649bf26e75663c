/*
 * Shows the signed-in employee's clocking log for a date range as a table of text cells. OnCreate
 * reads the dealer and employee number from the local cache and starts with today as both the
 * start and the end. The Today, This week and Last week buttons set both dates, while the start
 * and end buttons open one shared date picker. dateType records which date the picker edits, and
 * every date change ends in UpdateDisplay, which relabels the buttons, fetches the log into the
 * cache and rebuilds the table from its EmployeeClockingLog table.
 */
using System;
using System.Globalization;
using System.Data;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace syritia
{
    [Activity(Label = "My Activity", Name="syritia.ActClockingHistory")]
    public class ActClockingHistory : Activity
    {

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "History" layout resource
            SetContentView(Resource.Layout.History);

            dsCache = DB.GetCache();

            DealerCode = DB.Cache_TableField(dsCache, "Users", "Dealer");
            // OpNum is read as text; Convert.ToInt32 gives 0 for a null string and throws
            // FormatException on text that is not a whole number, which would stop OnCreate.
            EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));

            textViewError = FindViewById<TextView>(Resource.Id.textViewError);
            textViewError.SetTextColor(Android.Graphics.Color.Red);

            btnStartDate = FindViewById<Button>(Resource.Id.btnStartDate);
            btnStartDate.Click += new EventHandler(btnStartDate_Click);

            btnEndDate = FindViewById<Button>(Resource.Id.btnEndDate);
            btnEndDate.Click += new EventHandler(btnEndDate_Click);

            btnThisWeek = FindViewById<Button>(Resource.Id.btnThisWeek);
            btnThisWeek.Click += new EventHandler(btnThisWeek_Click);

            btnLastWeek = FindViewById<Button>(Resource.Id.btnLastWeek);
            btnLastWeek.Click += new EventHandler(btnLastWeek_Click);

            btnToday = FindViewById<Button>(Resource.Id.btnToday);
            btnToday.Click += new EventHandler(btnToday_Click);

            // dateType is still 0 here, so the first UpdateDisplay labels both date buttons.
            dateStart = DateTime.Today;
            dateEnd = DateTime.Today;

            UpdateDisplay();
        }

        void btnToday_Click(object sender, EventArgs e)
        {
            DateTime currentDay = DateTime.Now.Date;
            dateStart = currentDay;
            dateEnd = currentDay;
            
            dateType = 0;
            UpdateDisplay();
        }

        void btnLastWeek_Click(object sender, EventArgs e)
        {
            DateTime currentDay = DateTime.Now.Date;
            // The days since the week's first day (0 to 6) go back to this week's start, and the
            // extra -7 moves to the previous week. On a Wednesday with Sunday first, that is
            // -3-7 = -10 days.
            dateStart = currentDay.AddDays(-(((int)currentDay.DayOfWeek - (int)DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek + 7) % 7) - 7);
            // The end is seven days after the start, which is the first day of the following week;
            // for Last week that is this week's first day.
            dateEnd = dateStart.AddDays(7);

            dateType = 0;
            UpdateDisplay();
        }

        void btnThisWeek_Click(object sender, EventArgs e)
        {
            DateTime currentDay = DateTime.Now.Date;
            // This is the same offset as last week without the -7, so the start is today or an
            // earlier day of this week, whichever day the culture's week starts on.
            dateStart = currentDay.AddDays(-(((int)currentDay.DayOfWeek - (int)DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek + 7) % 7));
            dateEnd = dateStart.AddDays(7);

            dateType = 0;
            UpdateDisplay();
        }

        void btnEndDate_Click(object sender, EventArgs e)
        {
            // dateType tells OnDateSet and OnCreateDialog that the picker now edits the end date;
            // date is set here for the picker, and OnCreateDialog sets it again from dateType.
            dateType = 2;
            date = dateEnd;
            ShowDialog(DATE_DIALOG_ID);
        }

        void btnStartDate_Click(object sender, EventArgs e)
        {
            dateType = 1;
            date = dateStart;
            ShowDialog(DATE_DIALOG_ID);
        }

        // updates the date in the TextView
        private void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // The two dates are set independently, so the start can be picked after the end, and
            // the query gets them as they are. A pick while dateType is 0 changes neither date but
            // still reloads.
            switch (dateType)
            {
                case 1:	//dateType.StartDate
                    dateStart = e.Date;
                    break;

                case 2:  //dateType.EndDate:
                    dateEnd = e.Date;
                    break;

            }

            UpdateDisplay();
        }

        protected override Dialog OnCreateDialog(int id)
        {
            switch (dateType)
            {
                case 1:     //dateType.StartDate
                    date = dateStart;
                    break;

                case 2:     //dateType.EndDate:
                    date = dateEnd;
                    break;

            }

            // DatePickerDialog months run 0 to 11 while DateTime.Month runs 1 to 12, hence
            // Month-1: a date in March opens the picker at month 2.
            if (id == DATE_DIALOG_ID)
                return new DatePickerDialog(this, OnDateSet, date.Year, date.Month-1, date.Day);
            return null;
        }

        void UpdateDisplay()
        {
            textViewError.Text = "";
            // dateType is 0 before any picker is used and after Today, This week or Last week
            // (which change both dates), so the default case labels both buttons. After a pick
            // only the button just edited is relabelled.
            switch (dateType) 
            {
                case 1:	//dateType.StartDate
                    btnStartDate.Text = dateStart.ToString("d");     
                    break;

                case 2:  //dateType.EndDate:
                    btnEndDate.Text = dateEnd.ToString("d");                   
                    break;

                default:
                    btnStartDate.Text = dateStart.ToString("d");
                    btnEndDate.Text = dateEnd.ToString("d");   
                    break;
            }

            // The activity keeps a managed dialog after its first ShowDialog and reuses it;
            // removing it makes the next ShowDialog call OnCreateDialog again, so the picker opens
            // on the current start or end date instead of the one it was first built with.
            RemoveDialog(DATE_DIALOG_ID);

            // The cache is passed by reference, and on success the EmployeeClockingLog table read
            // below holds the rows for the range. On failure the error shows and the table keeps
            // the rows from the previous load.
            DBShared.ReturnDataString rts = DB.GetEmployeeDailyClockingLog(ref dsCache, DealerCode, EmpNo, dateStart, dateEnd);
            if (rts.Status == DBShared.StatusType.Failed)
            {
                textViewError.Text = rts.ErrorMessage;
                return;
            }

            TableLayout table = FindViewById<TableLayout>(Resource.Id.tableLayoutEmployeeDailyClockingLog);
            appendRows (table, dsCache.Tables["EmployeeClockingLog"]);
        }

        void appendRows(TableLayout table, DataTable dt)
        {
            // Old rows, including the previous heading row, are cleared so that each load redraws
            // the whole table. An empty result still gets a heading row of column names.
            table.RemoveAllViews();

            TableRow tr = new TableRow(this);

            // Add the column headings
            foreach (DataColumn dc in dt.Columns)
            {
               
                TextView tv1 = new TextView(this);
                tv1.Text = dc.ColumnName;
                tv1.SetBackgroundColor(Android.Graphics.Color.AliceBlue);
                tv1.SetPadding(3, 3, 3, 3);
                tr.AddView(tv1);
            }

            table.AddView(tr, new TableLayout.LayoutParams());

            // add the real data
            foreach (DataRow dr in dt.Rows)
            {
                TableRow tr1 = new TableRow(this);

                foreach (DataColumn dc in dt.Columns)
                {
                    TextView tv1 = new TextView(this);
                    // A DBNull value prints as empty text; every other value uses its type's
                    // default ToString formatting.
                    tv1.Text = dr[dc].ToString();
                    tv1.SetPadding(3, 3, 3, 3);
                    tr1.AddView(tv1);
                }

                table.AddView(tr1, new TableLayout.LayoutParams());
            }
        }





        private DataSet dsCache ;
        private string DealerCode;
        private int EmpNo;
        private TextView textViewError;
        private DateTime dateStart;
        private DateTime dateEnd;
        /// <summary>
        /// The date the picker opens on, taken from dateStart or dateEnd according to dateType.
        /// </summary>
        private DateTime date;
        /// <summary>
        /// 0 when both dates were set together, 1 while the start date is being picked, 2 while the
        /// end date is.
        /// </summary>
        private int dateType;
        private Button btnStartDate;
        private Button btnEndDate;
        private Button btnThisWeek;
        private Button btnLastWeek;
        private Button btnToday;
        private DBShared DB = new DBShared();


        private const int DATE_DIALOG_ID = 0;
    }
}
