/*
 * Feeds a managed Stream to BASS as a user file. The constructor wraps four instance methods in
 * BASS_FILEPROCS callbacks, and BASS then calls them to close, query the length, read and seek.
 * All four use the shared _fs and _length fields, which SetStream can replace with a new source.
 * The length comes from the caller rather than from the stream. The close callback closes _fs
 * itself, so this object owns the stream once it is handed over.
 */
using System;
using Un4seen.Bass;
using System.IO;
using System.Runtime.InteropServices;

namespace BassNet
{
    public class FileProcStream
    {
        private Stream _fs;
        private long _length;
        GCHandle PinHandle;

        /// <summary>
        /// Keeping this object reachable keeps the callback delegates alive for as long as BASS may
        /// call them.
        /// </summary>
        public BASS_FILEPROCS FileProc;

        /// <summary>
        /// Initialize the stream
        /// </summary>
        public FileProcStream(Stream InputStream, long StreamLength)
        {
            _fs = InputStream;
            _length = StreamLength;

            FileProc = new BASS_FILEPROCS(
                new FILECLOSEPROC(MyFileProcUserClose),
                new FILELENPROC(MyFileProcUserLength),
                new FILEREADPROC(MyFileProcUserRead),
                new FILESEEKPROC(MyFileProcUserSeek));
        }

        #region Unmanaged

        void MyFileProcUserClose(IntPtr user)
        {
            try
            {
                if (PinHandle.IsAllocated)
                {
                    PinHandle.Free();
                }
            }
            catch (Exception)
            {
            }

            if (_fs == null)
                return;

            _fs.Close();

            Console.WriteLine("InputStream - File Closed");
        }

        long MyFileProcUserLength(IntPtr user)
        {
            if (_fs == null)
                return 0;

            // Reports the caller-supplied length, not _fs.Length, so a stream that cannot report
            // its own size still works. It returns 0 once no stream is set.
            return _length;
        }

        int MyFileProcUserRead(IntPtr buffer, int length, IntPtr user)
        {
            Console.WriteLine("MyFileProcUserRead 1");
            if (_fs == null || !_fs.CanRead)
            {
                Console.WriteLine("MyFileProcUserRead return 0 (_fs == null || !_fs.CanRead)");
                return 0;
            }

            try
            {
                Console.WriteLine("MyFileProcUserRead 2");
                byte[] buf = new byte[length];

                PinHandle = GCHandle.Alloc((object)buf, GCHandleType.Pinned);

                // Read may return fewer than length bytes. Only that count is copied into BASS's
                // buffer and returned, and 0 tells BASS there is no more data.
                int read = _fs.Read(buf, 0, length);

                Marshal.Copy(buf, 0, buffer, read);
                Console.WriteLine("MyFileProcUserRead 3");
                PinHandle.Free();

                return read;
            }
            catch
            {
                Console.WriteLine("MyFileProcUserRead return 0");
                return 0;
            }
        }

        bool MyFileProcUserSeek(long offset, IntPtr user)
        {
            if (_fs == null || !_fs.CanSeek)
                return false;

            try
            {
                // BASS passes absolute offsets, so every seek counts from the start of the stream.
                long seek = _fs.Seek(offset, System.IO.SeekOrigin.Begin);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        internal void Dispose()
        {

        }

        internal void SetStream(Stream InputStream, long StreamLength)
        {
            _fs = InputStream;
            _length = StreamLength;
        }
    }
}
