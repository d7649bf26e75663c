/*
 * Surface view that shows the camera's live preview and ties the camera to the surface's lifetime
 * through holder callbacks it registers on itself. SurfaceCreated attaches the camera and starts
 * the preview, SurfaceChanged stops the preview and restarts it on the same holder, and
 * SurfaceDestroyed releases the camera. Failures in these steps are shown in an alert dialog
 * instead of being thrown.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Hardware;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;

using Java.IO;

using Camera = Android.Hardware.Camera;

namespace syritia
{
	public class CameraPreview: SurfaceView, ISurfaceHolderCallback
	{
		ISurfaceHolder mHolder;
		Camera mCamera;

        public CameraPreview(Context context, Camera camera) : base(context)
        {
            mCamera = camera;
            mHolder = Holder;
            // Registering this object makes the three Surface methods below run as the surface is
            // created, changed and destroyed.
            mHolder.AddCallback(this);
        }
        public bool msgBox(string errMsg)
        {
            bool tst = false;
            AlertDialog.Builder alert = new AlertDialog.Builder(Context);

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
            return tst;
        }
        public void SurfaceCreated(ISurfaceHolder holder)
        {
            try 
			{
                mCamera.SetPreviewDisplay(holder);
                mCamera.StartPreview();
            } 
			catch (Exception ex) 
			{
                msgBox(ex.Message);
            }
        }

        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
            if (mCamera != null)
            {
                // The preview releases the camera it was given, so the activity's camera object
                // cannot be used after the surface is gone.
                mCamera.Release();
                mCamera = null;
            }
        }

        public void SurfaceChanged(ISurfaceHolder holder, Android.Graphics.Format format, int w, int h)
        {
            // If your preview can change or rotate, take care of those events here.
            // Make sure to stop the preview before resizing or reformatting it.

            if (mHolder.Surface == null)
            {
                // preview surface does not exist
                return;
            }

            // stop preview before making changes
            try
            {
                // Stopping and restarting sit in separate try blocks, so a failed stop still lets
                // the restart be attempted.
                mCamera.StopPreview();
            }
            catch (Exception ex)
            {
                msgBox(ex.Message);
            }

            // start preview with new settings
            try
            {
                mCamera.SetPreviewDisplay(mHolder);
                mCamera.StartPreview();
            }
            catch (Exception ex)
            {
                msgBox(ex.Message);
            }
        }
    }
}
