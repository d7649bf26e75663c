/*
 * Shows a live camera preview and, when the capture button is pressed, takes a JPEG, shrinks it to
 * 640 by 480, saves it under a SyriTia folder in the public Movies directory and returns its path
 * to the starting activity. OnCreate opens the camera, hands it to a CameraPreview and wires up
 * the button. The button calls TakePicture with this activity as the JPEG callback, so
 * OnPictureTaken runs with the captured bytes. The item id read from the starting intent is passed
 * back unchanged beside the file path.
 */
using System;
using System.Data;
using System.IO;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Hardware;
using Android.Graphics;
using Android.Util;

using Camera = Android.Hardware.Camera;

namespace syritia
{
	[Activity (Name = "syritia.CameraActivity", Label = "CameraActivity", Icon="@drawable/MAS3")]			
	public class CameraActivity : Activity, Camera.IPictureCallback
	{
		DBShared DB = new DBShared();
		DataSet dsCache;
		string DealerCode;
		int EmpNo;
		/// <summary>
		/// Read from the "itemId" extra in OnCreate, 0 when absent, and echoed in the result
		/// intent.
		/// </summary>
		int ItemId;

		/// <summary>
		/// A safe way to get an instance of the Camera object.
		/// </summary>
		public static Camera GetCameraInstance()
		{
			Camera c = null;
			// Any exception from opening the camera is swallowed, so callers get null instead of a
			// throw.
			try 
			{		    
				c = Camera.Open();
			}
			catch
			{
			}
			return c;
		}

		public void OnPictureTaken(byte[] data, Camera camera)
		{
			if (data == null )
				return;
			try
			{
				BitmapFactory.Options o = new BitmapFactory.Options();
				o.InMutable = true;
				Bitmap bitmapBase = BitmapFactory.DecodeByteArray(data, 0, data.Length,o);
				// Scales to exactly 640x480 whatever the source aspect ratio, with filtering
				// turned off.
				Bitmap bm = Bitmap.CreateScaledBitmap(bitmapBase,640,480,false);
				MemoryStream ms = new MemoryStream();
				// Re-encoding at quality 100 means the saved file holds the scaled image, not the
				// camera's original bytes.
				bm.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, ms);
				byte[] byteArray = ms.ToArray();

				// This gets a reference to the Movies folder 
				var picDirectory = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryMovies);
				// This creates a new directory in the Movies folder if there isn't already one there.
				var mediaStorageDir = new Java.IO.File(picDirectory, "SyriTia");
				if (!mediaStorageDir.Exists())
				{
					mediaStorageDir.Mkdirs();
				}
				// This creates a Java style object that points to the new photo file
				var mediaFile = new Java.IO.File(mediaStorageDir, (string.Format("myPhoto{0}.jpg", System.Guid.NewGuid())));
				// A new GUID for each shot keeps file names from colliding, so earlier photos are
				// never overwritten.
				System.IO.File.WriteAllBytes(mediaFile.AbsolutePath,byteArray);

                ActImagePreview imgact = new ActImagePreview();
                // The ActImagePreview instance is used only to supply its Java class for the
                // intent.
                Intent resultIntent = new Intent(this, imgact.Class);
                resultIntent.PutExtra("FileName", mediaFile.AbsolutePath);
                resultIntent.PutExtra("itemId", ItemId);
                SetResult(Result.Ok, resultIntent);
                Finish();
            }
			catch (System.Exception ex)
			{
                msgBox(ex.Message);
            }
			// Runs after both success and failure, restarting the preview that taking a picture
			// stops.
			camera.StartPreview();
		}

		public bool msgBox(string errMsg)
		{
			bool tst = false;
			AlertDialog.Builder alert = new AlertDialog.Builder(this);

			alert.SetTitle(Android.Resource.String.DialogAlertTitle);

			alert.SetIcon(Android.Resource.Drawable.IcDialogAlert);

			alert.SetMessage(errMsg);

			alert.SetPositiveButton("OK", (sender, e) =>
				                     {
					tst = true;
				});

			alert.SetNegativeButton("NO", (sender, e) =>
				                     {
					tst = false;
				});

			alert.Show();
			// Callers in this file ignore the returned flag and use the dialog only to show an
			// error message.
			return tst;
		}

		Camera mCamera;
		CameraPreview mPreview;

        public CameraActivity() : base()
        { }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.CameraLay);
            ItemId = Intent.GetIntExtra("itemId", 0);
            mCamera = GetCameraInstance();
            mPreview = new CameraPreview(this, mCamera);
            FindViewById<Android.Widget.FrameLayout>(Resource.Id.camera_preview).AddView(mPreview);
            FindViewById<Android.Widget.Button>(Resource.Id.button_capture).Click += CaptureButton_Click;
        }

        private void CaptureButton_Click(object sender, EventArgs e)
        {
            try 
            {
                mCamera.TakePicture(null, null, this);				    
            }
            catch (Exception ex) 
            {
                msgBox(ex.Message);
            }   
        }
    }
}
