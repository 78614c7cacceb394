// Stand-in for android.media (MediaPlayer, ImageReader, Image), android.media.projection and
// android.hardware.display (screen capture into a virtual display), Surface and VideoView. The
// media player keeps its state and a position that moves on with the clock; it decodes nothing,
// so a length is unknown (-1) and playback runs until stopped. A virtual display shows the host's
// last drawn screen: an image reader whose surface it is given gets one image of that screen.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Android.Content;
using Android.Graphics;
using Android.Hardware.Display;
using Android.OS;
using Android.StandIn;
using Android.Views;

namespace Android.Media
{
	public class MediaPlayer : Java.Lang.Object
	{
		enum State { Idle, Initialized, Prepared, Started, Stopped, End }

		readonly Stopwatch clock = new Stopwatch();
		State state;
		string source;
		MediaPlayer next;

		public bool Looping { get; set; }

		public bool IsPlaying => state == State.Started;

		public int CurrentPosition => (int)clock.ElapsedMilliseconds;

		/// <summary>Nothing is decoded, so the length is not available.</summary>
		public int Duration => -1;

		/// <summary>Raised when playback reaches the end; with no known length it never does here.</summary>
		public event EventHandler Completion;

		public void SetDataSource(Java.IO.FileDescriptor fd, long offset, long length)
		{
			Expect(State.Idle);
			source = fd.Path;
			state = State.Initialized;
		}

		/// <summary>Fails as Android does when the file behind the data source is gone.</summary>
		public void Prepare()
		{
			if (state != State.Stopped)
				Expect(State.Initialized);
			if (!System.IO.File.Exists(source))
				throw new Java.IO.IOException("Prepare failed: " + source + " not found");
			state = State.Prepared;
		}

		public void Start()
		{
			if (state != State.Started)
				Expect(State.Prepared);
			state = State.Started;
			clock.Start();
		}

		public void Stop()
		{
			if (state != State.Stopped)
				Expect(State.Prepared, State.Started);
			state = State.Stopped;
			clock.Reset();
		}

		public void Reset()
		{
			state = State.Idle;
			clock.Reset();
		}

		public void Release()
		{
			state = State.End;
			clock.Reset();
		}

		public void SetVolume(float leftVolume, float rightVolume) { }

		public void SetNextMediaPlayer(MediaPlayer next) => this.next = next;

		void Expect(params State[] allowed)
		{
			if (Array.IndexOf(allowed, state) < 0)
				throw new Java.Lang.IllegalStateException("MediaPlayer is " + state);
		}

		public interface IOnPreparedListener : Android.Runtime.IJavaObject
		{
			void OnPrepared(MediaPlayer mp);
		}
	}

	/// <summary>Receives the images that a virtual display draws into its surface.</summary>
	public class ImageReader : Java.Lang.Object
	{
		readonly int width, height;
		readonly Queue<Image> images = new Queue<Image>();
		IOnImageAvailableListener listener;
		Handler handler;

		ImageReader(int width, int height)
		{
			this.width = width;
			this.height = height;
			Surface = new Surface(this);
		}

		public static ImageReader NewInstance(int width, int height, ImageFormatType format, int maxImages) => new ImageReader(width, height);

		public Surface Surface { get; }

		public void SetOnImageAvailableListener(IOnImageAvailableListener listener, Handler handler)
		{
			this.listener = listener;
			this.handler = handler ?? new Handler();
			Deliver();
		}

		public Image AcquireNextImage()
		{
			lock (images)
				return images.Count > 0 ? images.Dequeue() : null;
		}

		/// <summary>Once a display draws into the surface and someone listens: one image of the screen, scaled to the reader's size.</summary>
		internal void Deliver()
		{
			if (Surface.Display == null || listener == null)
				return;
			var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
			var screen = Host.LastFrame;
			if (screen != null)
				new Canvas(bitmap).DrawBitmap(screen, new Rect(0, 0, screen.Width, screen.Height), new Rect(0, 0, width, height), null);
			lock (images)
				images.Enqueue(new Image(width, height, bitmap.Sk.Bytes));
			var to = listener;
			handler.Post(() => to.OnImageAvailable(this));
		}

