// Stand-in for Square's Picasso image loader: Load(url).Into(view) fetches the picture in the
// background and shows it in the view on the main looper. Only loopback URLs are fetched; any
// other URL leaves the view as it is, since nothing here leaves this machine.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Widget;
using SkiaSharp;

namespace Square.Picasso
{
	public class Picasso
	{
		Picasso() { }

		public static Picasso With(Context context) => new Picasso();

		public RequestCreator Load(string path) => new RequestCreator(path);
	}

	public class RequestCreator
	{
		static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

		readonly string path;

		internal RequestCreator(string path) { this.path = path; }

		public void Into(ImageView target) => Into(target, null);

		// The callback hears on the main looper whether the picture came (OnSuccess) or not (OnError).
		public void Into(ImageView target, ICallback callback)
		{
			var main = new Handler(Looper.MainLooper);
			if (!Uri.TryCreate(path, UriKind.Absolute, out var uri) || !uri.IsLoopback)
			{
				if (callback != null)
					main.Post(callback.OnError);
				return;
			}
			Task.Run(async () =>
			{
				try
				{
					var picture = SKBitmap.Decode(await http.GetByteArrayAsync(uri));
					if (picture != null)
					{
						main.Post(() =>
						{
							target.SetImageDrawable(new BitmapDrawable(new Bitmap(picture)));
							callback?.OnSuccess();
						});
						return;
					}
				}
				catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
				{
					// As Picasso does, a failed load leaves the view unchanged.
				}
				if (callback != null)
					main.Post(callback.OnError);
			});
		}
	}

	public interface ICallback
	{
		void OnSuccess();
		void OnError();
	}
}
