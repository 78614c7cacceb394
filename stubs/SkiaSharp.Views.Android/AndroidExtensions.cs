// Stand-in for SkiaSharp.Views.Android's bitmap bridge: an Android bitmap of the host stand-in is
// copied into a SkiaSharp bitmap.
namespace SkiaSharp.Views.Android
{
	public static class AndroidExtensions
	{
		public static SKBitmap ToSKBitmap(this global::Android.Graphics.Bitmap bitmap) => bitmap.Sk.Copy();
	}
}
