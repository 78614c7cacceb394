// Stand-in for the Bass.Net wrapper (Un4seen.Bass): the user-file callbacks that a BASS stream
// reads its data through, as BassNet/FileProcStream builds them.
using System;

namespace Un4seen.Bass
{
	public delegate void FILECLOSEPROC(IntPtr user);

	public delegate long FILELENPROC(IntPtr user);

	public delegate int FILEREADPROC(IntPtr buffer, int length, IntPtr user);

	public delegate bool FILESEEKPROC(long offset, IntPtr user);

	/// <summary>The four callbacks of a user file stream: close, length, read and seek.</summary>
	public sealed class BASS_FILEPROCS
	{
		public FILECLOSEPROC close;
		public FILELENPROC length;
		public FILEREADPROC read;
		public FILESEEKPROC seek;

		public BASS_FILEPROCS(FILECLOSEPROC closeCallback, FILELENPROC lengthCallback, FILEREADPROC readCallback, FILESEEKPROC seekCallback)
		{
			close = closeCallback;
			length = lengthCallback;
			read = readCallback;
			seek = seekCallback;
		}
	}
}
