// Stand-in for java.io and java.nio (files, file descriptors, byte buffers) and the Java
// exceptions (java.lang) that bound Android calls throw; files are the host's own files.
using System;
using System.IO;

namespace Java.Lang
{
	public class Throwable : System.Exception
	{
		public Throwable(string message) : base(message) { }

		public void PrintStackTrace() => Console.Error.WriteLine(ToString());
	}

	public class Exception : Throwable
	{
		public Exception(string message) : base(message) { }
	}

	public class IllegalArgumentException : Exception
	{
		public IllegalArgumentException(string message) : base(message) { }
	}

	public class IllegalStateException : Exception
	{
		public IllegalStateException(string message) : base(message) { }
	}

	public class InterruptedException : Exception
	{
		public InterruptedException(string message) : base(message) { }
	}

	public interface IRunnable : Android.Runtime.IJavaObject
	{
		void Run();
	}
}

namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
		public IOException(string message) : base(message) { }
	}

	public class File : Java.Lang.Object
	{
		public File(string pathname) { Path = pathname; }

		internal string Path { get; }

		public string AbsolutePath => System.IO.Path.GetFullPath(Path);

		public bool Exists() => System.IO.File.Exists(Path) || Directory.Exists(Path);

		/// <summary>The length in bytes, 0 when the file is missing.</summary>
		public long Length() => System.IO.File.Exists(Path) ? new FileInfo(Path).Length : 0;
	}

	/// <summary>An open file as Android hands it over: here the path of that file.</summary>
	public sealed class FileDescriptor : Java.Lang.Object
	{
		internal FileDescriptor(string path) { Path = path; }

		internal string Path { get; }
	}
}

namespace Java.Nio
{
	public abstract class Buffer : Java.Lang.Object
	{
		/// <summary>Back to the start; the stand-in's readers always read from the start.</summary>
		public Buffer Rewind() => this;
	}

	public sealed class ByteBuffer : Buffer
	{
		internal ByteBuffer(byte[] bytes) { Bytes = bytes; }

		internal byte[] Bytes { get; }
	}
}
