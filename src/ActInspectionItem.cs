/*
 * An Android screen that creates or edits one inspection item for a section and subsection,
 * working on rows of the cached DataSet returned by DB.GetCache. OnCreate picks the item row, or
 * builds a new one, and inflates the common panel. It adds a tyre panel when the subsection's
 * Special value is MULTI_OUTCOME and a four-corner panel when it is LEFT_RIGHT_INNER_OUTER.
 * Selection handlers carry each chosen outcome into the red/amber/green status, the details text,
 * the follow-up fields and the No Parts box. SaveItem checks the form through CheckItemOK, puts
 * new rows into the cache tables, calls the DB save methods and then writes the cache. Save,
 * delete and the photo and video flows either return the item id to the caller or start other
 * activities whose results come back through OnActivityResult.
 */
namespace syritia
{
using System;
using System.ComponentModel;
using System.Data;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Provider;
using Android.Util;

using Java.IO;

using Android.Net;

[Activity(Name = "syritia.ActInspectionItem", Label = "Inspection Item")]
public class ActInspectionItem : Activity
{
    /// <summary>
    /// Holds every table this screen reads and writes, such as ISItem, ISTyre, ISOutcome and
    /// ISHeader. The row fields below point into it, or at rows built for it. It is handed to
    /// DB.SaveCache after each successful save or delete, and when the tyre type table is first
    /// built.
    /// </summary>
    DataSet dsCache;
    string DealerCode;
    int EmpNo;
    /// <summary>
    /// 0 while the item is new and unsaved. SaveItem sets it from the saved row, and from then on
    /// delete, photo and video treat the item as existing.
    /// </summary>
    int ItemId;
    int SectionId;
    int SubSectionId;
    
	/// <summary>
	/// Read from the intent extra. When it is set on a MULTI_OUTCOME subsection, SaveItem brings
	/// the tyre row into ISTyre through cacheTyreForLinkedItem before saving.
	/// </summary>
	bool isFromLinkedItem;

    /// <summary>
    /// Spinner positions taken right after OnCreate fills the min and max spinners.
    /// SetScreenFromOutcome compares the current positions against them to tell whether the min or
    /// max reading has changed since the screen opened.
    /// </summary>
    int SavedMin;
    int SavedMax;

    TextView textViewError;

    /// <summary>
    /// The item row being edited. CheckItemOK writes each value it accepts into this row before
    /// SaveItem sends it.
    /// </summary>
    DataRow drInspectionItem;
    /// <summary>
    /// Only set for MULTI_OUTCOME subsections. Its TyreOptions column is a bit mask kept in step
    /// with the tyre option check boxes.
    /// </summary>
    DataRow drInspectionTyre;
    DataRow drInspectionHeader;
    /// <summary>
    /// Null until a pressure is picked in spinTyrePressure_ItemSelected. CheckItemOK takes
    /// PressureId from it, and SetScreenFromOutcome uses its RAG to lower the outcome's status.
    /// </summary>
    DataRow drTyrePressure;
    /// <summary>
    /// Its Special column decides which extra panels are built and which checks run. Its Mandatory
    /// column limits deletion.
    /// </summary>
    DataRow drSubSection;

    ScrollView svTyres;
    Spinner spinTyreType;
    Spinner spinTyreManufacturer;
    Spinner spinTyreWidth;
    Spinner spinTyreRatio;
    Spinner spinTyreDiameter;
    Spinner spinTyreLoadIndex;
    Spinner spinTyreSpeedRating;
    Spinner spinTyrePressure;

    EditText editDotCode;
    DatePicker editExpiryDate;

    Spinner spinInner;
    AutoCompleteTextView autoInner;
    Spinner spinOuter;
    AutoCompleteTextView autoOuter;
    Spinner spinMiddle;
    AutoCompleteTextView autoMiddle;

    Spinner spinOutcome;

    Spinner spinNSInner;
    Spinner spinNSOuter;
    Spinner spinOSInner;
    Spinner spinOSOuter;

    Spinner spinMax;
    Spinner spinMin;

    RadioButton radRed;
    RadioButton radAmber;
    RadioButton radGreen;
    
    RadioButton radDay;
    RadioButton radWeek;
    RadioButton radMonth;

    EditText editDetails;
    EditText editFollNum;
    EditText editFollDate;

    CheckBox chkNoParts;
    CheckBox chkVideoStatus;

    LinearLayout layoutFollowUp;
    LinearLayout layMinMax;

    Button btnSave;
    Button btnDelete;

    /// <summary>
    /// Built over the ISSettings table. It supplies the TyreDepthSwapInnerOuter and
    /// UseMultiOutcomeLowest switches used while building the screen, saving and combining
    /// outcomes.
    /// </summary>
    InspectionCache cache;

    /// <summary>
    /// Request codes for OnActivityResult. Image and video each run in two steps, a preview code
    /// followed by an upload code. The device camera path uses a single code.
    /// </summary>
    const int RESULT_IMAGE_PREVIEW = 101;
    const int RESULT_IMAGE_UPLOAD = 102;
    const int RESULT_VIDEO_PREVIEW = 201;
    const int RESULT_VIDEO_UPLOAD = 202;
    const int RESULT_DEVICE_CAMERA_UPLOAD = 302;

    /// <summary>
    /// The file the system camera app records into. btnVideo_Click sets it and the
    /// RESULT_DEVICE_CAMERA_UPLOAD branch of OnActivityResult reads its path.
    /// </summary>
    public Java.IO.File _file;

    protected override void OnStart()
    {
        base.OnStart();
    }

