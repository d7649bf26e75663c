/*
 * Lists the inspection's linked items from the cached DataSet and lets the user open, or first
 * create, the current inspection item for each one. BuildScreen rebuilds the rows from the
 * ISItemLinked table and stores each row's section ids, original ids, item id and previous item id
 * as tags on its edit button. btnEdit_Click reads those tags. A row that has an ItemId opens the
 * item screen directly. A row with no ItemId under a header whose previous type does not match
 * first shows a mapping dialog, where spinSections_ItemSelected fills the subsection spinner and
 * btnSaveMapping_Click saves the mapping. Any other row gets a new item straight away. The cache
 * is reloaded on every resume and saved on pause.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Data;
using Android.Graphics;
using System.Linq;
using System.Diagnostics;

namespace syritia
{
	[Activity(Name = "syritia.ActInspectionLinkedItems", Label = "Linked Items")]			
	public class ActInspectionLinkedItems : Activity
	{
		DataSet dsCache;
		string DealerCode;
		int EmpNo;
		DBShared DB = new DBShared();
		AlertDialog.Builder alertMapping;
		AlertDialog alert;
		TextView textViewError;
		DataRow drInspectionHeader;

		TextView txtMappingRequired;
		Button btnContinue;
		ScrollView sv;
		/// <summary>
		/// Set by btnEdit_Click from the pressed button's tags; btnSaveMapping_Click later uses
		/// previousItemId to find the linked row the open dialog belongs to.
		/// </summary>
		Object itemId;
		Object previousItemId;

		Spinner spinSubSection;
		Spinner spinSections;
		View sec_mapping;

		protected override void OnPause()
		{
			base.OnPause();
			// Persists the cache whenever another screen takes over, so the rows and items changed
			// here are not lost.
			DB.SaveCache(dsCache);
		}

		protected override void OnResume()
		{
			base.OnResume();
			// Reloads the stored cache and redraws, so the rows reflect whatever was saved while
			// this screen was in the background.
			dsCache = DB.GetCache();
			BuildScreen();
		}


		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.Layout_InspectionLinkedItems);
			// On a fresh create the field is still null here, because OnResume has not run yet.
			if (dsCache == null) dsCache = DB.GetCache(); 
			DealerCode = DB.Cache_TableField(dsCache, "Bookings", "DealerCode");
			EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));

			textViewError = FindViewById<TextView>(Resource.Id.tvError);
			textViewError.SetTextColor(Color.Red);				
						
			// The header is taken as the first ISHeader row; its PrevHeaderTypeMatch flag decides
			// whether mapping is required.
			drInspectionHeader = dsCache.Tables["ISHeader"].Rows[0];

			txtMappingRequired = FindViewById<TextView>(Resource.Id.tvMappingRequired);
			txtMappingRequired.SetTextColor(Color.Red);
			
			btnContinue = FindViewById<Button>(Resource.Id.btnContinue);
			btnContinue.Click += new EventHandler(btnContinue_Click);

			sv = FindViewById<ScrollView>(Resource.Id.ScrollView);
			// OnResume follows OnCreate and builds the screen again from the reloaded cache.
			BuildScreen();			
		}

		private void BuildScreen()
		{
			TableLayout tl = new TableLayout(this);
			TableRow.LayoutParams lpTableRow = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			tl = new TableLayout(this);
			tl.LayoutParameters = lpTableRow;

			// BuildScreen runs repeatedly, so old rows are cleared before new ones are added.
			sv.RemoveAllViews();
			foreach (DataRow dr in dsCache.Tables["ISItemLinked"].Rows)
			{
				TableRow tr = new TableRow(this);
				tr.LayoutParameters = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
				tr.SetGravity(GravityFlags.CenterHorizontal);
				View view = LayoutInflater.Inflate(Resource.Layout.Layout_InspectionListItem, null);
				// Tags the row with its previous item id, the key every lookup in ISItemLinked
				// uses.
				tr.Tag = "Item_" + dr["PreviousItemId"].ToString();
				TextView txtDetails = view.FindViewById<TextView>(Resource.Id.tvDetails);
				// A RAG of 1, 2 or 3 shows the red, amber or green image; any other value leaves
				// the layout's default image.
				switch (Convert.ToInt32(dr["RAG"]))
				{
					case 1: view.FindViewById<ImageView>(Resource.Id.imgBRAG).SetImageResource(Resource.Drawable.ReadRed); break;
					case 2: view.FindViewById<ImageView>(Resource.Id.imgBRAG).SetImageResource(Resource.Drawable.ReadAmber); break;
					case 3: view.FindViewById<ImageView>(Resource.Id.imgBRAG).SetImageResource(Resource.Drawable.ReadGreen); break;
				}
				String Details = dr["Details"].ToString();

                // Details wrap at 90 characters in landscape (rotation 90 or 270) and at 55
                // otherwise.
                int linewidth = (WindowManager.DefaultDisplay.Rotation == SurfaceOrientation.Rotation90 || WindowManager.DefaultDisplay.Rotation == SurfaceOrientation.Rotation270) ? 90 : 55;

				txtDetails.Text = Utils.BreakIntoLines(Details, linewidth);          
	            
				// A DBNull column gives an empty string, so TryParse leaves 0; a 0 means "not set"
				// throughout btnEdit_Click.
				int mappedSectionId = 0;
				int mappedSubSectionId = 0;
				int itemId = 0;

				Int32.TryParse(dr["ItemId"].ToString(), out itemId);
				Int32.TryParse(dr["MappedSectionId"].ToString(), out mappedSectionId);
				Int32.TryParse(dr["MappedSubSectionId"].ToString(), out mappedSubSectionId);

				// Every row's button shares one handler and carries its own data in keyed tags.
				view.FindViewById<ImageButton>(Resource.Id.btnSectionEdit).Click += new EventHandler(btnEdit_Click);
				view.FindViewById<ImageButton>(Resource.Id.btnSectionEdit).SetTag(Resource.Id.tvSection_id, mappedSectionId.ToString());
				view.FindViewById<ImageButton>(Resource.Id.btnSectionEdit).SetTag(Resource.Id.tvSubSection_id, mappedSubSectionId.ToString());

				// The original section ids are the fallback when the types match but no mapped
				// section was stored.
				view.FindViewById<ImageButton>(Resource.Id.btnSectionEdit).SetTag(Resource.Id.tvSectionOriginal_id, dr["SectionId"].ToString());
				view.FindViewById<ImageButton>(Resource.Id.btnSectionEdit).SetTag(Resource.Id.tvSubSectionOriginal_id, dr["SubSectionId"].ToString());

				view.FindViewById<ImageButton>(Resource.Id.btnSectionEdit).SetTag(Resource.Id.itemid, itemId.ToString());
				view.FindViewById<ImageButton>(Resource.Id.btnSectionEdit).SetTag(Resource.Id.previousItemid, dr["PreviousItemId"].ToString());

				tr.AddView(view);
				tl.AddView(tr);
			}
			sv.RemoveAllViews();
			sv.AddView(tl);

			// Continue is disabled only when the types differ and at least one linked row still
			// has a null MappedSectionId. For example, one unmapped row with PrevHeaderTypeMatch
			// false shows the message; once PrevHeaderTypeMatch is true, Continue is always
			// enabled.
			if (!Convert.ToBoolean(drInspectionHeader["PrevHeaderTypeMatch"]) && dsCache.Tables["ISItemLinked"].Select("MappedSectionId IS NULL").Length > 0)
			{
				txtMappingRequired.Visibility = ViewStates.Visible;
				btnContinue.Enabled = false;
			}
			else
			{
				txtMappingRequired.Visibility = ViewStates.Gone;
				btnContinue.Enabled = true;
			}
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			ImageButton btn = (ImageButton)sender;
			Object sectionId = btn.GetTag(Resource.Id.tvSection_id);
			Object subSectionId = btn.GetTag(Resource.Id.tvSubSection_id);
			Object sectionOriginalId = btn.GetTag(Resource.Id.tvSectionOriginal_id);
			Object subSectionOriginalId = btn.GetTag(Resource.Id.tvSubSectionOriginal_id);
			itemId = btn.GetTag(Resource.Id.itemid);
			previousItemId = btn.GetTag(Resource.Id.previousItemid);
			Boolean prevHeaderTypeMatch = Convert.ToBoolean(drInspectionHeader["PrevHeaderTypeMatch"].ToString());

			// Mapping is asked for only when the types differ and this linked row has no item yet.
			if (!prevHeaderTypeMatch && (Convert.ToInt32(itemId.ToString()) == 0)) // Clocking Type Mapping required.
			{
				alertMapping = new AlertDialog.Builder(this);
				sec_mapping = LayoutInflater.Inflate(Resource.Layout.Layout_InspectionLinkedItems_SectionMapping, null);
				sec_mapping.FindViewById<TextView>(Resource.Id.lblMappSectionId).SetTextColor(Color.Blue);
				// Shows the previous item's section and subsection names as the source of the
				// mapping; indexing [0] requires a row with this PreviousItemId.
				sec_mapping.FindViewById<TextView>(Resource.Id.lblMappSectionId).Text = dsCache.Tables["ISItemLinked"].Select("PreviousItemId=" + previousItemId.ToString())[0]["SectionName"].ToString();

				sec_mapping.FindViewById<TextView>(Resource.Id.lblMappSubSectionId).SetTextColor(Color.Blue);
				sec_mapping.FindViewById<TextView>(Resource.Id.lblMappSubSectionId).Text = dsCache.Tables["ISItemLinked"].Select("PreviousItemId=" + previousItemId.ToString())[0]["SubSectionName"].ToString();

				spinSections = sec_mapping.FindViewById<Spinner>(Resource.Id.spinMappSection);
				spinSubSection = sec_mapping.FindViewById<Spinner>(Resource.Id.spinMappSubSection);
				// The subsection spinner stays empty until a section is picked.
				spinSections.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinSections_ItemSelected);
				sec_mapping.FindViewById<Button>(Resource.Id.btnMapSave).Click += new EventHandler(btnSaveMapping_Click);
				// The current value is empty, so no row matches and the spinner opens on the
				// prompt at position 0.
				FillSpinner(ref spinSections, dsCache.Tables["ISSection"], "Name", "SectionId", "", "");
			
				alertMapping.SetView(sec_mapping);
				alert = alertMapping.Create();
				alert.Show();
				// The flow continues from the dialog's save button instead of here.
				return;
			}

			// An existing item opens with the section ids stored on the button.
			if (Convert.ToInt32(itemId.ToString()) != 0)
			{
				ActInspectionItem act_InspectionItem = new ActInspectionItem();
				Intent intent = new Intent(this, act_InspectionItem.Class);
				intent.PutExtra("itemId", Convert.ToInt32(itemId.ToString()));
				intent.PutExtra("sectionId", Convert.ToInt32(sectionId.ToString()));
				intent.PutExtra("subSectionId", Convert.ToInt32(subSectionId.ToString()));
				intent.PutExtra("isFromLinkedItem", true);

				StartActivity(intent);			
			}
			else
			{
				//If for some reason the previous type matches but the Mapped Sections are not populated, we populate them here.
				if (prevHeaderTypeMatch && (Convert.ToInt32(sectionId.ToString()) == 0))
				{
					// For example, a row with MappedSectionId 0 and original section 4 /
					// subsection 2 is mapped to 4 / 2.
					sectionId = sectionOriginalId.ToString();
					subSectionId = subSectionOriginalId.ToString();
				}

				// The subsection's name becomes the new item's name; the lookup needs the section
				// and subsection pair to exist in ISSubSection.
				String subSectionName = dsCache.Tables["ISSubSection"].Select("SectionId=" + sectionId.ToString() + " AND SubSectionId=" + subSectionId.ToString())[0]["Name"].ToString();
				DataRow drNewItem = DB.NewInspectionItem(ref dsCache, Convert.ToInt32(drInspectionHeader["Id"].ToString()), Convert.ToInt32(sectionId.ToString()), Convert.ToInt32(subSectionId.ToString()), subSectionName, Convert.ToInt32(drInspectionHeader["hcType"].ToString()));
				DataRow drLinkedItem = dsCache.Tables["ISItemLinked"].Select("PreviousItemId=" + previousItemId.ToString())[0];
				drLinkedItem["MappedSectionId"] = sectionId;
				drLinkedItem["MappedSubSectionId"] = subSectionId;

				DataRow[] drsMatch = null;
				Boolean matchFound = false;
				Int32 linkedItemId = Convert.ToInt32(drNewItem["ItemId"]);
				Int32 typeId = Convert.ToInt32(dsCache.Tables["ISHeader"].Rows[0]["TypeId"]);
				Int32 prevType = Convert.ToInt32(drLinkedItem["PreviousTypeId"]);

				// When the current type equals the previous one, an ISItem already in the same
				// section and subsection is reused. For example, if item 57 sits in section 3,
				// subsection 2, both the new row and the linked row take ItemId 57, and item 57
				// gets the details instead of a duplicate row being imported.
				if (typeId == prevType)
				{
					drsMatch = dsCache.Tables["ISItem"].Select(String.Format("SectionId = {0} AND SubSectionId = {1}", sectionId, subSectionId));
					if (drsMatch.Length > 0)
					{
						linkedItemId = Convert.ToInt32(drsMatch[0]["ItemId"]);
						drNewItem["ItemId"] = linkedItemId;
						matchFound = true;
					}
				}

				drLinkedItem["ItemId"] = linkedItemId;
				DBShared.ReturnDataString ret = DB.SaveInspectionLinkedItem(DealerCode, drLinkedItem);
				// A failed save takes the mapping and item id back out of the cache, as the server
				// never got them.
				if (ret.Status == DBShared.StatusType.Failed)
				{
					drLinkedItem.RejectChanges();
					textViewError.Text = ret.ErrorMessage;
					return;
				}
				// Accepting makes the saved values the rows' originals, so a later RejectChanges
				// cannot undo them.
				dsCache.Tables["ISItemLinked"].AcceptChanges();

				// The new item inherits the linked item's RAG and details.
				drNewItem["RAG"] = Convert.ToInt32(drLinkedItem["RAG"].ToString());
				drNewItem["Details"] = drLinkedItem["Details"].ToString();

				if (matchFound == true)
				{
					drsMatch[0]["Details"] = drNewItem["Details"];
					drsMatch[0]["RAG"] = drNewItem["RAG"];
				}
				else
				{
					dsCache.Tables["ISItem"].ImportRow(drNewItem);
				}

				dsCache.Tables["ISItem"].AcceptChanges();
				DB.SaveInspectionItem(DealerCode, drNewItem);

				ActInspectionItem act_InspectionItem = new ActInspectionItem();
				Intent intent = new Intent(this, act_InspectionItem.Class);
				// The ItemId may be the reused one from the matching branch above.
				intent.PutExtra("itemId", Convert.ToInt32(drNewItem["ItemId"].ToString()));
				intent.PutExtra("sectionId", Convert.ToInt32(sectionId.ToString()));
				intent.PutExtra("subSectionId", Convert.ToInt32(subSectionId.ToString()));
				intent.PutExtra("isFromLinkedItem", true);

				StartActivity(intent);
			}
		}

		private void btnSaveMapping_Click(object sender, EventArgs e)
		{
			// Position 0 is the prompt on both spinners; the dialog stays open until real choices
			// are made.
			if (spinSections.SelectedItemPosition == 0 || spinSubSection.SelectedItemPosition == 0) return;
			alert.Cancel();
			// Spinners hold names only, so the ids are found by name; apostrophes are doubled so
			// that a name like Jack's stays a valid Select literal.
			int sectionId = Convert.ToInt32(dsCache.Tables["ISSection"].Select("Name='" + spinSections.SelectedItem.ToString().Replace("'", "''") + "'")[0]["SectionId"].ToString());
			int subSectionId = Convert.ToInt32(dsCache.Tables["ISSubSection"].Select("SectionId=" + sectionId.ToString() + " AND Name='" + spinSubSection.SelectedItem.ToString().Replace("'", "''") + "'")[0]["SubSectionId"].ToString());
			DataRow newItem = DB.NewInspectionItem(ref dsCache, Convert.ToInt32(drInspectionHeader["Id"].ToString()), sectionId, subSectionId, spinSubSection.SelectedItem.ToString(), Convert.ToInt32(drInspectionHeader["hcType"].ToString()));
			DataRow linkedItem = dsCache.Tables["ISItemLinked"].Select("PreviousItemId=" + previousItemId.ToString())[0];
			linkedItem["MappedSectionId"] = sectionId;
			linkedItem["MappedSubSectionId"] = subSectionId;
			// Unlike btnEdit_Click, this path never looks for an existing ISItem and always
			// imports a new row.
			linkedItem["ItemId"] = Convert.ToInt32(newItem["ItemId"].ToString());

			DBShared.ReturnDataString ret = DB.SaveInspectionLinkedItem(DealerCode, linkedItem);
			if (ret.Status == DBShared.StatusType.Failed)
			{
				linkedItem.RejectChanges();
				textViewError.Text = ret.ErrorMessage;
				return;
			}
			dsCache.Tables["ISItemLinked"].AcceptChanges();

			newItem["RAG"] = Convert.ToInt32(linkedItem["RAG"].ToString());
			newItem["Details"] = linkedItem["Details"].ToString();
			dsCache.Tables["ISItem"].ImportRow(newItem);
			dsCache.Tables["ISItem"].AcceptChanges();
			DB.SaveInspectionItem(DealerCode, newItem);

			ActInspectionItem act_InspectionItem = new ActInspectionItem();
			Intent intent = new Intent(this, act_InspectionItem.Class);
			intent.PutExtra("itemId", Convert.ToInt32(newItem["ItemId"].ToString()));
			intent.PutExtra("sectionId", sectionId);
			intent.PutExtra("subSectionId", subSectionId);
			intent.PutExtra("isFromLinkedItem", true);

			StartActivity(intent);
		}

		private void spinSections_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			Spinner spinner = (Spinner)sender;
			// Choosing the prompt leaves the subsection spinner as it was.
			if (spinner.SelectedItemPosition == 0) return;
			FillSpinner(ref spinSubSection, dsCache.Tables["ISSubSection"], "Name", "SubSectionId", "", "SectionId=" + dsCache.Tables["ISSection"].Select("Name='" + spinner.SelectedItem.ToString().Replace("'", "''") + "'")[0]["SectionId"].ToString());
		}

		/// <summary>
		/// Positions count from 1 when the prompt is added and from 0 without it, because pos
		/// starts at -1. For example, if the third row matches currentValue, it is selected at
		/// position 3 with the prompt and 2 without; with no match the first entry is selected.
		/// </summary>
		private void FillSpinner(ref Spinner spin, DataTable dt, string DisplayField, string ValueField, string currentValue, string filter, Boolean addSelectFromList = true)
		{
			int selectedPosition = 0;
			int pos = 0;
			ArrayAdapter adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerDropDownItem);
			if (addSelectFromList)
				adapter.Add(GetText(Resource.String.gbl_SelectFromList));
			else
				pos = -1;

			foreach (DataRow dr in dt.Select(filter))
			{
				pos++;
				if (dr[ValueField].ToString() == currentValue) selectedPosition = pos;
				adapter.Add(dr[DisplayField].ToString());
			}
			spin.Adapter = adapter;
			spin.SetSelection(selectedPosition);
		}

		private void btnContinue_Click(object sender, EventArgs e)
		{
			ActInspectionDetails act_InspectionDetails = new ActInspectionDetails();
			Intent intent = new Intent(this, act_InspectionDetails.Class);
			intent.PutExtra("detailsType", 0);
			StartActivity(intent);
			// Finishing removes this screen from the back stack, so Back from the details screen
			// skips it.
			this.Finish();
		}
	}
}
