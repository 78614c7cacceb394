using System;
using System.IO;
using System.Runtime.InteropServices;
using Android.Content.Res;
using ManagedBass;

namespace HueDisco.AppDroidNew.BassExtensions
{
	/// <summary>
	/// Lets BASS read an Android asset: the file callbacks of a user stream over the asset's
	/// stream. Assets can't seek, so a seek opens the asset again and skips to the offset.
	/// </summary>
	public class StreamAssetWrapper : FileProcedures
	{
		readonly string path;
		readonly AssetManager assets;
		Stream stream;
		byte[] buffer = new byte[0];

		public StreamAssetWrapper(string path, AssetManager assets)
		{
			this.path = path;
			this.assets = assets;
			stream = assets.Open(path);

			Close = OnClose;
			Length = OnLength;
			Read = OnRead;
			Seek = OnSeek;
		}

		void OnClose(IntPtr user)
		{
			stream?.Dispose();
			stream = null;
		}

		/// <summary>
		/// 0 tells BASS that the length is unknown.
		/// </summary>
		long OnLength(IntPtr user)
		{
			return stream != null && stream.CanSeek ? stream.Length : 0;
		}

		int OnRead(IntPtr target, int length, IntPtr user)
		{
			if (stream == null)
				return 0;
			if (buffer.Length < length)
				buffer = new byte[length];
			int read = stream.Read(buffer, 0, length);
			Marshal.Copy(buffer, 0, target, read);
			return read;
		}

		bool OnSeek(long offset, IntPtr user)
		{
			stream?.Dispose();
			stream = assets.Open(path);
			for (long left = offset; left > 0;)
			{
				if (buffer.Length == 0)
					buffer = new byte[65536];
				int read = stream.Read(buffer, 0, (int)Math.Min(left, buffer.Length));
				if (read <= 0)
					return false;
				left -= read;
			}
			return true;
		}
	}
}
