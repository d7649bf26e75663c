/*
 * Lets the user mark damage on the vehicle picture of the current inspection. OnCreate takes the
 * first ISHeader row from the cache and downloads the picture if the row has none. It draws the
 * picture as the PaintView background and saves the cache so a downloaded picture is kept.
 * Choosing a damage type sets the letter and colour the PaintView draws. Save writes the painted
 * picture back to the row and sends it with DB.SaveVehicleDamage, while Clear restores the cached
 * original and rebuilds the activity.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using System.Data;

using Android.Util;
using Android.Graphics;

namespace syritia
{
    [Activity(Label = "My Activity",Name="syritia.ActInspectionDamage")]
	public class ActInspectionDamage : Activity
	{
		DBShared DB = new DBShared();

        private DataSet dsCache;
		private String DealerCode;
		private int EmpNo;
        private DataRow drInspectionHeader;
		private TextView textViewError;
        private Spinner spinnerDamageType;
        private Button btnSave;
        private Button btnClearImage;

        private PaintView paintView;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.InspectionDamage);

			dsCache = DB.GetCache();

			DealerCode = DB.Cache_TableField(dsCache, "Bookings", "DealerCode");
			EmpNo = Convert.ToInt32(DB.Cache_TableField(dsCache, "Users", "OpNum"));

			// Requires at least one ISHeader row in the cache. Edits to this row change dsCache
			// directly, so later SaveCache calls persist them.
			drInspectionHeader = dsCache.Tables["ISHeader"].Rows[0];

			textViewError = FindViewById<TextView>(Resource.Id.textViewError);
			textViewError.SetTextColor(Android.Graphics.Color.Red);

            spinnerDamageType = FindViewById<Spinner>(Resource.Id.spinnerDamageType);
            spinnerDamageType.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerDamageType_ItemSelected);
            
            btnClearImage = FindViewById<Button>(Resource.Id.buttonClearImage);
            btnClearImage.Click += new EventHandler(btnClearImage_Click);

			if (drInspectionHeader["CarImage"] == DBNull.Value) 
			{
				// The file name is "IS" plus the Id padded to nine digits, so Id 42 gives
				// IS000000042.Jpg; Save uses the same name.
				DBShared.ReturnDataBytes result = DB.GetVehicleDamageImage(DB.Cache_TableField(dsCache, "Users", "PDAModel"), DealerCode, "IS" + Convert.ToInt32(drInspectionHeader["Id"]).ToString("#000000000") + ".Jpg", false);
				if (result.Status == DBShared.StatusType.Failed)
				{
					textViewError.Text = result.ErrorMessage;
					// Returning here leaves the save button without a handler and the damage
					// spinner unfilled, so only the error is shown.
					return;
				}

				drInspectionHeader["CarImage"] = result.ReturnValue;
			}

			paintView = FindViewById<PaintView>(Resource.Id.imageViewPaint);

            btnSave = FindViewById<Button>(Resource.Id.buttonSave);
			btnSave.Click += new EventHandler(btnSave_Click);

            if (drInspectionHeader["CarImage"] != DBNull.Value)
            {
                Bitmap bm;

                BitmapFactory.Options options = new BitmapFactory.Options();
                // InMutable makes the decoded bitmap editable rather than read-only.
                options.InMutable = true;

                byte[] carImage = (byte[])drInspectionHeader["CarImage"];

                bm = BitmapFactory.DecodeByteArray(carImage, 0, carImage.Length, options);

                paintView.setBackgroundImage(bm);
            }

			DB.SaveCache(dsCache);
			FillSpinner(ref spinnerDamageType, dsCache.Tables["VehicleDamageTypes"], "DamageType", "");
		}

        void btnClearImage_Click(object sender, EventArgs e)
        {
            byte[] originalImage = DB.Cache_VehicleDamageImage(dsCache);

            if (originalImage != null)
            {
                drInspectionHeader["CarImage"] = originalImage;

                DB.SaveInspectionHeader(DealerCode, ref dsCache);
                DB.SaveCache(dsCache);

                // Recreate reruns OnCreate, which reloads the cache and draws the restored picture
                // from the header row.
                Recreate();
            }
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            drInspectionHeader["CarImage"] = paintView.getBackgroundImage();

            DBShared.ReturnDataString result = DB.SaveVehicleDamage(DealerCode, "IS" + Convert.ToInt32(drInspectionHeader["Id"]).ToString("#000000000") + ".Jpg", paintView.getBackgroundImage());
            if (result.Status == DBShared.StatusType.Failed)
            {
                textViewError.Text = result.ErrorMessage;
                return;
            }

            Finish();
        }

        void spinnerDamageType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Position 0 is the prompt, so selecting it changes nothing on the canvas.
            if (spinnerDamageType.SelectedItemPosition < 1) { return; }

            DataRow dr = DB.Cache_VehicleDamageRow(dsCache, spinnerDamageType.SelectedItem.ToString());

            String drawChar = dr["Letter"].ToString();
            // A Letter of "#" means the damage type's name is drawn instead, so type "Scratch"
            // becomes "#Scratch".
            if (drawChar == "#")
                drawChar = "#" + spinnerDamageType.SelectedItem.ToString();

            paintView.setBackgroundLetter(drawChar, dr["Colour"].ToString());

        }

        void FillSpinner(ref Spinner spin, DataTable dt, String DisplayField, String filter)
		{
			var adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem);

			adapter.Add(GetText(Resource.String.string_spintext));

			// With the empty filter passed from OnCreate, DataTable.Select returns every row, and
			// no entry is preselected.
			foreach (DataRow dr in dt.Select(filter))
			{
				adapter.Add(dr[DisplayField].ToString());
			}

			spin.Adapter = adapter;
		}
	}
}
