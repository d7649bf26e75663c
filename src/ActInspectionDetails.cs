/*
 * Shows an inspection as a tree of sections, subsections and item rows, built from a cached
 * DataSet, and lets the user tick parts off or add and edit items. OnCreate loads the cache and
 * builds every view once. Each click handler then reads and changes the same dsCache, and OnPause
 * writes it back through DB.SaveCache. A subsection counts as ticked when it has no ISItem
 * placeholder with OutcomeId -1: ticking deletes that placeholder through DB and in the cache, and
 * unticking saves a new one. Adding or editing an item opens ActInspectionItem with request code
 * 1, and OnActivityResult reloads the cache and rebuilds only the affected subsection's rows,
 * which it finds by their "SubSection_<section>_<subsection>" view tag.
 */
using System;
using System.Linq;
using System.Data;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.Hardware;


namespace syritia
{
    [Activity(Label = "My Activity", Name = "syritia.ActInspectionDetails")]
    public class ActInspectionDetails : Activity
    {
        /// <summary>
        /// DB saves and deletes items and returns a status that each caller checks before it
        /// touches the cache. dsCache is the single in-memory DataSet that all handlers below query
        /// and change.
        /// </summary>
        DBShared DB = new DBShared();
        DataSet dsCache = null;

        /// <summary>
        /// Read from the Bookings table in OnCreate and passed with every item save and delete.
        /// </summary>
        string DealerCode;
        int EmpNo = 0;

        TextView textViewError = null;
        /// <summary>
        /// 0 is Inspection Details, 1 is Work Found and 2 is Authorised Work, taken from the intent
        /// extra. It decides which sections and subsections are built and whether linearLayout7
        /// stays visible.
        /// </summary>
        int detailsType = 0;
        /// <summary>
        /// Root scroll view that holds the section table; OnActivityResult searches it by view tag
        /// to find a subsection.
        /// </summary>
        ScrollView sv;
        /// <summary>
        /// The add button that opened the current popup, or null after an edit; OnActivityResult
        /// uses it to tick that subsection.
        /// </summary>
        ImageButton btnActiveAddButton;

        protected override void OnPause()
        {
            base.OnPause();
            // Persists every cache change made while the activity was in front, including
            // placeholder rows added or removed by the tick buttons.
            DB.SaveCache(dsCache);
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.layout_mainInspection);

            if (dsCache == null)
            {
                dsCache = DB.GetCache();
            }

            // A missing extra gives 0, the full inspection view.
            detailsType = Intent.GetIntExtra("detailsType", 0);

            textViewError = (TextView)FindViewById(Resource.Id.textViewError);
            textViewError.SetTextColor(Android.Graphics.Color.Red);

            // Any other value keeps the label from the Activity attribute as the title.
            switch (detailsType)
            {
                case 0:
                    //Inspection 
                    this.Title = "Inspection Details";
                    break;
                case 1:
                    //Work Found
                    this.Title = "Work Found";
                    break;
                case 2:
                    //Authorised
                    this.Title = "Authorised Work";
                    break;
                default:
                    break;
            }