		public interface IOnImageAvailableListener : Android.Runtime.IJavaObject
		{
			void OnImageAvailable(ImageReader reader);
		}
	}

	public class Image : Java.Lang.Object
	{
		readonly Plane[] planes;

		internal Image(int width, int height, byte[] rgba)
		{
			Width = width;
			Height = height;
			planes = new[] { new Plane(new Java.Nio.ByteBuffer(rgba)) };
		}

		public int Width { get; }

		public int Height { get; }

		public Plane[] GetPlanes() => planes;

		public void Close() { }

		public class Plane : Java.Lang.Object
		{
			internal Plane(Java.Nio.ByteBuffer buffer) { Buffer = buffer; }

			public Java.Nio.ByteBuffer Buffer { get; }
		}
	}
}

namespace Android.Media.Projection
{
	public class MediaProjectionManager : Java.Lang.Object
	{
		internal const string ActionScreenCapture = "android.media.projection.action.SCREEN_CAPTURE";

		/// <summary>The system's consent screen; on the stand-in no one grants it, so the result is Canceled.</summary>
		public Intent CreateScreenCaptureIntent() => new Intent(ActionScreenCapture);

		public MediaProjection GetMediaProjection(int resultCode, Intent resultData) =>
			resultCode == (int)Android.App.Result.Ok ? new MediaProjection() : null;
	}

	public class MediaProjection : Java.Lang.Object
	{
		readonly List<VirtualDisplay> displays = new List<VirtualDisplay>();

		internal MediaProjection() { }

		public VirtualDisplay CreateVirtualDisplay(string name, int width, int height, int dpi, DisplayFlags flags, Surface surface, VirtualDisplay.Callback callback, Handler handler)
		{
			var display = new VirtualDisplay { Surface = surface };
			displays.Add(display);
			return display;
		}

		public void Stop()
		{
			foreach (var display in displays)
				display.Release();
			displays.Clear();
		}
	}
}

namespace Android.Hardware.Display
{
	[Flags]
	public enum VirtualDisplayFlags
	{
		AutoMirror = 16,
	}

	/// <summary>Mirrors the screen into its surface.</summary>
	public class VirtualDisplay : Java.Lang.Object
	{
		Surface surface;

		internal VirtualDisplay() { }

		public Surface Surface
		{
			get => surface;
			set
			{
				if (surface != null)
					surface.Display = null;
				surface = value;
				if (surface == null)
					return;
				surface.Display = this;
				surface.Reader?.Deliver();
			}
		}

		public void Release() => Surface = null;

		public abstract class Callback : Java.Lang.Object { }
	}
}

namespace Android.Graphics
{
	/// <summary>Image formats by number; a PixelFormat value is cast to it.</summary>
	public enum ImageFormatType
	{
	}

	public static class PixelFormat
	{
		public const int Rgba8888 = 1;
	}
}

namespace Android.Views
{
	[Flags]
	public enum DisplayFlags
	{
	}

	/// <summary>What a display draws into: here the surface of an image reader.</summary>
	public class Surface : Java.Lang.Object
	{
		internal Surface(Android.Media.ImageReader reader) { Reader = reader; }

		internal Android.Media.ImageReader Reader { get; }

		internal VirtualDisplay Display { get; set; }
	}
}

namespace Android.Widget
{
	/// <summary>Shows a video: it keeps whether it plays and where, and draws nothing.</summary>
	public class VideoView : Android.Views.View
	{
		public VideoView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		internal bool Playing { get; private set; }

		internal int Position { get; private set; }

		public void Pause() => Playing = false;

		public void SeekTo(int msec) => Position = msec;
	}
}
