// Stand-in for ExoPlayer 2 (Com.Google.Android.Exoplayer2), the media player library that the app's
// Exo players build on. The player keeps its state: the prepared source, play-when-ready, the
// volume and a position that moves on with the clock while it plays. It decodes nothing, so the
// length of a source is unknown (C.TimeUnset) and playback runs until stopped.
using System.Diagnostics;
using System.IO;
using Android.Content;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Upstream;

namespace Com.Google.Android.Exoplayer2
{
	public static class C
	{
		public const long TimeUnset = long.MinValue + 1;
	}

	public static class ExoPlayerFactory
	{
		public static SimpleExoPlayer NewSimpleInstance(Context context, DefaultTrackSelector trackSelector, DefaultLoadControl loadControl) => new SimpleExoPlayer();
	}

	public sealed class DefaultLoadControl : Java.Lang.Object { }

	public sealed class SimpleExoPlayer : Java.Lang.Object
	{
		readonly Stopwatch clock = new Stopwatch();
		IMediaSource source;
		bool playWhenReady;

		internal SimpleExoPlayer() { }

		public float Volume { get; set; } = 1f;

		/// <summary>A prepared player plays while this is true and pauses while it is false.</summary>
		public bool PlayWhenReady
		{
			get => playWhenReady;
			set
			{
				playWhenReady = value;
				if (value && source != null)
					clock.Start();
				else
					clock.Stop();
			}
		}

		public long CurrentPosition => clock.ElapsedMilliseconds;

		public long Duration => C.TimeUnset;

		public void Prepare(IMediaSource mediaSource)
		{
			source = mediaSource;
			clock.Reset();
			PlayWhenReady = playWhenReady;
		}

		public void Stop()
		{
			source = null;
			clock.Reset();
		}

		/// <summary>Frees the player; it is not used again.</summary>
		public void Release() => Stop();
	}
}

namespace Com.Google.Android.Exoplayer2.Trackselection
{
	public sealed class DefaultTrackSelector : Java.Lang.Object { }
}

namespace Com.Google.Android.Exoplayer2.Extractor
{
	public interface IExtractorsFactory { }

	public sealed class DefaultExtractorsFactory : Java.Lang.Object, IExtractorsFactory { }
}

namespace Com.Google.Android.Exoplayer2.Upstream
{
	public interface IDataSourceFactory { }

	public sealed class DefaultDataSourceFactory : Java.Lang.Object, IDataSourceFactory
	{
		public DefaultDataSourceFactory(Context context, string userAgent) { }
	}

	public sealed class DataSpec : Java.Lang.Object
	{
		public DataSpec(global::Android.Net.Uri uri) { Uri = uri; }

		public global::Android.Net.Uri Uri { get; }
	}

	/// <summary>Reads a local file.</summary>
	public sealed class FileDataSource : Java.Lang.Object
	{
		public global::Android.Net.Uri Uri { get; private set; }

		/// <summary>Opens the file that the spec names and gives its length; a missing file throws.</summary>
		public long Open(DataSpec dataSpec)
		{
			long length = new FileInfo(dataSpec.Uri.FilePath).Length;
			Uri = dataSpec.Uri;
			return length;
		}

		/// <summary>Closes the file; Uri is cleared, as ExoPlayer does.</summary>
		public void Close() => Uri = null;
	}
}

namespace Com.Google.Android.Exoplayer2.Source
{
	public interface IMediaSource { }

	public sealed class ExtractorMediaSource : Java.Lang.Object, IMediaSource
	{
		public ExtractorMediaSource(global::Android.Net.Uri uri, IDataSourceFactory dataSourceFactory, IExtractorsFactory extractorsFactory, global::Android.OS.Handler eventHandler, IEventListener eventListener) { }

		public interface IEventListener { }
	}

	public sealed class LoopingMediaSource : Java.Lang.Object, IMediaSource
	{
		public LoopingMediaSource(IMediaSource childSource, int loopCount) { }
	}
}

// Namespaces that the app's players import without taking a type from them.
namespace Com.Google.Android.Exoplayer2.Source.Chunk { internal static class Imported { } }
namespace Com.Google.Android.Exoplayer2.Upstream.Cache { internal static class Imported { } }
namespace Com.Google.Android.Exoplayer2.Util { internal static class Imported { } }
