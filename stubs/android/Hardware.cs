// Stands in for Android.Hardware and Android.Media (camera, recorder): a plain stand-in for the host, which has no camera.
using System;
using System.IO;
using System.Threading;
using Android.App;
using Android.Views;
using SD = System.Drawing;

namespace Android.Hardware
{
	// One camera; its pictures are blank frames.
	public partial class Camera : Java.Lang.Object
	{
		static Camera open;
		bool previewing;
		internal bool Locked = true;
		Camera() { }
		public static Camera Open()
		{
			lock (typeof(Camera))
				return open = open == null ? new Camera() : throw new InvalidOperationException("RuntimeException: Fail to connect to camera service");
		}
		public void Release() { lock (typeof(Camera)) if (open == this) open = null; previewing = false; }
		public void Lock() => Locked = true;
		public void Unlock() => Locked = false;
		/// <summary>
		/// The holder is ignored, so no preview is drawn, unlike Android, which shows the preview
		/// on this surface.
		/// </summary>
		public void SetPreviewDisplay(ISurfaceHolder holder) { }
		public void StartPreview() => previewing = true;
		public void StopPreview() => previewing = false;
		public void TakePicture(IShutterCallback shutter, IPictureCallback raw, IPictureCallback jpeg)
		{
			if (!previewing) throw new InvalidOperationException("RuntimeException: takePicture failed");
			previewing = false;
			byte[] data;
			using (var b = new SD.Bitmap(640, 480))
			using (var ms = new MemoryStream())
			{
				using (var g = SD.Graphics.FromImage(b)) g.Clear(SD.Color.White);
				b.Save(ms, SD.Imaging.ImageFormat.Jpeg);
				data = ms.ToArray();
			}
			Host.Post(() => { shutter?.OnShutter(); raw?.OnPictureTaken(null, this); jpeg?.OnPictureTaken(data, this); });
		}

		public partial interface IShutterCallback { void OnShutter(); }
		public partial interface IPictureCallback { void OnPictureTaken(byte[] data, Camera camera); }
	}
}

namespace Android.Media
{
	public enum AudioSource { Camcorder = 5 }
	public enum VideoSource { Camera = 1 }
	public enum MediaRecorderInfo { MaxDurationReached = 800 }
	public enum CamcorderQuality { Q480p = 4 }

	public partial class CamcorderProfile : Java.Lang.Object
	{
		internal CamcorderQuality Quality;
		public static CamcorderProfile Get(CamcorderQuality quality) => new CamcorderProfile { Quality = quality };
	}

	// Records nothing: Stop leaves a placeholder video at the output path.
	public partial class MediaRecorder : Java.Lang.Object
	{
		string output;
		int maxDuration;
		bool recording;
		Timer timer;
		public MediaRecorder() { }
		public event EventHandler<InfoEventArgs> Info;
		/// <summary>
		/// The camera, the sources and the profile are ignored by this stub.
		/// </summary>
		public void SetCamera(Android.Hardware.Camera c) { }
		public void SetAudioSource(AudioSource audioSource) { }
		public void SetVideoSource(VideoSource videoSource) { }
		public void SetMaxDuration(int maxDurationMs) => maxDuration = maxDurationMs;
		public void SetProfile(CamcorderProfile profile) { }
		public void SetOutputFile(string path) => output = path;
		public void Prepare() { if (output == null) throw new InvalidOperationException("IllegalStateException: prepare failed: no output file"); }
		/// <summary>
		/// Start does not check that Prepare was called, where Android throws
		/// IllegalStateException.
		/// </summary>
		public void Start()
		{
			recording = true;
			if (maxDuration > 0)
				timer = new Timer(_ => Host.Post(() => { if (recording) Info?.Invoke(this, new InfoEventArgs(MediaRecorderInfo.MaxDurationReached)); }), null, maxDuration, Timeout.Infinite);
		}
		public void Stop()
		{
			if (!recording) throw new InvalidOperationException("IllegalStateException: stop called in an invalid state");
			recording = false;
			timer?.Dispose();
			Host.WritePlaceholderVideo(output);
		}
		public void Reset() { timer?.Dispose(); recording = false; output = null; }
		public void Release() => Reset();

		public partial class InfoEventArgs : EventArgs
		{
			internal InfoEventArgs(MediaRecorderInfo what) { What = what; }
			public MediaRecorderInfo What { get; }
		}
	}
}
