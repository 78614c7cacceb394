// Stand-in for android.net (Uri, WifiManager) and android.provider (MediaStore, Settings.Secure):
// the Wi-Fi address is 127.0.0.1, pictures are read from the file a content Uri names, and the
// device id is made once and kept in the data folder.
using System;
using System.IO;
using System.Net;
using Android.Content;
using Android.StandIn;

namespace Android.Net
{
	public sealed class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri(string text) { this.text = text; }

		public static Uri Parse(string uriString) => new Uri(uriString);

		public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

		/// <summary>The path of a file:// Uri (or the text itself when it has no scheme).</summary>
		internal string FilePath => text.StartsWith("file://", StringComparison.Ordinal) ? text.Substring("file://".Length) : text;

		public override string ToString() => text;
	}
}

namespace Android.Net.Wifi
{
	public sealed class WifiManager : Java.Lang.Object
	{
		public WifiInfo ConnectionInfo { get; } = new WifiInfo();
	}

	public sealed class WifiInfo : Java.Lang.Object
	{
		/// <summary>IPv4 address as Android gives it: the first byte lowest (127.0.0.1 is 0x0100007F).</summary>
		public int IpAddress => BitConverter.ToInt32(IPAddress.Loopback.GetAddressBytes(), 0);
	}
}

namespace Android.Provider
{
	public static class MediaStore
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";

		public static class Audio
		{
			public static class Media
			{
				public static readonly Android.Net.Uri ExternalContentUri = Android.Net.Uri.Parse("content://media/external/audio/media");

				public static class InterfaceConsts
				{
					public const string Id = "_id";
					public const string Data = "_data";
					public const string Title = "title";
					public const string Artist = "artist";
				}
			}
		}

		public static class Images
		{
			public static class Media
			{
				public static Android.Graphics.Bitmap GetBitmap(ContentResolver cr, Android.Net.Uri url) => Android.Graphics.Bitmap.Decode(url.FilePath);
			}
		}
	}

	public static class Settings
	{
		public static class Secure
		{
			public const string AndroidId = "android_id";

			/// <summary>android_id: 16 hex digits made on first use and kept in the data folder, like a device's.</summary>
			public static string GetString(ContentResolver resolver, string name)
			{
				if (name != AndroidId)
					return null;
				string file = Path.Combine(Host.DataDir, "android_id");
				if (!File.Exists(file))
				{
					Directory.CreateDirectory(Host.DataDir);
					File.WriteAllText(file, Convert.ToHexString(Guid.NewGuid().ToByteArray(), 0, 8).ToLowerInvariant());
				}
				return File.ReadAllText(file).Trim();
			}
		}
	}
}
