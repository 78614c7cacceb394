/*
 * Mirrors the screen through a MediaProjection into a small virtual display and feeds its frames
 * to ImageAvailableListener for palette extraction. The intended order is: Init with an activity,
 * then AskForPermission. Next comes permissionGranted with the activity result, then
 * StartProviding to create the background handler thread. Last, RequestNewPalette (re)creates the
 * virtual display bound to the shared ImageReader. Stop ends the projection and releases the
 * display, while StopProviding quits the background thread. One lazily created instance is exposed
 * through Instance.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Hardware.Display;
using Android.Media;
using Android.Media.Projection;
using Android.OS;
using Android.Util;
using Android.Views;
using Java.IO;
using MelnoVex.LibDroid.ScreenCapture.Events;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.PalettePlayer;
using MelnoVex.LibPortable.PaletteTools;
using MelnoVex.LibPortable.PaletteTools.Events;
using System.Linq;

namespace MelnoVex.LibDroid.ScreenCapture
{
    public class ScreenCapturePaletteProvider : IPaletteProvider
    {

        private static ScreenCapturePaletteProvider sInstance;

        /// <summary>
        /// Request code for the consent activity; the activity's result handler must match it
        /// before calling permissionGranted.
        /// </summary>
        public static int PERMISSION_CODE = 42;

        /// <summary>
        /// Set true when permission is requested rather than when frames start arriving; IsRunning
        /// reports only this flag.
        /// </summary>
        bool mMirroring;


        ImageReader mImageReader;
        MediaProjectionManager mProjectionManager;
        DisplayMetrics mMetrics;
        MediaProjection mMediaProjection;
        VirtualDisplay mVirtualDisplay;
        HandlerThread mBackgroundThread;
        /// <summary>
        /// Public so ImageAvailableListener can post work onto the capture thread; it is null
        /// before StartProviding and after StopProviding.
        /// </summary>
        public Handler mBackgroundHandler;
        ImageAvailableListener imageAvailableListener;

        public static ScreenCapturePaletteProvider Instance
        {
            get
            {
                if (sInstance == null)
                {
                    sInstance = new ScreenCapturePaletteProvider();
                }

                return sInstance;
            }
        }

        public void Init(Activity activity)
        {
            mProjectionManager = (MediaProjectionManager)activity.GetSystemService(Context.MediaProjectionService);
            mMetrics = activity.Resources.DisplayMetrics;
        }

        public void AskForPermission(Activity activity)
        {

			mMirroring = true;

			Dlog.v ("AskForPerm", "0");
			// The user's answer arrives later as an activity result, so mMediaProjection stays
			// null until permissionGranted runs.
			activity.StartActivityForResult(mProjectionManager.CreateScreenCaptureIntent(), PERMISSION_CODE);
			Dlog.v ("AskForPerm", "1");
        }

        public void Stop()
        {
            mMirroring = false;

            if (mMediaProjection != null)
            {
                mMediaProjection.Stop();
            }

            if (mVirtualDisplay != null)
            {
                mVirtualDisplay.Release();
            }


        }

        private VirtualDisplay createVirtualDisplay()
        {
            // Needs both Init (for the metrics) and permissionGranted (for the projection) first.
            // The display is created with no surface; RequestNewPalette attaches the reader's
            // surface right afterwards.
            return mMediaProjection.CreateVirtualDisplay("HUEAMBIENT",
                    Config.VIRTUAL_DISPLAY_WIDTH, Config.VIRTUAL_DISPLAY_HEIGHT, (int)mMetrics.DensityDpi,
                    (DisplayFlags)VirtualDisplayFlags.AutoMirror, null, null, null);
        }

        public bool IsRunning()
        {
            return mMirroring;
        }

        public void permissionGranted(int resultCode, Intent data)
        {
            // resultCode and data are the activity result of the consent intent.
            mMediaProjection = mProjectionManager.GetMediaProjection(resultCode, data);
            BusProvider.Instance.Post(new GrantedAccessToScreenCapture());
        }

        public void StartProviding()
        {
            StartBackgroundThread();
        }

        void StartBackgroundThread()
        {
            this.mBackgroundThread = new HandlerThread("ScreenCaptureBackgroundThread");
            mBackgroundThread.Start();
            this.mBackgroundHandler = new Handler(mBackgroundThread.Looper);
        }

        public void StopProviding()
        {
            StopBackgroundThread();
        }

        void StopBackgroundThread()
        {
            // QuitSafely lets already queued palette work finish before the looper stops, and Join
            // then waits for the thread to end.
            mBackgroundThread.QuitSafely();
            try
            {
                mBackgroundThread.Join();
                mBackgroundThread = null;
                mBackgroundHandler = null;
            }
            catch (Java.Lang.InterruptedException e)
            {
                e.PrintStackTrace();
            }
        }


        public void RequestNewPalette()
        {
            Dlog.s("R1");
            if (mVirtualDisplay != null)
            {
                // Each request replaces the previous virtual display, so a fresh mirror feeds the
                // reader.
                mVirtualDisplay.Release();
            }
            // One reader is kept for the provider's life: closing it would also close an image
            // that ImageToPaletteRunnable may still be reading on the background thread.
            if (mImageReader == null)
            {
                mImageReader = ImageReader.NewInstance(Config.VIRTUAL_DISPLAY_WIDTH, Config.VIRTUAL_DISPLAY_HEIGHT, (ImageFormatType)PixelFormat.Rgba8888, 3);
            }
            Dlog.s("R2");
            mVirtualDisplay = createVirtualDisplay();
            Dlog.s("R3");
            mVirtualDisplay.Surface = mImageReader.Surface;
            Dlog.s("R4");
            // The listener is created once and reused; Owner lets it reach mBackgroundHandler.
            if (imageAvailableListener == null) {
                    imageAvailableListener = new ImageAvailableListener ();
					imageAvailableListener.Owner = this;
            }
            Dlog.s("R4.5");
            // Callbacks are delivered on mBackgroundHandler, so StartProviding must run first.
            // With a null handler, Android uses the calling thread's looper instead.
            mImageReader.SetOnImageAvailableListener(imageAvailableListener, this.mBackgroundHandler);
            Dlog.s("R5");

		}
    }

}
