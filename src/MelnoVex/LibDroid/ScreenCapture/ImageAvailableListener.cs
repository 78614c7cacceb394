/*
 * Turns captured screen frames into a color palette. When the reader has a frame, the listener
 * acquires it and posts a runnable to the owner's background handler. The runnable copies the
 * first plane into an ARGB bitmap, closes the image, and generates a Palette. It then publishes
 * the colors as a PaletteReadyEvent on the bus. Owner must be set, and its background handler must
 * exist, before the first callback.
 */
using Android.Graphics;
using Android.Media;
using Android.OS;
using AndroidX.Palette.Graphics;
using Android.Util;
using Java.IO;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using PaletteTools = MelnoVex.LibPortable.PaletteTools;

namespace MelnoVex.LibDroid.ScreenCapture
{
    public class ImageAvailableListener : Java.Lang.Object, ImageReader.IOnImageAvailableListener
    {

		public File File { get; set;}
		public ScreenCapturePaletteProvider Owner{get;set;}

        public void OnImageAvailable(ImageReader reader )
        {
			Dlog.v ("Image", "OnImageAvailable");

			// The image is acquired on the callback thread and handed to the runnable. The reader
			// holds only a few images at once, so each one must be closed later.
			Owner.mBackgroundHandler.Post(new ImageToPaletteRunnable(reader.AcquireNextImage()));

        }

		private class ImageToPaletteRunnable : Java.Lang.Object, Java.Lang.IRunnable
		{
			Image img;

			Bitmap bitmap;

		    public ImageToPaletteRunnable(Image image)
			{
				img = image;
			}

			public void Run()
			{
				Dlog.v(TAG, "1");
				Image.Plane[] planes = img.GetPlanes();
				Dlog.v(TAG, "1.2");
				// Rewinding resets the buffer position to zero so the pixel copy starts at the
				// first byte.
				Java.Nio.ByteBuffer buffer = (Java.Nio.ByteBuffer) planes[0].Buffer.Rewind();

				Dlog.v(TAG, "2");
						bitmap = Bitmap.CreateBitmap(img.Width, img.Height, Bitmap.Config.Argb8888); 
				Dlog.v(TAG, "3");
						bitmap.CopyPixelsFromBuffer(buffer);
				Dlog.v(TAG, "4");
						// Closing right after the copy returns the image to the reader; the bitmap
						// already holds its own pixels.
						img.Close();

				Dlog.v(TAG, "20");
				AndroidX.Palette.Graphics.Palette palette = Palette.From( bitmap ).Generate();

				PaletteTools.ColorPalette ourpalette = new PaletteTools.ColorPalette ();
				ourpalette.VibrantColor =
					palette.GetVibrantColor (PaletteTools.ColorPalette.DEFAULTCOLOR);
				ourpalette.LightVibrantColor =
					palette.GetLightVibrantColor (PaletteTools.ColorPalette.DEFAULTCOLOR);
				ourpalette.DarkVibrantColor =
					palette.GetDarkVibrantColor (PaletteTools.ColorPalette.DEFAULTCOLOR);

				ourpalette.MutedColor =
					palette.GetMutedColor (PaletteTools.ColorPalette.DEFAULTCOLOR);
				ourpalette.LightMutedColor =
					palette.GetLightMutedColor (PaletteTools.ColorPalette.DEFAULTCOLOR);
				ourpalette.DarkMutedColor =
					palette.GetDarkMutedColor (PaletteTools.ColorPalette.DEFAULTCOLOR);


				// Adds every found swatch's RGB in addition to the six named targets, which fall
				// back to DEFAULTCOLOR when a target is absent.
				foreach (AndroidX.Palette.Graphics.Palette.Swatch swatch in palette.Swatches) {
					ourpalette.Colors.Add (swatch.Rgb);
				}

				Dlog.v(TAG, "30");
				BusProvider.Instance.Post (new MelnoVex.LibPortable.PaletteTools.Events.PaletteReadyEvent(ourpalette));
				
			}

		    static readonly string TAG = "ImageToPaletteRunnable";
		}


    }
}