    protected override void OnResume()
    {
        base.OnResume();

        // Min and max share one handler, which applies the selected outcome again so that the
        // details text picks up the new readings.
        spinMin.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinMin_ItemSelected);
        spinMax.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinMin_ItemSelected);

    }

    /// <summary>
    /// The file the device camera app records to is kept, so the result can still reach it when
    /// the screen is created again while that app is open.
    /// </summary>
    protected override void OnSaveInstanceState(Bundle outState)
    {
        base.OnSaveInstanceState(outState);
        if (_file != null) outState.PutString("CameraFile", _file.AbsolutePath);
    }
	
    protected override void OnCreate(Bundle bundle)
    {
        base.OnCreate(bundle);

        SetContentView(Resource.Layout.inspection_item);

        // Restores the camera target path written by OnSaveInstanceState, so the device camera
        // result can still name the file.
        if (bundle != null && bundle.GetString("CameraFile", null) != null) _file = new File(bundle.GetString("CameraFile", null));

        // Load Inspection Data
        dsCache = DB.GetCache();

        // Must run before the tyre type spinner is filled, because that spinner reads the
        // ISTyreType table this builds.
        BuildTyreTypeTable();

        cache = new InspectionCache(dsCache.Tables["ISSettings"]);

        // DealerCode goes with every server save and delete call made from this screen.
        DealerCode = DB.Cache_TableField(dsCache, "Bookings", "DealerCode");
        EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));

        ItemId = Intent.GetIntExtra("itemId",0);
		isFromLinkedItem = Intent.GetBooleanExtra("isFromLinkedItem", false); 

        SectionId = Intent.GetIntExtra("sectionId", 0);
        SubSectionId = Intent.GetIntExtra("subSectionId", 0);

        // The first ISHeader row is the inspection header. Its Id keys new item and tyre rows.
        drInspectionHeader = dsCache.Tables["ISHeader"].Rows[0];
        // Found with the section ids from the intent, before an existing item's own ids replace
        // them. Indexing [0] throws when no subsection row matches.
        drSubSection = dsCache.Tables["ISSubSection"].Select("SectionId=" + SectionId.ToString() + " AND SubSectionId=" + SubSectionId.ToString())[0];

        if (ItemId != 0)
        {
            DataRow[] drsInspectionItem = dsCache.Tables["ISItem"].Select("ItemId=" + ItemId);
            drInspectionItem = drsInspectionItem[0];
            // Use the sectionID and subsectionID from the actual item rather than the generic sections page
            SectionId = Convert.ToInt32(drInspectionItem["SectionId"].ToString());
            SubSectionId = Convert.ToInt32(drInspectionItem["SubSectionId"].ToString());
        }
        else
        {
            // A new item row is built from the header Id and hcType, the section ids and the
            // subsection name. It is not put into ISItem until SaveItem runs.
            drInspectionItem = DB.NewInspectionItem(ref dsCache, Convert.ToInt32(drInspectionHeader["Id"].ToString()), SectionId, SubSectionId, drSubSection["Name"].ToString(),Convert.ToInt32(drInspectionHeader["hcType"].ToString()));
        }

        TextView SubSectionName = FindViewById<TextView>(Resource.Id.txtSubSectionName);
        SubSectionName.Text = drSubSection["Name"].ToString();
        SubSectionName.SetTextColor(Color.Blue);

        textViewError = FindViewById<TextView>(Resource.Id.textViewError);
        textViewError.SetTextColor(Color.Red);

        // Build screen for tyres, contains tyre details which changes the rest of the screen

        svTyres = FindViewById<ScrollView>(Resource.Id.svTyres);

        // A single TableLayout collects the tyre, four-corner and common panels in that order. It
        // is added to svTyres last.
        TableRow.LayoutParams lp = new TableRow.LayoutParams(ViewGroup.LayoutParams.FillParent,ViewGroup.LayoutParams.FillParent);
        TableLayout tableResults = new TableLayout(this);
        tableResults.LayoutParameters = lp;

        // Tyre subsections get a tyre detail panel, and the choices made in it drive the outcome
        // spinner.
        if (drSubSection["Special"].ToString() == "MULTI_OUTCOME") 
        {
            if (ItemId != 0)
            {
                // An existing item reuses its ISTyre row when one exists. Otherwise, as for a new
                // item, a fresh tyre row is made for the item's id.
                DataRow[] drsTyre = dsCache.Tables["ISTyre"].Select("ItemId=" + ItemId);
                if (drsTyre.Length != 0)
                {
                    drInspectionTyre = drsTyre[0];
                }
                else
                {
                    drInspectionTyre = DB.NewInspectionTyre(ref dsCache, Convert.ToInt32(drInspectionHeader["Id"].ToString()), Convert.ToInt32(drInspectionItem["ItemId"].ToString()));
                }
            }
            else
            {
                drInspectionTyre = DB.NewInspectionTyre(ref dsCache, Convert.ToInt32(drInspectionHeader["Id"].ToString()), Convert.ToInt32(drInspectionItem["ItemId"].ToString()));
            }

            // When this tyre has a ManufacturerId of -1, the first ISTyre row with any other
            // ManufacturerId supplies the manufacturer, width, diameter, ratio, load index and
            // speed rating. A second tyre then starts with the same size and make as one already
            // entered.
            if (drInspectionTyre["ManufacturerId"].ToString() == "-1")
            {
                if (dsCache.Tables.Contains("ISTyre"))
                {
                    if (dsCache.Tables["ISTyre"].Select("ManufacturerId<>-1").Length != 0)
                    {
                        string[] FieldNames = "ManufacturerId,Width,Diameter,Ratio,LoadIndex,SpeedRating".Split(",".ToCharArray());
                        for (int i = 0; i < FieldNames.Length; i++)
                        {
                            drInspectionTyre[FieldNames[i]] = dsCache.Tables["ISTyre"].Select("ManufacturerId<>-1")[0][FieldNames[i]];
                        }
                    }
                }
            }

            TableRow RowTyre = new TableRow(this);
            RowTyre.LayoutParameters = new TableRow.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
            View viewTyre = this.LayoutInflater.Inflate(Resource.Layout.inspection_tyre, null);
            tableResults.AddView(viewTyre);

            // With the swap switch on, the inner label reads "outer" and the outer label reads
            // "inner". Lines further down swap the stored values to match.
            if(cache.TyreDepthSwapInnerOuter())
            {
                viewTyre.FindViewById<TextView>(Resource.Id.TyreDepthInnerLabel).SetText(Resource.String.tyrePartWorn_Outer);
                viewTyre.FindViewById<TextView>(Resource.Id.TyreDepthOuterLabel).SetText(Resource.String.tyrePartWorn_Inner);
            }

            // Each tyre option box keeps its flag value in its Tag. The handler is attached first,
            // so setting Checked in SetTyreOptionCheckBox may run it, which writes the same mask
            // back.
            CheckBox chkTyreOption = viewTyre.FindViewById<CheckBox>(Resource.Id.chkNailKit);
            chkTyreOption.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(tyreOption_CheckedChange);
            SetTyreOptionCheckBox(ref chkTyreOption);
            chkTyreOption = viewTyre.FindViewById<CheckBox>(Resource.Id.chkRunFlat);
            chkTyreOption.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(tyreOption_CheckedChange);
            SetTyreOptionCheckBox(ref chkTyreOption);
            chkTyreOption = viewTyre.FindViewById<CheckBox>(Resource.Id.chkSmartRepair);
            chkTyreOption.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(tyreOption_CheckedChange);
            SetTyreOptionCheckBox(ref chkTyreOption);

            chkTyreOption = viewTyre.FindViewById<CheckBox>(Resource.Id.chkTPMS);
            chkTyreOption.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(tyreOption_CheckedChange);
            SetTyreOptionCheckBox(ref chkTyreOption);
            chkTyreOption = viewTyre.FindViewById<CheckBox>(Resource.Id.chkEMarker);
            chkTyreOption.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(tyreOption_CheckedChange);
            SetTyreOptionCheckBox(ref chkTyreOption);

            spinTyreType  = viewTyre.FindViewById<Spinner>(Resource.Id.spinTyreType);

            editDotCode        = viewTyre.FindViewById<EditText>(Resource.Id.editDotCode);
            editDotCode.Text = drInspectionTyre["DotCode"].ToString();

            editExpiryDate = viewTyre.FindViewById<DatePicker>(Resource.Id.dtpExpiryDate);
            editExpiryDate.DateTime = (DateTime)drInspectionTyre["ExpiryDate"];

            spinTyreType.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinTyreType_ItemSelected);
            // This spinner gets no prompt entry, so position 0 is the first ISTyreType row, the
            // road type. The value to select is the TyreTypeId that DB.Cache_InspectionTyreTypeId
            // returns for the stored PressureId.
            FillSpinner(ref spinTyreType, dsCache.Tables["ISTyreType"], "Description", "TyreTypeId", DB.Cache_InspectionTyreTypeId(dsCache, Convert.ToInt32(drInspectionTyre["PressureId"].ToString())).ToString(), "", false);

            spinTyreManufacturer = viewTyre.FindViewById<Spinner>(Resource.Id.spinTyreManufacturer);
            FillSpinner(ref spinTyreManufacturer, dsCache.Tables["Manufacturer"], "ManufacturerName", "ManufacturerId", drInspectionTyre["ManufacturerId"].ToString(), "");

            spinTyreWidth  = viewTyre.FindViewById<Spinner>(Resource.Id.spinTyreWidth);
            // Sizes are formatted with "#", the same way GetAdapter formats TypeId lists, so they
            // can match. A width of 205.00 becomes "205". A stored 0 becomes an empty string,
            // matches nothing, and leaves the spinner on the prompt.
            FillSpinner(ref spinTyreWidth, dsCache.Tables["TyreSize"], "Size", "Size", Convert.ToDecimal(drInspectionTyre["Width"].ToString()).ToString("#"), "TypeId=0" );

            spinTyreRatio  = viewTyre.FindViewById<Spinner>(Resource.Id.spinTyreRatio);
            FillSpinner(ref spinTyreRatio, dsCache.Tables["TyreSize"], "Size", "Size", Convert.ToDecimal(drInspectionTyre["Ratio"].ToString()).ToString("#"), "TypeId=1" );

            spinTyreDiameter  = viewTyre.FindViewById<Spinner>(Resource.Id.spinTyreDiameter);
            FillSpinner(ref spinTyreDiameter, dsCache.Tables["TyreSize"], "Size", "Size", Convert.ToDecimal(drInspectionTyre["Diameter"].ToString()).ToString("#"),  "TypeId=2" );

            spinTyreLoadIndex = viewTyre.FindViewById<Spinner>(Resource.Id.spinLoadIndex);
            FillSpinner(ref spinTyreLoadIndex, dsCache.Tables["TyreSize"], "Size", "Size", Convert.ToDecimal(drInspectionTyre["LoadIndex"].ToString()).ToString("#"), "TypeId=3" );

            spinTyreSpeedRating = viewTyre.FindViewById<Spinner>(Resource.Id.spinSpeedRating);
            FillSpinner(ref spinTyreSpeedRating, dsCache.Tables["TyreSpeedRating"], "SpeedRating", "SpeedRating", drInspectionTyre["SpeedRating"].ToString(), "");

            // First filled with the road type's pressures. spinTyreType_ItemSelected fills it
            // again with the list for whichever type is chosen.
            spinTyrePressure  = viewTyre.FindViewById<Spinner>(Resource.Id.spinTyrePressure);
            spinTyrePressure.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinTyrePressure_ItemSelected);
            FillSpinner(ref spinTyrePressure, dsCache.Tables["ISPressureType"], "PressureDesc", "PressureId", drInspectionTyre["PressureId"].ToString(), "TyreTypeId=0" );

            // The stored inner and outer outcome ids are swapped here, so that each value lands
            // under the label swapped above.
            string innerValue = drInspectionItem["InnerId"].ToString();
            string outerValue = drInspectionItem["OuterId"].ToString();
            if(cache.TyreDepthSwapInnerOuter())
            {
                innerValue = drInspectionItem["OuterId"].ToString();
                outerValue = drInspectionItem["InnerId"].ToString();
            }
            
            // Both option layouts start hidden, and Config.UseIMOACLists decides which one is
            // shown.
            LinearLayout layoutVisibleMultiOptionSpinners = viewTyre.FindViewById<LinearLayout>(Resource.Id.layoutVisibleMultiOptionSpinners);
            layoutVisibleMultiOptionSpinners.Visibility = ViewStates.Gone;      
            LinearLayout layoutHiddenMultiOptionSpinners  = viewTyre.FindViewById<LinearLayout>(Resource.Id.layoutHiddenMultiOptionSpinners);
            layoutHiddenMultiOptionSpinners.Visibility  = ViewStates.Gone;
            // The auto-complete path only shows the matching outcome's Details text in each box.
            // No selection handlers are attached, so these boxes do not change spinOutcome.
            if (Config.UseIMOACLists)
            {
                layoutHiddenMultiOptionSpinners.Visibility  = ViewStates.Visible;

                autoInner     = viewTyre.FindViewById<AutoCompleteTextView>(Resource.Id.autoInner);
                FillAutoText(ref autoInner, dsCache.Tables["ISOutcome"], "Details", "OutcomeId", innerValue, "SectionId=" + SectionId.ToString() + " AND SubSectionId=" + SubSectionId.ToString());

                autoMiddle     = viewTyre.FindViewById<AutoCompleteTextView>(Resource.Id.autoMiddle);
                FillAutoText(ref autoMiddle, dsCache.Tables["ISOutcome"], "Details", "OutcomeId", drInspectionItem["MiddleId"].ToString(), "SectionId=" + SectionId.ToString() + " AND SubSectionId=" + SubSectionId.ToString());

                autoOuter     = viewTyre.FindViewById<AutoCompleteTextView>(Resource.Id.autoOuter);
                FillAutoText(ref autoOuter, dsCache.Tables["ISOutcome"], "Details", "OutcomeId", outerValue, "SectionId=" + SectionId.ToString() + " AND SubSectionId=" + SubSectionId.ToString());
            }
            else
            {
                // In the spinner path all three spinners share spinInner_ItemSelected, which keeps
                // spinOutcome in step with the depths chosen.
                layoutVisibleMultiOptionSpinners.Visibility = ViewStates.Visible;            
                spinInner     = viewTyre.FindViewById<Spinner>(Resource.Id.spinInner);
                spinInner.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinInner_ItemSelected);                
                FillSpinner(ref spinInner, dsCache.Tables["ISOutcome"], "Details", "OutcomeId", innerValue, "SectionId=" + SectionId.ToString() + " AND SubSectionId=" + SubSectionId.ToString());

                spinMiddle    = viewTyre.FindViewById<Spinner>(Resource.Id.spinMiddle);
                spinMiddle.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinInner_ItemSelected);                
                FillSpinner(ref spinMiddle, dsCache.Tables["ISOutcome"], "Details", "OutcomeId", drInspectionItem["MiddleId"].ToString(), "SectionId=" + SectionId.ToString() + " AND SubSectionId=" + SubSectionId.ToString());
                
                spinOuter     = viewTyre.FindViewById<Spinner>(Resource.Id.spinOuter);
                spinOuter.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinInner_ItemSelected);
                FillSpinner(ref spinOuter, dsCache.Tables["ISOutcome"], "Details", "OutcomeId", outerValue, "SectionId=" + SectionId.ToString() + " AND SubSectionId=" + SubSectionId.ToString());
            }
        
            }

        // Four spinners list this subsection's outcomes, one for each side and position. They all
        // share spinNSOuter_ItemSelected.
        if (drSubSection["Special"].ToString() == "LEFT_RIGHT_INNER_OUTER")
        {
            TableRow RowLRIO = new TableRow(this);
            RowLRIO.LayoutParameters = new TableRow.LayoutParams(Android.Widget.TableRow.LayoutParams.FillParent, Android.Widget.TableRow.LayoutParams.WrapContent);
            View viewLRIO = this.LayoutInflater.Inflate(Resource.Layout.inspection_LRIO, null);
            tableResults.AddView(viewLRIO);

            Point screenSize = new Point();
            WindowManager.DefaultDisplay.GetSize(screenSize);
            int width = (int)(screenSize.X * 0.5);
            int height = screenSize.Y;

            spinNSInner = viewLRIO.FindViewById<Spinner>(Resource.Id.spinNSInner);
            spinNSInner.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinNSOuter_ItemSelected);
            FillSpinner(ref spinNSInner, dsCache.Tables["ISOutcome"], "Details", "OutcomeId", drInspectionItem["NSInnerId"].ToString(), "SectionId=" + SectionId.ToString() + " AND SubSectionId=" + SubSectionId.ToString());

            spinOSInner = viewLRIO.FindViewById<Spinner>(Resource.Id.spinOSInner);            
            spinOSInner.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinNSOuter_ItemSelected);            
            FillSpinner(ref spinOSInner, dsCache.Tables["ISOutcome"], "Details", "OutcomeId", drInspectionItem["OSInnerId"].ToString(), "SectionId=" + SectionId.ToString() + " AND SubSectionId=" + SubSectionId.ToString());

            spinNSOuter = viewLRIO.FindViewById<Spinner>(Resource.Id.spinNSOuter);
            spinNSOuter.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinNSOuter_ItemSelected);
            FillSpinner(ref spinNSOuter, dsCache.Tables["ISOutcome"], "Details", "OutcomeId", drInspectionItem["NSOuterId"].ToString(), "SectionId=" + SectionId.ToString() + " AND SubSectionId=" + SubSectionId.ToString());

            spinOSOuter = viewLRIO.FindViewById<Spinner>(Resource.Id.spinOSOuter);
            spinOSOuter.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinNSOuter_ItemSelected);
            FillSpinner(ref spinOSOuter, dsCache.Tables["ISOutcome"], "Details", "OutcomeId", drInspectionItem["OSOuterId"].ToString(), "SectionId=" + SectionId.ToString() + " AND SubSectionId=" + SubSectionId.ToString());

        }

        // The common panel is built for every subsection. It holds the outcome, details, status,
        // follow-up, min/max and the buttons.
        TableRow Row = new TableRow(this);
        Row.LayoutParameters = new TableRow.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
        Row.SetGravity(GravityFlags.Center);
        View view = this.LayoutInflater.Inflate(Resource.Layout.inspection_all, null);
        tableResults.AddView(view);

        chkNoParts = view.FindViewById<CheckBox>(Resource.Id.checkBoxBPbs);
        chkNoParts.Checked = Convert.ToBoolean(drInspectionItem["NoParts"].ToString());
        chkVideoStatus = view.FindViewById<CheckBox>(Resource.Id.chkVideoStatus);
        // Any VideoStatus other than 0 shows as checked.
        chkVideoStatus.Checked = Convert.ToInt32(drInspectionItem["VideoStatus"].ToString()) == 0 ? false : true;
        // The video status box is shown only when the header's Marque equals the single value
        // compared here.
        if (drInspectionHeader["Marque"].ToString() == "AUDI")
        {
            chkVideoStatus.Visibility = ViewStates.Visible;
        }
        else
        {
            chkVideoStatus.Visibility = ViewStates.Gone;
        }
        editDetails = view.FindViewById<EditText>(Resource.Id.editDetails);
        editDetails.SetMaxWidth(editDetails.Width);
        editDetails.Text = drInspectionItem["Details"].ToString();
        
        layMinMax = view.FindViewById<LinearLayout>(Resource.Id.layMinMax);
        
        spinMin = view.FindViewById<Spinner>(Resource.Id.spinMin);
        spinMax = view.FindViewById<Spinner>(Resource.Id.spinMax);

        // The min/max readings are used only when ISSubSectionsMinMax has rows for this
        // subsection. Otherwise the layout is hidden.
        if (dsCache.Tables["ISSubSectionsMinMax"].Select("SectionId=" + SectionId + " AND SubSectionId=" + SubSectionId).Length != 0)
        {
            string MinReading = "";
            string MaxReading = "";
            // Earlier readings are read back out of the Details text, which SetScreenFromOutcome
            // writes as " (Max-label: x / Min-label: y)". The min reading runs up to ")" and the
            // max reading stops one character before "/", which drops the space.
            if (editDetails.Text.Contains(GetString(Resource.String.Min) + ":"))
            {
                MinReading = editDetails.Text.Substring(editDetails.Text.IndexOf(GetString(Resource.String.Min) + ":") + 5);
                MinReading = MinReading.Substring(0, MinReading.IndexOf(")"));

            }
            if (editDetails.Text.Contains(GetString(Resource.String.Max) + ":"))
            {
                MaxReading = editDetails.Text.Substring(editDetails.Text.IndexOf(GetString(Resource.String.Max) + ":") + 5);
                MaxReading = MaxReading.Substring(0, MaxReading.IndexOf("/") - 1);                               
            }
            // Each reading is matched to a row through DB.Cache_MinMaxRow. When no row comes back,
            // an empty value leaves the spinner on its prompt.
            DataRow drMin = DB.Cache_MinMaxRow(dsCache, MinReading);
            DataRow drMax = DB.Cache_MinMaxRow(dsCache, MaxReading);

            // One table feeds both spinners. Rows with MinReading 'True' go to the min spinner and
            // rows with 'False' go to the max spinner.
            FillSpinner(ref spinMin, dsCache.Tables["ISSubSectionsMinMax"], "Details", "Id", drMin == null ? "" : drMin["Id"].ToString(), "MinReading = 'True' AND SectionId=" + SectionId + " AND SubSectionId=" + SubSectionId);
            FillSpinner(ref spinMax, dsCache.Tables["ISSubSectionsMinMax"], "Details", "Id", drMax == null ? "" : drMax["Id"].ToString(), "MinReading = 'False' AND SectionId=" + SectionId + " AND SubSectionId=" + SubSectionId);
        }
        else
        {
            layMinMax.Visibility = ViewStates.Gone;            
        }
        // Taken after filling, so that SetScreenFromOutcome can tell a real change from the values
        // loaded.
        SavedMin = spinMin.SelectedItemPosition;
        SavedMax = spinMax.SelectedItemPosition;

        layoutFollowUp = view.FindViewById<LinearLayout>(Resource.Id.layFollowUp);
        // Hidden until amber is chosen. radRAG_CheckedChange shows it again.
        layoutFollowUp.Visibility = ViewStates.Gone;

        editFollNum = view.FindViewById<EditText>(Resource.Id.txtFollNum);
        editFollNum.Text = drInspectionItem["FollNum"].ToString();
        editFollDate = view.FindViewById<EditText>(Resource.Id.txtFollDate);
        // Written in dd/MM/yyyy, the exact format ConvertStringToDate parses when saving.
        editFollDate.Text = ((DateTime)drInspectionItem["FollDate"]).ToString("dd/MM/yyyy");

        radRed = view.FindViewById<RadioButton>(Resource.Id.radRed);
		// The handlers are attached before the RAG switch below. Checking a stored amber therefore
		// runs radRAG_CheckedChange, which shows the follow-up layout.
		radRed.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(radRAG_CheckedChange);
        radAmber = view.FindViewById<RadioButton>(Resource.Id.radAmber);
		radAmber.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(radRAG_CheckedChange);
        radGreen = view.FindViewById<RadioButton>(Resource.Id.radGreen);
		radGreen.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(radRAG_CheckedChange);

        // 1 is red, 2 is amber and 3 is green. Any other value leaves all three unchecked, and
        // CheckItemOK then asks for a status.
        switch (Convert.ToInt32(drInspectionItem["RAG"].ToString()))
        {
            case 1: radRed.Checked = true; break;
            case 2: radAmber.Checked = true; break;
            case 3: radGreen.Checked = true; break;
        }

        radDay = view.FindViewById<RadioButton>(Resource.Id.radDay);
		// The handlers are attached before the FollType switch below. Restoring the type also runs
		// radFollType_CheckedChange, which rewrites editFollDate from today's date and FollNum.
		radDay.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(radFollType_CheckedChange);
        radWeek = view.FindViewById<RadioButton>(Resource.Id.radWeek);
		radWeek.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(radFollType_CheckedChange);
        radMonth = view.FindViewById<RadioButton>(Resource.Id.radMonth);
		radMonth.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(radFollType_CheckedChange);

        switch (Convert.ToInt32(drInspectionItem["FollType"].ToString()))
        {
            case 1: radDay.Checked = true; break;
            case 2: radWeek.Checked = true; break;
            case 3: radMonth.Checked = true; break;
        }

        spinOutcome = view.FindViewById<Spinner>(Resource.Id.spinOutcome);
        // The handler is attached before filling, so selecting the stored outcome can run
        // SetScreenFromOutcome.
        spinOutcome.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinOutcome_ItemSelected);
        FillSpinner(ref spinOutcome, dsCache.Tables["ISOutcome"], "Details", "OutcomeId", drInspectionItem["OutcomeId"].ToString(), "SectionId=" + SectionId.ToString() + " AND SubSectionId=" + SubSectionId.ToString());

        btnSave = view.FindViewById<Button>(Resource.Id.btnSave);
        DisplayMetrics metrics = this.Resources.DisplayMetrics;
        // The save button is stretched to the full display width in pixels.
        btnSave.LayoutParameters.Width = metrics.WidthPixels;
        btnSave.Click += new EventHandler(btnSave_Click);
        btnDelete = view.FindViewById<Button>(Resource.Id.btnDelete);
        btnDelete.Click +=new EventHandler(btnDelete_Click);
        // A new item has nothing to delete, so the delete button is hidden until one exists.
        if (ItemId==0) btnDelete.Visibility = ViewStates.Gone;

        ImageButton btnVideo = view.FindViewById<ImageButton>(Resource.Id.btnVideo);
        btnVideo.Click += new EventHandler(btnVideo_Click);
        ImageButton btnPhoto = view.FindViewById<ImageButton>(Resource.Id.btnPhoto);
        btnPhoto.Click += new EventHandler(btnPhoto_Click);

        // The photo and video buttons are hidden when the site's MediaSecurityKey field is empty.
        // The device camera upload sends that key along.
        if (DB.Cache_TableField(dsCache, "Site", "MediaSecurityKey") == "")
        {
            btnVideo.Visibility = ViewStates.Gone;
            btnPhoto.Visibility = ViewStates.Gone;
        }

        // The two special layouts fill the outcome through their own spinners, so the standard
        // spinner layout is hidden for them.
        if (drSubSection["Special"].ToString() == "LEFT_RIGHT_INNER_OUTER" || drSubSection["Special"].ToString() == "MULTI_OUTCOME")
        {            
            LinearLayout layStandardSpinners = view.FindViewById<LinearLayout>(Resource.Id.layStandardSpinners);
            layStandardSpinners.Visibility = ViewStates.Gone;
        }

        svTyres.AddView(tableResults);

    }
    /// <summary>
    /// The prompt at position 0 is ignored. For a real choice the current outcome is applied again,
    /// which rebuilds the details text with the new min and max because the position now differs
    /// from SavedMin or SavedMax.
    /// </summary>
    private void spinMin_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
    {
        if (e.Position > 0)
        {
            if (spinOutcome.SelectedItemPosition > 0)
            {
                // The outcome row is found by its displayed Details text within this section and
                // subsection.
                DataRow drInspectionOutcome = DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOutcome.SelectedItem.ToString());
                if (drInspectionOutcome != null)
                {
                    SetScreenFromOutcome(drInspectionOutcome);
                }
            }
        }
    }
    /// <summary>
    /// Deleting is refused while a linked item references this one, or when a mandatory subsection
    /// has fewer than two live entries that have an outcome, so that one always stays. The server delete runs first, and
    /// the cache row is marked Deleted only after it succeeds.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {        
        // For a new item nothing is deleted, and the screen closes without setting a result.
        if (ItemId != 0)
        {
			if (dsCache.Tables.Contains("ISItemLinked") && dsCache.Tables["ISItemLinked"].Select("ItemId = " + ItemId).Length != 0)
			{
				textViewError.SetText(Resource.String.inspectionNotDeleted);
				return;
			}
            // Example: two live entries with an outcome leaves a count of 2, so the delete goes
            // ahead and one remains. A count of 1 is refused.
            if (Convert.ToBoolean(drSubSection["Mandatory"]) && dsCache.Tables["ISItem"].Select("SectionId=" + SectionId + " AND SubSectionId=" + SubSectionId + " AND Deleted=0 AND OutcomeId <> -1").Length < 2)
            {
                textViewError.SetText(Resource.String.A_minimum_of_two_entries_are_required);
                return;
            }
                DBShared.ReturnDataString retData = DB.DeleteInspectionItem(DealerCode, Convert.ToInt32(drInspectionHeader["Id"].ToString()), ItemId);
                if (retData.Status == DBShared.StatusType.Failed)
                {
                    textViewError.Text = retData.ErrorMessage;
                    return;
                }
                // AcceptChanges runs after Deleted is set, so the cache stores the row as
                // unchanged with Deleted true, and then the cache is saved.
                dsCache.Tables["ISItem"].Select("ItemId = " + ItemId.ToString())[0]["Deleted"] = true;
                dsCache.AcceptChanges();
                DB.SaveCache(dsCache);
                // The caller receives the deleted item's id with detailsType 0.
                Intent i = new Intent(this, typeof(syritia.ActInspectionDetails));
                i.PutExtra("itemId", ItemId);
                i.PutExtra("detailsType", 0);
                SetResult(Result.Ok, i);
            
        }
        Finish();
    }

    void btnPhoto_Click(object sender, EventArgs e)
    {
        // A new item is saved first, so the camera screen gets a real ItemId. If the check fails,
        // the camera is not opened.
        if (ItemId == 0)
        {
            if (!SaveItem())
            {
                return;
            }
        }

        // The instance is made only to get its Class for the intent.
        CameraActivity cameraScreen = new CameraActivity();
        Intent intent = new Intent(this, cameraScreen.Class);
        intent.PutExtra("itemId", ItemId);
        StartActivityForResult(intent, RESULT_IMAGE_PREVIEW);
    }

    public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
    {
        // Back runs the save path, which checks and saves and, on success, returns the result and
        // finishes.
        if (keyCode == Keycode.Back)
        {
            btnSave.PerformClick();
        }
        return base.OnKeyDown(keyCode, e);
    }

    protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
    {
        base.OnActivityResult(requestCode, resultCode, data);

        // Image and video previews hand back an intent that is then started as the upload step.
        // After any upload succeeds, VideoStatus is set and the item is saved again.
        switch (requestCode)
        {
            case RESULT_IMAGE_PREVIEW:
                {
                    if (resultCode == Result.Ok)
                    {
                        // The intent returned by the preview screen is started as it is, under the
                        // upload request code.
                        StartActivityForResult(data, RESULT_IMAGE_UPLOAD);
                    }
                    break;
                }

            case RESULT_IMAGE_UPLOAD:
                {
                    if (resultCode == Result.Ok)
                    {
                        // Checking the box makes CheckItemOK store VideoStatus 1 when SaveItem
                        // runs.
                        chkVideoStatus.Checked = true;
                        SaveItem();
                    }
                    break;
                }

            case RESULT_VIDEO_PREVIEW:
                {
                    if (resultCode == Result.Ok)
                    {
                        StartActivityForResult(data, RESULT_VIDEO_UPLOAD);
                    }
                    break;
                }
            case RESULT_VIDEO_UPLOAD:
                {
                    if (resultCode == Result.Ok)
                    {
                        chkVideoStatus.Checked = true;
                        SaveItem();
                    }
                    break;
                }
            
            case RESULT_DEVICE_CAMERA_UPLOAD:
                {
                    if (resultCode == Result.Ok)
                    {  
                        // The recorded file goes to the upload receiver by broadcast, with the
                        // inspection, item, site and dealer details and the media key.
                        // DealerMarque is sent empty.
                        Intent i = new Intent(this, typeof(VideoService.UploadBroadcastReceiver));
                        i.SetAction(VideoService.UploadBroadcastReceiver.UPLOAD_VIDEO);
                        i.AddCategory(Intent.CategoryDefault);
                        i.PutExtra("InspectionID", DB.Cache_TableField(dsCache, "ISHeader", "Id"));
                        i.PutExtra("ItemID", ItemId.ToString());
                        i.PutExtra("SiteName", DB.Cache_TableField(dsCache, "Site", "SiteName"));
                        // _file is set in btnVideo_Click before the device camera starts, and kept
                        // across a recreation by OnSaveInstanceState.
                        i.PutExtra("FileName", _file.AbsolutePath);
                        i.PutExtra("DealerCode", DB.Cache_TableField(dsCache, "Users", "Dealer"));
                        i.PutExtra("DealerName", DB.Cache_TableField(dsCache, "Dealers", "Name"));
                        i.PutExtra("DealerUid", DB.Cache_TableField(dsCache, "Dealers", "Uid"));
                        i.PutExtra("DealerMarque", "");
                        i.PutExtra("SecurityKey", DB.Cache_TableField(dsCache, "Site", "MediaSecurityKey"));
                        this.SendBroadcast(i);

                        chkVideoStatus.Checked = true;
                        SaveItem();
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// UseDeviceCameraApp "True" records through the system camera into Movies/SyriTia under a
    /// GUID file name, capped at 300 seconds, and then hands the file to the upload receiver. Any
    /// other value uses the in-app video screen.
    /// </summary>
    void btnVideo_Click(object sender, EventArgs e)
    {
        if (ItemId == 0)
        {
            if (!SaveItem())
            {
                return;
            }
        }

        // The MASConfig flag is compared as the string "True", so any other text picks the in-app
        // screen.
        if (Config.GetConfig().Tables["MASConfig"].Rows[0]["UseDeviceCameraApp"].ToString() == "True")
        {
            // Use Andoird native camera app

            Intent cameraIntent = new Intent(MediaStore.ActionVideoCapture);
            
            File _dir = new File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryMovies), "SyriTia");
            // The Movies/SyriTia folder is created when it does not exist yet.
            if (!_dir.Exists()) _dir.Mkdirs();
            // A new GUID gives each recording its own file name.
            _file = new File(_dir, String.Format("myPhoto{0}.mp4", Guid.NewGuid()));
            cameraIntent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(_file));
            // A quality extra of 1 asks the camera app for high quality.
            cameraIntent.PutExtra(Android.Provider.MediaStore.ExtraVideoQuality, 1);
            cameraIntent.PutExtra(Android.Provider.MediaStore.ExtraDurationLimit, 300); // 5 minutes
            StartActivityForResult(cameraIntent, RESULT_DEVICE_CAMERA_UPLOAD);
        }
        else
        {
            VideoActivity videoScreen = new VideoActivity();
            Intent intent = new Intent(this, videoScreen.Class);
            intent.PutExtra("itemId", ItemId);
            StartActivityForResult(intent, RESULT_VIDEO_PREVIEW);
        }
    }

    /// <summary>
    /// Example: with a TyreOptions mask of 5, a box tagged 4 is checked because 5 AND 4 is 4, and a
    /// box tagged 2 is not, because 5 AND 2 is 0.
    /// </summary>
    private void SetTyreOptionCheckBox(ref CheckBox chk)
    {
        int bit = Convert.ToInt32(chk.Tag.ToString());
        int TyreOptions = Convert.ToInt32(drInspectionTyre["TyreOptions"]);
        bool bitIsOn = ((TyreOptions & bit) == bit);
        chk.Checked = bitIsOn;
    }
    /// <summary>
    /// Sets or clears only this box's bit in the row. Example: with a mask of 5, clearing the box
    /// tagged 4 stores 1.
    /// </summary>
    private void tyreOption_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
    {
        CheckBox chk = (CheckBox)sender;
        int bit = Convert.ToInt32(chk.Tag.ToString());
        int TyreOptions = Convert.ToInt32(drInspectionTyre["TyreOptions"]);
        if (chk.Checked)
        {
            TyreOptions = (TyreOptions | bit);
        }
        else
        {
            TyreOptions = (TyreOptions & ~bit);
        }
        drInspectionTyre["TyreOptions"] = TyreOptions;
    }
    /// <summary>
    /// The prompt is ignored. The pressure's RAG replaces the item's RAG when it is nonzero and
    /// lower, or when the item's RAG is still 0. Example: an item at 3 with a pressure at 1 becomes
    /// 1, and a pressure RAG of 0 changes nothing.
    /// </summary>
    private void spinTyrePressure_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
    {
        if (spinTyrePressure.SelectedItemPosition == 0)
        {
            return;
        }
        // The pressure row is looked up by the tyre type spinner's position and the pressure's
        // displayed text.
        drTyrePressure = DB.Cache_InspectionTyrePressureRow(dsCache, spinTyreType.SelectedItemPosition, spinTyrePressure.SelectedItem.ToString());
        int intRAG = Convert.ToInt32(drInspectionItem["RAG"].ToString());
        if (drTyrePressure != null)
        {
            int intTyreRAG = Convert.ToInt32(drTyrePressure["RAG"]);
            if (intTyreRAG != 0)
            {
                if (intTyreRAG < intRAG || intRAG == 0)
                {
                    intRAG = intTyreRAG;
                }
            }
        }
        drInspectionItem["RAG"] = intRAG;
        switch (Convert.ToInt32(drInspectionItem["RAG"].ToString()))
        {
            case 1: radRed.Checked = true; break;
            case 2: radAmber.Checked = true; break;
            case 3: radGreen.Checked = true; break;
        }
        // For tyre types other than position 0, the pressure description becomes the item's
        // details text.
        if (spinTyreType.SelectedItemPosition != 0)
        {
            drInspectionItem["Details"] = drTyrePressure["PressureDesc"].ToString();
            editDetails.Text = drInspectionItem["Details"].ToString();
        }
    }


    /// <summary>
    /// Order: check the form, put new rows into the cache, save the item, save the tyre, then write
    /// the cache. Any failure shows the error and returns false without writing the cache.
    /// </summary>
    private bool SaveItem()
    {
        if(!CheckItemOK())
        {
            return(false);
        };

        // A new row comes from DB.NewInspectionItem and is imported into ISItem. It is then looked
        // up again by ItemId so that later edits go to the table's copy rather than the detached
        // original. A save tried again after a failed server save finds the rows already there.
        if (ItemId == 0 && drInspectionItem.Table != dsCache.Tables["ISItem"])
        {
            dsCache.Tables["ISItem"].ImportRow(drInspectionItem);
            DataRow[] drInserted = dsCache.Tables["ISItem"].Select("ItemId=" + drInspectionItem["ItemId"].ToString());
            drInspectionItem = drInserted[0];
            if (drSubSection["Special"].ToString() == "MULTI_OUTCOME")
            {
                dsCache.Tables["ISTyre"].ImportRow(drInspectionTyre);
                DataRow[] drTyre = dsCache.Tables["ISTyre"].Select("ItemId=" + drInspectionItem["ItemId"].ToString());
                if (drTyre.Length != 0)
                {
                    drInspectionTyre = drTyre[0];
                }
            }            
        }

		// For linked tyre items, the tyre row is imported under the item's id before saving.
		if (isFromLinkedItem && drSubSection["Special"].ToString() == "MULTI_OUTCOME")
		{
			cacheTyreForLinkedItem(Convert.ToInt32(drInspectionItem["ItemId"]));
		}

        // The item is saved before the tyre, so ItemId below comes from the row the item save
        // used.
        DBShared.ReturnDataString retData = DB.SaveInspectionItem(DealerCode, drInspectionItem);
        if (retData.Status == DBShared.StatusType.Failed)
        {
            textViewError.Text = retData.ErrorMessage;
            return (false);
        }

        // Set from the row after the item save succeeds, so delete, photo and video see an
        // existing item.
        ItemId = Convert.ToInt32(drInspectionItem["ItemId"].ToString());

        if (drSubSection["Special"].ToString() == "MULTI_OUTCOME")
        {
            DBShared.ReturnDataString retTyreData = DB.SaveInspectionTyre(DealerCode, drInspectionTyre);
            if (retTyreData.Status == DBShared.StatusType.Failed)
            {
                textViewError.Text = retTyreData.ErrorMessage;
                return (false);
            }
        }

        // The cache is written only after every server save has succeeded.
        DB.SaveCache(dsCache);
        return (true);
    }
	
	/// <summary>
	/// Throws when the subsection, the tyre row, or the ISTyre table is missing. Only MULTI_OUTCOME
	/// subsections import a tyre row, and only one that is not in ISTyre yet.
	/// </summary>
	private void cacheTyreForLinkedItem(int itemId) 
    {
        // Each guard throws rather than import into a missing table or from a missing row.
        if (drSubSection == null)
            throw new NullReferenceException("ActInspectionitem: cacheTyre(): drSubSection is null");

        if (drInspectionTyre == null)
            throw new NullReferenceException("ActInspectionitem: cacheTyre(): drInspectionTyre is null");

        if ((dsCache == null) || (!dsCache.Tables.Contains("ISTyre")))
            throw new NullReferenceException("ActInspectionitem: cacheTyre(): dsCache is null OR does not contains ISTyres table");
		
        if (drSubSection["Special"].ToString() == "MULTI_OUTCOME" && drInspectionTyre.Table != dsCache.Tables["ISTyre"])
        {
            dsCache.Tables["ISTyre"].ImportRow(drInspectionTyre);
            // Looked up by the item id passed in, so later edits go to the copy held in the table.
            DataRow[] drTyre = dsCache.Tables["ISTyre"].Select("ItemId=" + itemId);
            if (drTyre.Length != 0)
            {
                drInspectionTyre = drTyre[0];
            }
        }
    }
	
    private void btnSave_Click(object sender, EventArgs e)
	{
        // On failure the screen stays open with the error shown. On success the caller receives
        // the item id with detailsType 0.
        if (!SaveItem())
        {
            return;

        }
        Intent i = new Intent(this, typeof(syritia.ActInspectionDetails));
        i.PutExtra("itemId" , ItemId);
        i.PutExtra("detailsType", 0);
        SetResult(Result.Ok, i);            
        Finish();
	}

    /// <summary>
    /// Checks run in a fixed order and stop at the first failure, which shows that field's message.
    /// Accepted values are written into the rows as the checks go, so a later failure can leave
    /// earlier fields already written to the row.
    /// </summary>
    private bool CheckItemOK()
    {
        bool itemOK = true;

        if (drSubSection["Special"].ToString() == "MULTI_OUTCOME")
        {
            // Tyre type position 0, the road type, needs the full size: manufacturer, width,
            // ratio, diameter and speed rating. Load index, DOT code and pressure depend on the
            // prompt settings.
            if (spinTyreType.SelectedItemPosition == 0)
            {
                if (spinTyreManufacturer.SelectedItemPosition == 0)
                {
                    textViewError.SetText(Resource.String.entryValidationTyreManufacturer);
                    return(false);
                }
                else
                {
                    // The manufacturer id is found by name. Single quotes are doubled so the
                    // Select filter stays valid: a name of X'Y gives the filter
                    // ManufacturerName='X''Y'.
                    drInspectionTyre["ManufacturerId"] = Convert.ToInt32(dsCache.Tables["Manufacturer"].Select("ManufacturerName='" + spinTyreManufacturer.SelectedItem.ToString().Replace("'", "''") + "'")[0]["ManufacturerId"].ToString());

                }

                if (spinTyreWidth.SelectedItemPosition == 0)
                {
                    textViewError.SetText(Resource.String.entryValidationTyreWidth);
                    return(false);
                }
                else
                {
                    drInspectionTyre["Width"] = Convert.ToDecimal(spinTyreWidth.SelectedItem.ToString());
                }

                if (spinTyreRatio.SelectedItemPosition == 0)
                {
                    textViewError.SetText(Resource.String.entryValidationTyreRatio);
                    return(false);
                }
                else
                {
                    drInspectionTyre["Ratio"] = Convert.ToDecimal(spinTyreRatio.SelectedItem.ToString());
                }

                if (spinTyreDiameter.SelectedItemPosition == 0)
                {
                    textViewError.SetText(Resource.String.entryValidationTyreDiameter);
                    return(false);
                }
                else
                {
                    drInspectionTyre["Diameter"] = Convert.ToDecimal(spinTyreDiameter.SelectedItem.ToString());
                }

                // LoadIndexPrompt 2 makes the field required. Otherwise a load index left at the
                // prompt at position 0 is stored as 0, the unset value.
                if (Convert.ToInt32(dsCache.Tables["ISInspectionType"].Rows[0]["LoadIndexPrompt"].ToString()) == 2)
                {
                    // 0 = hide, 1 = soft entry, 2 = hard entry
                    if (spinTyreLoadIndex.SelectedItemPosition == 0)
                    {
                        textViewError.SetText(Resource.String.entryValidationTyreLoadIndex);
                        return(false);
                    }
                }
                drInspectionTyre["LoadIndex"] = spinTyreLoadIndex.SelectedItemPosition == 0 ? 0 : Convert.ToDecimal(spinTyreLoadIndex.SelectedItem.ToString());

                if (spinTyreSpeedRating.SelectedItemPosition == 0)
                {
                    textViewError.SetText(Resource.String.entryValidationTyreSpeedRating);
                    return(false);
                }
                else
                {
                    drInspectionTyre["SpeedRating"] = spinTyreSpeedRating.SelectedItem.ToString();
                }

                // With DotCodePrompt 2, a DOT code shorter than 4 characters is refused. Any other
                // setting takes the text as entered, with trailing spaces trimmed.
                if (Convert.ToInt32(dsCache.Tables["ISInspectionType"].Rows[0]["DotCodePrompt"].ToString()) == 2)
                {
                    // 0 = hide, 1 = soft, 2 = hard
                    int DotCodeLength = editDotCode.Text.Length;
                    if (DotCodeLength < 4)
                    {
                        textViewError.SetText(Resource.String.entryValidationTyreDotCode);
                        return(false);
                    }
                }
                drInspectionTyre["DotCode"] = editDotCode.Text.TrimEnd();

                // Any nonzero PressurePrompt makes a pressure required.
                if (Convert.ToInt32(dsCache.Tables["ISInspectionType"].Rows[0]["PressurePrompt"].ToString()) != 0)
                {
                    // 0 = hide, 1 = soft, 2 = hard
                    if (spinTyrePressure.SelectedItemPosition == 0)
                    {
                        textViewError.SetText(Resource.String.entryValidationTyrePressure);
                        return(false);
                    }
                }

                // With no pressure chosen, PressureId is stored as 0.
                if (drTyrePressure == null)
                {
                    drInspectionTyre["PressureId"] = 0;
                }
                else
                {
                    drInspectionTyre["PressureId"] = Convert.ToInt32(drTyrePressure["PressureId"].ToString());
                }

                // All three depth spinners need an outcome.
                if (spinInner.SelectedItemPosition == 0 || spinMiddle.SelectedItemPosition == 0 || spinOuter.SelectedItemPosition == 0)
                {
                    textViewError.SetText(Resource.String.entryValidationTyreOutcome);
                    return(false);
                }

                // The swap matches the one made in OnCreate. With the swap on, the spinner
                // labelled inner holds OuterId.
                if(!cache.TyreDepthSwapInnerOuter())
                {
                    drInspectionItem["InnerId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinInner.SelectedItem.ToString())["OutcomeId"].ToString());
                    drInspectionItem["MiddleId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinMiddle.SelectedItem.ToString())["OutcomeId"].ToString());
                    drInspectionItem["OuterId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOuter.SelectedItem.ToString())["OutcomeId"].ToString());
                }
                else
                {
                    drInspectionItem["OuterId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinInner.SelectedItem.ToString())["OutcomeId"].ToString());
                    drInspectionItem["MiddleId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinMiddle.SelectedItem.ToString())["OutcomeId"].ToString());
                    drInspectionItem["InnerId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOuter.SelectedItem.ToString())["OutcomeId"].ToString());
                }

                // The overall outcome is read from spinOutcome, which spinInner_ItemSelected keeps
                // in step with the depths.
                drInspectionItem["OutcomeId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOutcome.SelectedItem.ToString())["OutcomeId"].ToString());
            }
            else if (spinTyreType.SelectedItemPosition == 1)
            {
                // Position 1 needs a pressure and an expiry date. A year of 1900 means no date has
                // been set.
                if (spinTyrePressure.SelectedItemPosition == 0)
                {
                    textViewError.SetText(Resource.String.entryValidationOutcome);
                    return (false);
                }
                else
                {
                    drInspectionTyre["PressureId"] = Convert.ToInt32(drTyrePressure["PressureId"].ToString());
                }
                DateTime dtTyreExpiryDate = editExpiryDate.DateTime;
                if (dtTyreExpiryDate.Year == 1900)
                {
                    textViewError.SetText(Resource.String.entryValidationTyreCompressorExpiry);
                    return (false);
                }
                else
                {
                    drInspectionTyre["ExpiryDate"] = editExpiryDate.DateTime;
                }
            }
            else
            {
                // Every other tyre type position needs only a pressure.
                if (spinTyrePressure.SelectedItemPosition == 0)
                {
                    textViewError.SetText(Resource.String.entryValidationOutcome);
                    return (false);
                }
                else
                {
                    drInspectionTyre["PressureId"] = Convert.ToInt32(drTyrePressure["PressureId"].ToString());
                }
            }
        }
        else
        {
            // Every subsection that is not MULTI_OUTCOME, LEFT_RIGHT_INNER_OUTER included, needs
            // an outcome chosen in spinOutcome.
            if (spinOutcome.SelectedItemPosition == 0)
            {
                textViewError.SetText(Resource.String.entryValidationOutcome);
                return (false);
            }
            else
            {
                drInspectionItem["OutcomeId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOutcome.SelectedItem.ToString())["OutcomeId"].ToString());
            }
        }

        if (drSubSection["Special"].ToString() == "LEFT_RIGHT_INNER_OUTER")
        {
            // All four corner spinners need an outcome before their ids and the overall outcome
            // are stored.
            if (spinNSInner.SelectedItemPosition == 0 || spinNSOuter.SelectedItemPosition == 0 || spinOSInner.SelectedItemPosition == 0 || spinOSOuter.SelectedItemPosition == 0)
            {
                textViewError.SetText(Resource.String.entryValidationTyreOutcome);
                return(false);
            }

            drInspectionItem["NSInnerId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinNSInner.SelectedItem.ToString())["OutcomeId"].ToString());
            drInspectionItem["NSOuterId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinNSOuter.SelectedItem.ToString())["OutcomeId"].ToString());
            drInspectionItem["OSInnerId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOSInner.SelectedItem.ToString())["OutcomeId"].ToString());
            drInspectionItem["OSOuterId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOSOuter.SelectedItem.ToString())["OutcomeId"].ToString());

            drInspectionItem["OutcomeId"] = Convert.ToInt32(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOutcome.SelectedItem.ToString())["OutcomeId"].ToString());
        }
        
        // Details that are blank after trimming are refused. Otherwise the text is stored with
        // only trailing spaces trimmed.
        if (editDetails.Text.Trim().Length == 0)
        {
            textViewError.SetText(Resource.String.entryValidationDetails);
            return(false);
        }
        else
        {
            drInspectionItem["Details"] = editDetails.Text.TrimEnd();
        }

        if ((!radRed.Checked) && (!radAmber.Checked) && (!radGreen.Checked))
        {
            textViewError.SetText(Resource.String.entryValidationStatus);
            return(false);
        }
        else
        {
            // The radio buttons map to 1 for red, 2 for amber and 3 for green.
            int intRAG = 0;
            if (radRed.Checked) intRAG = 1;
            else if (radAmber.Checked) intRAG = 2;
            else intRAG = 3;

            drInspectionItem["RAG"] = intRAG;
        }

        // Amber needs a follow-up type, a whole-number count and a date in dd/MM/yyyy.
        if (drInspectionItem["RAG"].ToString() == "2")
        {
            if ((!radDay.Checked) && (!radWeek.Checked) && (!radMonth.Checked))
            {
                textViewError.SetText(Resource.String.entryValidationFollType);
                return(false);
            }
            else
            {
                int intFollType = 0;
                if (radDay.Checked) intFollType = 1;
                else if (radWeek.Checked) intFollType = 2;
                else intFollType = 3;
                drInspectionItem["FollType"] = intFollType;

                int intFollNum = 0;
                if (!int.TryParse(editFollNum.Text, out intFollNum))
                {
                    textViewError.SetText(Resource.String.entryValidationFollNum);
                    return(false);
                }
                else
                {
                    drInspectionItem["FollNum"] = Convert.ToInt32(editFollNum.Text);
                }

                // ConvertStringToDate returns a year of 1900 when the text does not parse, and
                // that is refused here.
                DateTime dtFollDate = ConvertStringToDate(editFollDate.Text);
                if (dtFollDate.Year == 1900)
                {
                    textViewError.SetText(Resource.String.entryValidationFollDate);
                    return(false);
                }
                else
                {
                    drInspectionItem["FollDate"] = ConvertStringToDate(editFollDate.Text);
                }
            }
        }

        drInspectionItem["NoParts"] = chkNoParts.Checked;

        // Grab the NoLabour and PartsAssistance from the outcome
        if (spinOutcome.SelectedItemPosition != 0)
        {
            drInspectionItem["NoLabour"] = Convert.ToBoolean(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOutcome.SelectedItem.ToString())["NoLabour"].ToString());
            drInspectionItem["PartsAssistance"] = Convert.ToBoolean(DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOutcome.SelectedItem.ToString())["PartsAssistance"].ToString());
        }

        // VideoStatus is only ever set to 1 here. An unchecked box leaves the stored value as it
        // is.
        if (chkVideoStatus.Checked)
        {
            drInspectionItem["VideoStatus"] = 1;
        }

        // Only reached when every check has passed, so the result is true.
        return(itemOK);
    }

    /// <summary>
    /// Parses an exact dd/MM/yyyy, two-digit day and month with a four-digit year, under the
    /// current culture. Anything else, such as a single-digit day, is caught and leaves the
    /// year-1900 value that callers test for.
    /// </summary>
    private DateTime ConvertStringToDate(string theDate)
    {
        DateTime aDate = new DateTime(1900, 1, 1);
        string format = "dd/MM/yyyy";
        try
        {
            aDate = DateTime.ParseExact(theDate, format, null);
        }
        catch
        {
        }
        return(aDate);
    }

    private int ConvertPixelsToDp(float pixelValue)
    {
        return (int)((pixelValue) / Resources.DisplayMetrics.Density);
    }
    /// <summary>
    /// Only the button being checked is handled. The date is today plus FollNum days, weeks of 7 or
    /// months of 30 days. Example: 3 with week gives today plus 21 days. A count that is not a
    /// number counts as 0, which gives today.
    /// </summary>
    private void radFollType_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
    {
        var rb = (RadioButton)sender;
        if (!rb.Checked) return;
        int Days = 0;
        if (int.TryParse(editFollNum.Text, out Days)) Days = int.Parse(editFollNum.Text);
        switch (rb.Id)
        {
            case Resource.Id.radDay: editFollDate.Text = DateTime.Today.AddDays(Convert.ToDouble(Days)).ToString("dd/MM/yyyy"); break;
            case Resource.Id.radWeek: editFollDate.Text = DateTime.Today.AddDays(Convert.ToDouble(Days) * 7).ToString("dd/MM/yyyy"); break;
            case Resource.Id.radMonth: editFollDate.Text = DateTime.Today.AddDays(Convert.ToDouble(Days) * 30).ToString("dd/MM/yyyy"); break;
        }
    }
    /// <summary>
    /// Clears any shown error and writes the status into the row at once. Only amber shows the
    /// follow-up layout.
    /// </summary>
    private void radRAG_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
    {
        textViewError.Text = "";
        RadioButton rb = (RadioButton)sender;
        if (!rb.Checked) return;
        switch (rb.Id)
        {
            case Resource.Id.radRed: layoutFollowUp.Visibility = ViewStates.Gone; drInspectionItem["RAG"] = 1; break;
            case Resource.Id.radAmber: layoutFollowUp.Visibility = ViewStates.Visible; drInspectionItem["RAG"] = 2; break;
            case Resource.Id.radGreen: layoutFollowUp.Visibility = ViewStates.Gone; drInspectionItem["RAG"] = 3; break;
        }
    }
    /// <summary>
    /// The prompt is ignored. Choosing the manual outcome also opens the keyboard on the details
    /// box so the text can be typed.
    /// </summary>
    private void spinOutcome_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
    {
        if (spinOutcome.SelectedItemPosition < 1)
        {
            return;
        }

        DataRow drInspectionOutcome = DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOutcome.SelectedItem.ToString());
        SetScreenFromOutcome(drInspectionOutcome);

        if (spinOutcome.SelectedItem.ToString() == GetString(Resource.String.outcome_manual))
        {
            ShowSoftKeyboard(editDetails, true);
            editDetails.RequestFocus();

        }
    }
    /// <summary>
    /// Forces the soft keyboard open for the given view.
    /// </summary>
    private void ShowSoftKeyboard(View input, bool selectText)
    {
        InputMethodManager mgr = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
        mgr.ShowSoftInput(input, ShowFlags.Forced);
    }

    private void HideSoftKeyboard(View input, bool selectText)
    {
        InputMethodManager mgr = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
        mgr.HideSoftInputFromWindow(input.WindowToken, HideSoftInputFlags.ImplicitOnly);
    }
    /// <summary>
    /// Combines the four corners into one overall outcome. With the lowest switch on, the smallest
    /// selected position wins. Otherwise the largest wins. Example: positions 3, 5, 2 and 4 give 2
    /// when lowest is on, and 5 when it is off. Spinners still on the prompt are skipped.
    /// </summary>
    private void spinNSOuter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
    {
        Spinner sp = (Spinner)sender;

        if (sp.SelectedItemPosition < 1)
        {
            return;
        }

        // Start value, replaced in both branches below.
        int intPos = -99;

        if(cache.UseMultiOutcomeLowest())
        {
            // Compare all positions, otherwise the low tyre depth
            // doesn't get displayed or factored in
            intPos = 99;
            if (spinNSInner.SelectedItemPosition != 0)
            {
                if (spinNSInner.SelectedItemPosition < intPos)
                {
                    intPos = spinNSInner.SelectedItemPosition;
                }
            }
            if (spinNSOuter.SelectedItemPosition != 0)
            {
                if (spinNSOuter.SelectedItemPosition < intPos)
                {
                    intPos = spinNSOuter.SelectedItemPosition;
                }
            }
            if (spinOSInner.SelectedItemPosition != 0)
            {
                if (spinOSInner.SelectedItemPosition < intPos)
                {
                    intPos = spinOSInner.SelectedItemPosition;
                }
            }
            if (spinOSOuter.SelectedItemPosition != 0)
            {
                if (spinOSOuter.SelectedItemPosition < intPos)
                {
                    intPos = spinOSOuter.SelectedItemPosition;
                }
            }
        }
        else
        {
            // Use the high tyre depth
            intPos = -1;
            if (spinNSInner.SelectedItemPosition != 0)
            {
                if (spinNSInner.SelectedItemPosition > intPos)
                {
                    intPos = spinNSInner.SelectedItemPosition;
                }
            }
            if (spinNSOuter.SelectedItemPosition != 0)
            {
                if (spinNSOuter.SelectedItemPosition > intPos)
                {
                    intPos = spinNSOuter.SelectedItemPosition;
                }
            }
            if (spinOSInner.SelectedItemPosition != 0)
            {
                if (spinOSInner.SelectedItemPosition > intPos)
                {
                    intPos = spinOSInner.SelectedItemPosition;
                }
            }
            if (spinOSOuter.SelectedItemPosition != 0)
            {
                if (spinOSOuter.SelectedItemPosition > intPos)
                {
                    intPos = spinOSOuter.SelectedItemPosition;
                }
            }
        }

        // 99 or -1 means no corner was chosen. Otherwise spinOutcome moves to the same position,
        // which lines up because all these spinners are filled from the same ISOutcome filter with
        // the same prompt.
        if (intPos != 99 && intPos != -1)
        {
            spinOutcome.SetSelection(intPos);
            DataRow drInspectionOutcome = DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOutcome.SelectedItem.ToString());
            SetScreenFromOutcome(drInspectionOutcome);
        }
        // Choosing the near-side outer corner fills any corners still on the prompt with the same
        // position.
        if (sp.Id == Resource.Id.spinNSOuter && spinNSOuter.SelectedItemPosition != 0)
        {
            if (spinNSInner.SelectedItemPosition == 0)
            {
                spinNSInner.SetSelection(spinNSOuter.SelectedItemPosition);
            }
            if (spinOSInner.SelectedItemPosition == 0)
            {
                spinOSInner.SetSelection(spinNSOuter.SelectedItemPosition);
            }            
            if (spinOSOuter.SelectedItemPosition == 0)
            {
                spinOSOuter.SetSelection(spinNSOuter.SelectedItemPosition);
            }
        }

    }
    /// <summary>
    /// Same rule as spinNSOuter_ItemSelected, applied to the inner, middle and outer depth
    /// spinners.
    /// </summary>
    private void spinInner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
    {
        Spinner sp = (Spinner)sender;

        if (sp.SelectedItemPosition < 1)
        {
            return;
        }
        int intPos = -99;
        if (cache.UseMultiOutcomeLowest())
        {
            // Compare all positions, otherwise the low tyre depth
            // doesn't get displayed or factored in
            intPos = 99;
            if (spinInner.SelectedItemPosition != 0)
            {
                if (spinInner.SelectedItemPosition < intPos)
                {
                    intPos = spinInner.SelectedItemPosition;
                }
            }
            if (spinMiddle.SelectedItemPosition != 0)
            {
                if (spinMiddle.SelectedItemPosition < intPos)
                {
                    intPos = spinMiddle.SelectedItemPosition;
                }
            }
            if (spinOuter.SelectedItemPosition != 0)
            {
                if (spinOuter.SelectedItemPosition < intPos)
                {
                    intPos = spinOuter.SelectedItemPosition;
                }
            }
            
        }
        else
        {
            // Use the high tyre depth
            intPos = -1;
            if (spinInner.SelectedItemPosition != 0)
            {
                if (spinInner.SelectedItemPosition > intPos)
                {
                    intPos = spinInner.SelectedItemPosition;
                }
            }
            if (spinMiddle.SelectedItemPosition != 0)
            {
                if (spinMiddle.SelectedItemPosition > intPos)
                {
                    intPos = spinMiddle.SelectedItemPosition;
                }
            }
            if (spinOuter.SelectedItemPosition != 0)
            {
                if (spinOuter.SelectedItemPosition > intPos)
                {
                    intPos = spinOuter.SelectedItemPosition;
                }
            }
        }

        if (intPos != 99 && intPos != -1)
        {
            spinOutcome.SetSelection(intPos);
            DataRow drInspectionOutcome = DB.Cache_InspectionOutcomeRow(dsCache, SectionId, SubSectionId, spinOutcome.SelectedItem.ToString());
            SetScreenFromOutcome(drInspectionOutcome);
        }
        // Choosing the inner depth fills middle and outer with the same position when they are
        // still on the prompt.
        if (sp.Id == Resource.Id.spinInner && spinInner.SelectedItemPosition != 0)
        {
            if (spinMiddle.SelectedItemPosition == 0)
            {
                spinMiddle.SetSelection(spinInner.SelectedItemPosition);
            }
            if (spinOuter.SelectedItemPosition == 0)
            {
                spinOuter.SetSelection(spinInner.SelectedItemPosition);
            }
        }
    }

    /// <summary>
    /// Applies an outcome row to the screen: status, details text, follow-up count and type, and No
    /// Parts.
    /// </summary>
    private void SetScreenFromOutcome(DataRow drOutcome)
    {

        int intRAG = Convert.ToInt32(drOutcome["RAG"].ToString());
        // A nonzero tyre pressure RAG lower than the outcome's wins. Example: a green outcome (3)
        // with an amber pressure (2) shows amber.
        if (drTyrePressure != null)
        {
            int intTyreRAG = Convert.ToInt32(drTyrePressure["RAG"]);
            if (intTyreRAG != 0)
            {
                if (intTyreRAG < intRAG)
                    intRAG = intTyreRAG;
            }
        }
        switch (intRAG)
        {
            case 1: radRed.Checked = true; break;
            case 2: radAmber.Checked = true; break;
            case 3: radGreen.Checked = true; break;
        }

        // The details text is replaced only for outcomes other than the manual and welding ones.
        // It is replaced when the outcome differs from the item's stored one or when min or max
        // has moved since load, so text typed for an unchanged outcome is kept.
        if (drOutcome["Details"].ToString().TrimEnd().ToUpper() != GetString(Resource.String.outcome_manual).ToUpper() && drOutcome["Details"].ToString().TrimEnd().ToUpper() != GetString(Resource.String.outcome_weldingwarfare).ToUpper())
        {
            if (drOutcome["OutcomeId"].ToString() != drInspectionItem["OutcomeId"].ToString() || spinMax.SelectedItemPosition != SavedMax || spinMin.SelectedItemPosition != SavedMin)
            {
                editDetails.Text = drOutcome["Details"].ToString();
                if (layMinMax.Visibility == ViewStates.Visible)
                {
                    // The readings are appended in the form OnCreate parses back: max first, then
                    // min, separated by " / ".
                    editDetails.Text += String.Format(" ({0}: {1} / {2}: {3})", GetString(Resource.String.Max), spinMax.SelectedItem, GetString(Resource.String.Min), spinMin.SelectedItem);
                }
            }
        }    

        int intFollNum = 0;
        // A FollNum that is not a number gives 0.
        if (int.TryParse(drOutcome["FollNum"].ToString(), out intFollNum))
        {
            intFollNum = int.Parse(drOutcome["FollNum"].ToString());
        }
        editFollNum.Text = intFollNum.ToString();
        // Checking a follow-up type runs radFollType_CheckedChange, which works out the follow-up
        // date from the new count.
        switch (Convert.ToInt32(drOutcome["FollType"].ToString()))
        {
            case 1: radDay.Checked = true; break;
            case 2: radWeek.Checked = true; break;
            case 3: radMonth.Checked = true; break;
        }
        chkNoParts.Checked = Convert.ToBoolean(drOutcome["NoParts"].ToString());
    }
    /// <summary>
    /// Every optional tyre layout is hidden first, and the chosen type then shows its own. Position
    /// 1 shows the expiry date. Positions 2 to 4 show none. Position 0 and any other position show
    /// pressure and DOT code with the seat pressure label.
    /// </summary>
    private void spinTyreType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
    {
        LinearLayout layoutDotCode = FindViewById<LinearLayout>(Resource.Id.layoutDotCode);
        LinearLayout layoutPressure = FindViewById<LinearLayout>(Resource.Id.layoutPressure);
        LinearLayout layoutExpiryDate = FindViewById<LinearLayout>(Resource.Id.layoutExpiryDate);
        TextView lblTyrePressure = FindViewById<TextView>(Resource.Id.tvTyrePressure);
        layoutPressure.Visibility = ViewStates.Gone;
        layoutDotCode.Visibility = ViewStates.Gone;
        layoutExpiryDate.Visibility = ViewStates.Gone;
        lblTyrePressure.Text = GetString(Resource.String.tyrePressure);
        switch (spinTyreType.SelectedItemPosition)
        {
            case 1:
                layoutExpiryDate.Visibility = ViewStates.Visible;
                lblTyrePressure.Text = GetString(Resource.String.tyrePressure);
                // A stored expiry of 1 January 1900 is shown as today, so the picker starts on a
                // real date.
                if (editExpiryDate.DateTime == new DateTime(1900, 1, 1))
                {
                    editExpiryDate.DateTime = DateTime.Today;
                }
                break;
            case 2:
			case 3:
			case 4:
                break;
            default:
                layoutPressure.Visibility = ViewStates.Visible;
                layoutDotCode.Visibility = ViewStates.Visible;
                lblTyrePressure.Text = GetString(Resource.String.tyrePressureSeat);
                break;
        }
        // The spinner position is used as the TyreTypeId filter value. The stored PressureId stays
        // selected when it is in the new list, and otherwise the prompt is selected.
        FillSpinner(ref spinTyrePressure, dsCache.Tables["ISPressureType"], "PressureDesc", "PressureId", drInspectionTyre["PressureId"].ToString(), "TyreTypeId=" + spinTyreType.SelectedItemPosition.ToString(), true);
    }
    /// <summary>
    /// Builds the table only when it is missing from the cache. Road is always the first row. Each
    /// other type is added only when ISPressureType has rows for its id. A missing type moves the
    /// later ones up one spinner position.
    /// </summary>
    private void BuildTyreTypeTable()
    {
        if (!dsCache.Tables.Contains("ISTyreType"))
        {
            DataTable dt = new DataTable("ISTyreType");
            dt.Columns.Add("TyreTypeId", typeof(int));
            dt.Columns.Add("Description", typeof(System.String));
            DataRow dr = dt.NewRow();

            dr["TyreTypeId"] = 0;
            dr["Description"] = GetString(Resource.String.tyreTypeRoad);
            dt.Rows.Add(dr);

            if (dsCache.Tables["ISPressureType"].Select("TyreTypeId=1").Length != 0)
            {
                dr = dt.NewRow();
                dr["TyreTypeId"] = 1;
                dr["Description"] = GetString(Resource.String.tyreTypeCompressor);
                dt.Rows.Add(dr);
            }

            if (dsCache.Tables["ISPressureType"].Select("TyreTypeId=2").Length != 0)
            {
                dr = dt.NewRow();
                dr["TyreTypeId"] = 2;
                dr["Description"] = GetString(Resource.String.tyreTypeTractor);
                dt.Rows.Add(dr);
            }

            if (dsCache.Tables["ISPressureType"].Select("TyreTypeId=3").Length != 0)
            {
                dr = dt.NewRow();
                dr["TyreTypeId"] = 3;
                dr["Description"] = GetString(Resource.String.tyreTypeLgvMotorHome);
                dt.Rows.Add(dr);
            }

            if (dsCache.Tables["ISPressureType"].Select("TyreTypeId=4").Length != 0)
            {
                dr = dt.NewRow();
                dr["TyreTypeId"] = 4;
                dr["Description"] = GetString(Resource.String.tyreTypeTruck);
                dt.Rows.Add(dr);
            }

            // The new table is added and the cache is saved, so later screens find it and skip
            // building it.
            dsCache.Tables.Add(dt);
            DB.SaveCache(dsCache);
        }
    }

    /// <summary>
    /// Suggestions appear after one typed character. The box starts with the display text of the
    /// row matching currentValue, or empty when no row matches.
    /// </summary>
    private void FillAutoText(ref AutoCompleteTextView autoText, DataTable dt, string DisplayField, string ValueField, string currentValue, string filter, bool addSelectFromList = true)
    {
        autoText.Threshold = 1;
        String autoFill;
        int pos;

        ArrayAdapter adapter = GetAdapter(dt, DisplayField, ValueField, currentValue, filter, addSelectFromList, out pos, out autoFill);

        autoText.Adapter = adapter;
        autoText.Text = autoFill;
    }
    /// <summary>
    /// Selects the position GetAdapter found. That is the prompt, or the first row when there is no
    /// prompt, whenever no row matches currentValue.
    /// </summary>
    private void FillSpinner(ref Spinner spin, DataTable dt, string DisplayField, string ValueField, string currentValue, string filter, bool addSelectFromList = true)
    {
        String autoFill;
        int pos;
        
        spin.Adapter = GetAdapter(dt, DisplayField, ValueField, currentValue, filter, addSelectFromList, out pos, out autoFill);
        spin.SetSelection(pos);
    }

    /// <summary>
    /// Lists the display values of rows passing the filter and returns, through pos, the position
    /// of the row whose value equals currentValue.
    /// </summary>
    private ArrayAdapter GetAdapter(DataTable dt, string DisplayField, string ValueField, string currentValue, string filter, bool addSelectFromList, out int pos, out String autoFill)
    {
        pos = 0;
        autoFill = string.Empty;
        int i = 0;
        bool ignoreZeros = false;
        // Filters on TypeId, the tyre size lists, compare and show values formatted with "#", so
        // 205.00 shows and matches as "205".
        if (filter.StartsWith("TypeId"))  
        {
            ignoreZeros = true;
        }
        ArrayAdapter adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerDropDownItem);
        // With the prompt, the first row is position 1. Without it, i starts at -1 so the first
        // row is position 0.
        if (addSelectFromList)
        {
            adapter.Add(GetText(Resource.String.selectFromList));
        }
        else
        {
            i = -1;
        }
        foreach (DataRow dr in dt.Select(filter))
        {
            i++;
            if (!ignoreZeros)
            {
                // If several rows match, the last one sets pos and autoFill.
                if (dr[ValueField].ToString() == currentValue) {
                    pos = i;
                    autoFill = dr[DisplayField].ToString();
                }
                adapter.Add(dr[DisplayField].ToString());
            }
            else
            {
                // This branch compares DisplayField rather than ValueField. The TypeId callers
                // pass "Size" for both.
                if (Convert.ToDecimal(dr[DisplayField].ToString()).ToString("#") == currentValue)
                {
                    pos = i;
                    autoFill = Convert.ToDecimal(dr[DisplayField].ToString()).ToString("#");
                }
                adapter.Add(Convert.ToDecimal(dr[DisplayField].ToString()).ToString("#"));
            }
        }

        return adapter;
    }
    DBShared DB = new DBShared();
}
}
