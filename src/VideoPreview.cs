using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Hardware;
using Android.Media;
using Android.Views;
using Android.Graphics;
using Android.Widget;

namespace syritia
{
    /// <summary>
    /// Surface that shows the camera preview; the holder callbacks start and stop it.
    /// </summary>
    public class VideoPreview : SurfaceView, ISurfaceHolderCallback
    {
        ISurfaceHolder mHolder;
        Camera mCamera;
        MediaRecorder mRecorder;
        public Surface sv;

        public VideoPreview(Context context, Camera camera, MediaRecorder recorder)
            : base(context)
        {
            mCamera = camera;
            mRecorder = recorder;

            mHolder = Holder;
            // Without this registration none of the Surface callbacks below would fire.
            mHolder.AddCallback(this);
        }

        /// <summary>
        /// Show returns at once, so this always returns false, as in VideoActivity.msgBox.
        /// </summary>
        public bool msgBox(String errMsg)
        {
            bool tst = false;
            AlertDialog.Builder alert = new AlertDialog.Builder(Context);
            alert.SetTitle(Android.Resource.String.DialogAlertTitle);
            alert.SetIcon(Android.Resource.Drawable.IcDialogAlert);
            alert.SetMessage(errMsg);
            alert.SetPositiveButton("OK",
                                    (sender, e) =>
                                    {
                                        tst = true;
                                    });

            alert.SetNegativeButton("NO",
                                    (sender, e) =>
                                    {
                                        tst = false;
                                    });

            alert.Show();

            return tst;
        }

        public void SurfaceCreated(ISurfaceHolder holder)
        {
            // The Surface has been created, acquire the camera and tell it where
            // to draw.
            try
            {
                // The display must be attached before StartPreview, or the preview has nowhere to
                // draw.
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
            // Surface will be destroyed when we return, so stop the preview.
            // Because the CameraDevice object is not a shared resource, it's very
            // important to release it when the activity is paused.
            mCamera.Release();
            // Clears only this view's reference; the activity keeps its own camera field.
            mCamera = null;
        }

        public void SurfaceChanged(ISurfaceHolder holder, Android.Graphics.Format format, int w, int h)
        {
            // Now that the size is known, set up the camera parameters and begin
            // the preview.

            if (mHolder.Surface == null)
                return;

            // stop preview before making changes
            try
            {
                // A failure here is reported, but the preview is still restarted below.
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