            DealerCode = DB.Cache_TableField(dsCache, "Bookings", "DealerCode");
            // Cache_TableField returns a string; a non-numeric OpNum makes Convert.ToInt32 throw a
            // FormatException here.
            EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));

            sv = (ScrollView)FindViewById(Resource.Id.sv);
            // Passing false means no expand button is clicked while the views are built.
            BuildSections(dsCache, false);
        }

        #region Header
        /// <summary>
        /// Builds one inflated row per visible ISSection, fills each with its subsections through
        /// BuildSubSections, and adds the whole table to sv. This runs once, so later changes
        /// refresh single subsections rather than rebuilding everything.
        /// </summary>
        void BuildSections(DataSet dsCache, bool hideSubSections )
        {
            TableRow.LayoutParams rowParams = new TableRow.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
            TableLayout tblRows = new TableLayout(this);
            tblRows.LayoutParameters = rowParams;

            foreach (DataRow drSections in dsCache.Tables["ISSection"].Rows)
            {
                // Only types 0 and 1 can pass this test. Type 0 builds every section; type 1
                // builds only sections with at least one item whose OutcomeId is not -1, meaning a
                // real finding rather than a tick placeholder.
                if (detailsType == 0 || (detailsType == 1 && dsCache.Tables["ISItem"].Select("SectionId=" + drSections["SectionId"].ToString() + " AND OutcomeId <> -1").Length > 0))
                {
                    View v = LayoutInflater.Inflate(Resource.Layout.layout_workfound, null);

                    v.Tag = "Section_" + drSections["SectionId"].ToString();

                    // The section button gets tag_SectionId but no tag_SubSectionId.
                    // btnCheck_Click reads that absence as a section-level click and cascades it
                    // to the subsections.
                    v.FindViewById<ImageButton>(Resource.Id.imgBtn1).Click += new EventHandler(btnCheck_Click);
                    ImageButton btnCheck = v.FindViewById<ImageButton>(Resource.Id.imgBtn1);
                    Button btnExpand = v.FindViewById<Button>(Resource.Id.btnActivity1);
                    btnCheck.SetTag(Resource.Id.tag_SectionId, drSections["SectionId"].ToString());

                    // A section counts as checked when it has no OutcomeId -1 placeholder at
                    // SubSectionId 0. The "CHECKED" tag is what btnCheck_Click reads to decide
                    // which way to toggle.
                    if (dsCache.Tables["ISItem"].Select("SectionId=" + drSections["SectionId"].ToString() + " AND SubSectionId=0 AND OutcomeId = -1").Length == 0)
                    {
                        btnCheck.Tag = "CHECKED";
                        btnCheck.SetBackgroundResource(Resource.Drawable.includeMe);
                    }

                    v.FindViewById<TextView>(Resource.Id.textView1).Text = drSections["Name"].ToString();

                    btnExpand.Click +=new EventHandler(btnExpand_Click);
                    ScrollView sv_Section = v.FindViewById<ScrollView>(Resource.Id.sv);
                    
                    // Users with EmpType "TE" see every subsection; anyone else sees only
                    // subsections whose Special equals their EmpType. For example, EmpType "X"
                    // appends " AND Special='X'" to both Selects below.
                    string sFilter = "";
                    if (DB.Cache_TableField(dsCache, "Users", "EmpType") != "TE")
                    {
                        sFilter = " AND Special='" + DB.Cache_TableField(dsCache, "Users", "EmpType") + "'";
                    }

                    // A section view is attached to the table only when it has at least one
                    // matching subsection. Otherwise the inflated view is set up but never added.
                    if (dsCache.Tables["ISSubSection"].Select("SectionId=" + drSections["SectionId"].ToString() + sFilter).Length > 0)
                    {
                        BuildSubSections(ref sv_Section, dsCache.Tables["ISSubSection"].Select("SectionId=" + drSections["SectionId"].ToString() + sFilter, "DisplaySeq ASC"), hideSubSections);
                        tblRows.AddView(v);
                    }
                    else 
                    {
                        if (hideSubSections == true)
                        {
                            v.FindViewById<Button>(Resource.Id.btnActivity1).PerformClick();
                        }

                        if (detailsType != 0)
                        {
                            v.FindViewById<LinearLayout>(Resource.Id.linearLayout7).Visibility = ViewStates.Gone;    
                        }
                    }
                }
            }

            sv.AddView(tblRows);
        }

        /// <summary>
        /// Toggles the tick on a section or subsection button, using its "CHECKED" Tag as the
        /// current state. It keeps the OutcomeId -1 placeholder in ISItem in step with that state,
        /// and the DB call must succeed before the cache or the button changes.
        /// </summary>
        void btnCheck_Click(object sender, EventArgs e)
        {
            ImageButton btnCheck = (ImageButton)sender;
            object oSection = btnCheck.GetTag(Resource.Id.tag_SectionId);
            object oSubSection = btnCheck.GetTag(Resource.Id.tag_SubSectionId);
            object oDecAllowed = btnCheck.GetTag(Resource.Id.tag_DecAllowed);

            // A button that was never marked counts as unticked.
            if (btnCheck.Tag == null) 
            {
                btnCheck.Tag = "";
            }

            // Section button: every subsection button of that section is first set to this
            // button's state and clicked, so each toggles the same way as the section itself.
            if (oSection != null)
            {
                if (oSubSection == null)
                {
                    checkAllSubsections((ViewGroup)btnCheck.RootView, oSection.ToString(), btnCheck.Tag.ToString());
                }
            }
            
            // Section-level clicks use SubSectionId 0, which is where section placeholders live.
            if (oSubSection == null)
            {
                oSubSection = 0;    
            }
            // Without a DecAllowed tag, as on section buttons, ticking never depends on existing
            // items.
            if (oDecAllowed == null) 
            {
                oDecAllowed = 0;    
            }

            if (btnCheck.Tag == null || btnCheck.Tag.ToString() == "")
            {
                //Checking OK
                if (Convert.ToInt32(oDecAllowed.ToString()) == 1)
                {
                    // A mandatory subsection (DecAllowed 1) cannot be ticked until it has at least
                    // one item with a real outcome; until then the click does nothing.
                    if (dsCache.Tables["ISItem"].Select("SectionId=" + oSection.ToString() + " AND SubSectionId=" + oSubSection.ToString() + " AND OutcomeId <> -1").Length == 0)
                    {
                        return;
                    }
                }

                // Only the first matching placeholder is deleted.
                DataRow[] drs = dsCache.Tables["ISItem"].Select("SectionId=" + oSection.ToString() + " AND SubSectionId=" + oSubSection.ToString() + " AND OutcomeId= -1");

                if (drs.Length > 0)
                {
                    // The delete goes through DB first; a failure shows its message and leaves the
                    // cache and the button unticked.
                    DBShared.ReturnDataString rds = DB.DeleteInspectionItem(DealerCode, Convert.ToInt32(drs[0]["Id"].ToString()), Convert.ToInt32(drs[0]["ItemId"].ToString()));

                    if (rds.Status == DBShared.StatusType.Failed)
                    {
                        textViewError.Text = rds.ErrorMessage;
                        return;
                    }
                    else 
                    {
                        drs[0].Delete();
                        // AcceptChanges removes the row marked by Delete from the table instead of
                        // leaving it in the Deleted state.
                        dsCache.Tables["ISItem"].AcceptChanges();
                    }
                }

                btnCheck.Tag = "CHECKED";
                btnCheck.SetBackgroundResource(Resource.Drawable.includeMe);
            }
            else 
            {
                //Checking BAD
                if (dsCache.Tables["ISItem"].Select("SectionId=" + oSection.ToString() + " AND SubSectionId=" + oSubSection.ToString() + " AND OutcomeId <> -1").Length > 0)
                {
                    return;
                }

                // The placeholder is tied to the Id of the first ISHeader row and carries the
                // OK_TO_CHECK text with OutcomeId -1.
                DataRow dr = DB.NewInspectionItem(ref dsCache, Convert.ToInt32(dsCache.Tables["ISHeader"].Rows[0]["Id"].ToString()), Convert.ToInt32(oSection.ToString()), Convert.ToInt32(oSubSection.ToString()), "", 0);
                dr["Details"] = GetString(Resource.String.OK_TO_CHECK);
                dr["OutcomeId"] = -1;
                dr["NewRecord"] = true;

                // The server save comes first, so a failed save leaves the cache and the button
                // unchanged.
                DBShared.ReturnDataString rds = DB.SaveInspectionItem(DealerCode, dr);
                if (rds.Status == DBShared.StatusType.Failed)
                {
                    textViewError.Text = rds.ErrorMessage;
                    return;
                }

                // ImportRow copies the saved row into ISItem, so later Selects for this part find
                // the placeholder and treat it as unticked.
                dsCache.Tables["ISItem"].ImportRow(dr);
                dsCache.Tables["ISItem"].AcceptChanges();

                btnCheck.Tag = "";
                btnCheck.SetBackgroundResource(Resource.Drawable.includeMeno);
            }
        }

        /// <summary>
        /// Walks the whole view tree under root depth-first and clicks every subsection tick button
        /// whose section tag equals tag.
        /// </summary>
        public void checkAllSubsections(ViewGroup root, string tag, string checkStatus) 
        {
            int count = root.ChildCount;
            for (int i = 0; i < count; i++) 
            {
                View v = root.GetChildAt(i);

                try
                {
                    // Casting a view that is not a ViewGroup throws. The empty catch swallows
                    // this, so leaf views are simply not descended into.
                    checkAllSubsections((ViewGroup)v, tag, checkStatus);
                }
                catch { }

                object section = v.GetTag(Resource.Id.tag_SectionId);
                object subSection = v.GetTag(Resource.Id.tag_SubSectionId);
                object prepInspComp = v.GetTag(Resource.Id.tag_PrepInspComp);

                // Subsection tick buttons carry both id tags and no PrepInspComp tag. The section
                // button has no subsection tag, and addRow has PrepInspComp set to 1.
                if (section != null && subSection != null && prepInspComp == null && section.ToString() == tag)
                {
                    ImageButton btnCheck = (ImageButton)v;
                    // Item edit buttons (imageButton2) carry the same section and subsection tags,
                    // so they are excluded by id.
                    if (btnCheck.Id != Resource.Id.imageButton2 && btnCheck.Id != Resource.Id.addRow)
                    {
                        // Setting the tag before PerformClick makes btnCheck_Click toggle away from
                        // the section's current state.
                        btnCheck.Tag = checkStatus;
                        btnCheck.PerformClick();
                    }
                }
            } 
        }

        /// <summary>
        /// Shows or hides the section's subsection ScrollView. The button text is the state: btnUP
        /// means expanded, and any other text counts as collapsed.
        /// </summary>
        void btnExpand_Click(object sender, EventArgs e)
        {
            Button btnExpand = (Button)sender;
            // Depends on the layout placing the button three levels below the LinearLayout that
            // holds the sv ScrollView.
            LinearLayout ll = (LinearLayout)btnExpand.Parent.Parent.Parent;

            if (btnExpand.Text == GetString(Resource.String.btnUP))
            {
                ll.FindViewById<ScrollView>(Resource.Id.sv).Visibility = ViewStates.Gone;
                btnExpand.Text = GetString(Resource.String.btnDOWN);
            }
            else 
            {
                ll.FindViewById<ScrollView>(Resource.Id.sv).Visibility = ViewStates.Visible;
                btnExpand.Text = GetString(Resource.String.btnUP);
            }
        }

        /// <summary>
        /// Adds one row per subsection to sv_Section, applying the same detailsType rule as
        /// sections, and wires each row's tick and add buttons and its item list.
        /// </summary>
        void BuildSubSections(ref ScrollView sv_Section, DataRow[] subSectionRows, bool hideSubSections)
        {
            TableRow.LayoutParams rowParams = new TableRow.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
            TableLayout tblRows = new TableLayout(this);
            // This table has a subsection tag but no section tag, so checkAllSubsections never
            // matches it.
            tblRows.SetTag(Resource.Id.tag_SubSectionId, "SUBSECTIONS");
            tblRows.LayoutParameters = rowParams;

            foreach (DataRow drSubSections in subSectionRows)
            {
                if (detailsType == 0 || (detailsType == 1 && dsCache.Tables["ISItem"].Select("SectionId=" + drSubSections["SectionId"].ToString() + " AND SubSectionId=" + drSubSections["SubSectionId"].ToString() + " AND OutcomeId <> -1").Length > 0))
                {
                    View v = LayoutInflater.Inflate(Resource.Layout.layout_workfoundsubsection, null);

                    ImageButton btnCheck = v.FindViewById<ImageButton>(Resource.Id.imgBtn1);
                    ImageButton addRow = v.FindViewById<ImageButton>(Resource.Id.addRow);

                    v.FindViewById<ImageButton>(Resource.Id.imgBtn1).Click += new EventHandler(btnCheck_Click);
                    v.FindViewById<ImageButton>(Resource.Id.imgBtn1).SetTag(Resource.Id.tag_SectionId, drSubSections["SectionId"].ToString());
                    v.FindViewById<ImageButton>(Resource.Id.imgBtn1).SetTag(Resource.Id.tag_SubSectionId, drSubSections["SubSectionId"].ToString()); ;
                    // A Mandatory value of 1 becomes the DecAllowed tag read by btnCheck_Click.
                    v.FindViewById<ImageButton>(Resource.Id.imgBtn1).SetTag(Resource.Id.tag_DecAllowed, Convert.ToInt32(drSubSections["Mandatory"]));

                    v.FindViewById<ImageButton>(Resource.Id.addRow).Click += new EventHandler(AddItem_Click);

                    // OnActivityResult finds this row again by this tag to refresh its items.
                    v.Tag = "SubSection_" + drSubSections["SectionId"].ToString() + "_" + drSubSections["SubSectionId"].ToString();

                    // Same tick rule as sections: no OutcomeId -1 row means ticked.
                    if (dsCache.Tables["ISItem"].Select("SectionId=" + drSubSections["SectionId"].ToString() + " AND SubSectionId=" + drSubSections["SubSectionId"].ToString() + " AND OutcomeId = -1").Length == 0)
                    {
                        v.FindViewById<ImageButton>(Resource.Id.imgBtn1).Tag = "CHECKED";
                        v.FindViewById<ImageButton>(Resource.Id.imgBtn1).SetBackgroundResource(Resource.Drawable.includeMe);
                    }

                    v.FindViewById<ImageButton>(Resource.Id.addRow).SetTag(Resource.Id.tag_SectionId, drSubSections["SectionId"].ToString());
                    v.FindViewById<ImageButton>(Resource.Id.addRow).SetTag(Resource.Id.tag_SubSectionId, drSubSections["SubSectionId"].ToString());
                    // The PrepInspComp tag keeps checkAllSubsections from clicking the add button
                    // during a cascade.
                    v.FindViewById<ImageButton>(Resource.Id.addRow).SetTag(Resource.Id.tag_PrepInspComp, 1);

                    v.FindViewById<TextView>(Resource.Id.textView1).Text = drSubSections["Name"].ToString();
                    LinearLayout ll = v.FindViewById<LinearLayout>(Resource.Id.linearLayout8);

                    if (Convert.ToBoolean(drSubSections["Mandatory"]) == true)
                    {
                        v.FindViewById<LinearLayout>(Resource.Id.linearLayout7).SetBackgroundColor(Android.Graphics.Color.SkyBlue);
                    }

                    if (detailsType != 0)
                    {
                        v.FindViewById<LinearLayout>(Resource.Id.linearLayout7).Visibility = ViewStates.Gone;    
                    }
                    
                    ScrollView sv = v.FindViewById<ScrollView>(Resource.Id.sv);

                    // Placeholders (OutcomeId -1) are excluded, so only real items get rows.
                    BindData(ref sv, dsCache.Tables["ISItem"].Select("OutcomeId <> -1 AND SectionId=" + drSubSections["SectionId"].ToString() + " AND SubSectionId=" + drSubSections["SubSectionId"].ToString()));

                    tblRows.AddView(v);

                }
            }

            sv_Section.AddView(tblRows);
        }

        /// <summary>
        /// Opens ActInspectionItem to add an item to the tapped subsection and remembers the button
        /// so the result can tick that subsection.
        /// </summary>
        void AddItem_Click(object sender, EventArgs e)
        {
            btnActiveAddButton = (ImageButton)sender;
            object oSection = btnActiveAddButton.GetTag(Resource.Id.tag_SectionId);
            object oSubSection = btnActiveAddButton.GetTag(Resource.Id.tag_SubSectionId);

            int MultipleChoice_ItemId = 0;
            // Takes the first ISSubSection row for this pair and throws if none exists.
            DataRow drResult = dsCache.Tables["ISSubSection"].Select("SectionId=" + oSection.ToString() + " AND SubSectionId=" + oSubSection.ToString())[0];
            // For these two Special types, the first existing real item is reopened by passing its
            // ItemId. Otherwise itemId 0 asks for a new item.
            if (drResult["Special"].ToString() == "MULTI_OUTCOME" || drResult["Special"].ToString() == "LEFT_RIGHT_INNER_OUTER")
            {
                DataRow[] existingItems = dsCache.Tables["ISItem"].Select("OutcomeId <> -1 AND SectionId=" + oSection + " AND SubSectionId=" + oSubSection.ToString());
                if (existingItems.Length > 0)
                {
                    MultipleChoice_ItemId = Convert.ToInt32(existingItems[0]["ItemId"].ToString());
                }
            }

            ActInspectionItem frmPopup = new ActInspectionItem();
            Intent popupWindow = new Intent(this, frmPopup.Class);
            popupWindow.PutExtra("itemId", MultipleChoice_ItemId);
            popupWindow.PutExtra("sectionId", Convert.ToInt32(oSection.ToString()));
            popupWindow.PutExtra("subSectionId", Convert.ToInt32(oSubSection.ToString()));
            StartActivityForResult(popupWindow, 1);  
        }

        /// <summary>
        /// Handles the popup's result. It reloads the cache, rebuilds the item rows of the one
        /// affected subsection and, after an add, may tick it.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // The cache is reloaded before the result is read, so the lookups below see the rows
            // as DB.GetCache now returns them.
            dsCache = DB.GetCache();
            
            if (requestCode == 1 && resultCode == Result.Ok)
            { 
                int itemId = data.GetIntExtra("itemId", 0);

                // An itemId of 0 leaves the screen unchanged.
                if (itemId != 0)
                {
                    DataRow dr = dsCache.Tables["ISItem"].Select("ItemId=" + itemId.ToString())[0];
                    string sectionId = dr["SectionId"].ToString();
                    string subSectionId = dr["SubSectionId"].ToString();

                    // The subsection row is found by the tag set in BuildSubSections, and then its
                    // inner ScrollView.
                    ScrollView sv2 = (ScrollView)sv.FindViewWithTag("SubSection_" + sectionId + "_" + subSectionId).FindViewById<ScrollView>(Resource.Id.sv);

                    sv2.RemoveAllViews();

                    // An item flagged Deleted is removed from the cache and saved at once, so it
                    // is not bound below.
                    if (Convert.ToBoolean(dr["Deleted"]) == true)
                    {
                        dr.Delete();
                        dsCache.AcceptChanges();
                        DB.SaveCache(dsCache);
                    }

                    BindData(ref sv2, dsCache.Tables["ISItem"].Select("OutcomeId <> -1 AND SectionId=" + sectionId + " AND SubSectionId=" + subSectionId));

                    // btnActiveAddButton is set by AddItem_Click and cleared by btnEdit_Click, so
                    // only the subsection an item was added from is ticked here.
                    if (btnActiveAddButton != null)
                    {
                        // Assumes the add button and imgBtn1 share the same parent LinearLayout.
                        ImageButton btnCheck = ((LinearLayout)btnActiveAddButton.Parent).FindViewById<ImageButton>(Resource.Id.imgBtn1);
                        if (btnCheck.Tag == null || btnCheck.Tag.ToString() == "")
                        {
                            // The click happens only when the subsection is unticked and holds any
                            // item whose OutcomeId is not 0. The click runs btnCheck_Click's tick
                            // path, which deletes the placeholder.
                            if (dsCache.Tables["ISItem"].Select("SectionId=" + sectionId + " AND SubSectionId=" + subSectionId + " AND OutcomeId <> 0").Length > 0)
                            {
                                btnCheck.PerformClick();
                            }
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Replaces the contents of sv2 with one row per given item, showing its RAG colour, its
        /// details and an edit button.
        /// </summary>
        void BindData(ref ScrollView sv2, DataRow[] drItems)
        {
            sv2.RemoveAllViews();

            TableRow.LayoutParams rowParams = new TableRow.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
            TableLayout tblRows = new TableLayout(this);
            tblRows.LayoutParameters = rowParams;

            foreach (DataRow drItem in drItems)
            {
                View v = LayoutInflater.Inflate(Resource.Layout.layout_workfoundsubsectionrow, null);

                v.Tag = "Item_" + drItem["ItemId"].ToString();
                ImageView imgRag = v.FindViewById<ImageView>(Resource.Id.imageView2);
                TextView txtDetails = v.FindViewById<TextView>(Resource.Id.textView1);

                // RAG 1 shows red, 2 orange and 3 yellow; any other value shows no ball.
                switch (Convert.ToInt32(drItem["RAG"]))
                {
                    case 1:
                        imgRag.SetImageResource(Resource.Drawable.ball_red);
                        break;
                    case 2:
                        imgRag.SetImageResource(Resource.Drawable.ball_orange);
                        break;
                    case 3:
                        imgRag.SetImageResource(Resource.Drawable.ball_yellow);
                        break;
                    default:
                        break;
                }

                txtDetails.Text = drItem["Details"].ToString();
                // The edit button's tags carry the section, the subsection and the ItemId that
                // btnEdit_Click passes to the popup.
                v.FindViewById<ImageButton>(Resource.Id.imageButton2).Click += new EventHandler(btnEdit_Click);
                v.FindViewById<ImageButton>(Resource.Id.imageButton2).SetTag(Resource.Id.tag_SectionId, drItem["SectionId"].ToString());
                v.FindViewById<ImageButton>(Resource.Id.imageButton2).SetTag(Resource.Id.tag_SubSectionId, drItem["SubSectionId"].ToString());
                v.FindViewById<ImageButton>(Resource.Id.imageButton2).SetTag(Resource.Id.tag_PrimaryKey, drItem["ItemId"].ToString());

                int PressureId = 0;

                // Only the first ISTyre row for the item is read; without one, PressureId stays 0.
                if (dsCache.Tables["ISTyre"].Select("ItemId=" + drItem["ItemId"].ToString()).Length > 0)
                {
                    PressureId = (int)dsCache.Tables["ISTyre"].Select("ItemId=" + drItem["ItemId"].ToString())[0]["PressureId"];
                }

                // Rows with OutcomeId 0 and no tyre pressure are highlighted. For example,
                // OutcomeId 0 with PressureId 2 stays plain.
                if (drItem["OutcomeId"].ToString() == "0" && PressureId == 0)
                {
                    v.FindViewById<LinearLayout>(Resource.Id.linearLayout7).SetBackgroundColor(Android.Graphics.Color.SkyBlue);
                }

                tblRows.AddView(v);
            }

            sv2.AddView(tblRows);
        }

        /// <summary>
        /// Opens ActInspectionItem on an existing item with request code 1, as AddItem_Click does.
        /// </summary>
        void btnEdit_Click(object sender, EventArgs e)
        {
            ImageButton btnEdit = (ImageButton)sender;

            object SectionId = btnEdit.GetTag(Resource.Id.tag_SectionId);
            object SubSectionId = btnEdit.GetTag(Resource.Id.tag_SubSectionId);
            object ItemId = btnEdit.GetTag(Resource.Id.tag_PrimaryKey);
            // Clearing this makes the next OnActivityResult refresh the rows without ticking the
            // subsection.
            btnActiveAddButton = null;

            ActInspectionItem frmPopup = new ActInspectionItem();
            Intent popupWindow = new Intent(this, frmPopup.Class);
            popupWindow.PutExtra("itemId", Convert.ToInt32(ItemId.ToString()));
            popupWindow.PutExtra("sectionId", Convert.ToInt32(SectionId.ToString()));
            popupWindow.PutExtra("subSectionId", Convert.ToInt32(SubSectionId.ToString()));
            StartActivityForResult(popupWindow, 1);  
        }

        /// <summary>
        /// Divides by the screen density and truncates; at density 2.0, 45 px gives 22.
        /// </summary>
        int ConvertPixelsToDp(float pixelValue)
        {
            return (int)((pixelValue) / Resources.DisplayMetrics.Density);
        }

        /// <summary>
        /// Multiplies by the density and truncates; at density 1.5, 10 dp gives 15 px.
        /// </summary>
        int ConvertDpToPixels(int dpValue)
        {
            return (int)(dpValue * Resources.DisplayMetrics.Density);
        }

        #endregion
    }
}
