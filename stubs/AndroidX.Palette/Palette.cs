// Stand-in for the AndroidX Palette library (androidx.palette.graphics): the prominent colours of
// a bitmap. Its pixels are grouped into colour buckets (5 bits a channel); the 16 fullest buckets
// are the swatches, and each named colour is the fullest swatch in its range of saturation and
// lightness (vibrant: saturation at least 0.35; muted: below; light: lightness at least 0.55;
// dark: at most 0.45; plain: between 0.3 and 0.7), or the given default when none is.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;

namespace AndroidX.Palette.Graphics
{
	public sealed class Palette : Java.Lang.Object
	{
		Palette(IList<Swatch> swatches) { Swatches = swatches; }

		public IList<Swatch> Swatches { get; }

		public static Builder From(Bitmap bitmap) => new Builder(bitmap);

		public int GetVibrantColor(int defaultColor) => Pick(true, 0.3f, 0.7f, defaultColor);

		public int GetLightVibrantColor(int defaultColor) => Pick(true, 0.55f, 1f, defaultColor);

		public int GetDarkVibrantColor(int defaultColor) => Pick(true, 0f, 0.45f, defaultColor);

		public int GetMutedColor(int defaultColor) => Pick(false, 0.3f, 0.7f, defaultColor);

		public int GetLightMutedColor(int defaultColor) => Pick(false, 0.55f, 1f, defaultColor);

		public int GetDarkMutedColor(int defaultColor) => Pick(false, 0f, 0.45f, defaultColor);

		int Pick(bool vibrant, float minLightness, float maxLightness, int defaultColor)
		{
			var swatch = Swatches.Where(s => (s.Saturation >= 0.35f) == vibrant && s.Lightness >= minLightness && s.Lightness <= maxLightness)
				.OrderByDescending(s => s.Population).FirstOrDefault();
			return swatch?.Rgb ?? defaultColor;
		}

		public sealed class Builder : Java.Lang.Object
		{
			readonly Bitmap bitmap;

			internal Builder(Bitmap bitmap) { this.bitmap = bitmap; }

			public Palette Generate()
			{
				var buckets = new Dictionary<int, int>();
				int step = Math.Max(1, Math.Max(bitmap.Width, bitmap.Height) / 100);
				for (int y = 0; y < bitmap.Height; y += step)
					for (int x = 0; x < bitmap.Width; x += step)
					{
						var c = bitmap.Sk.GetPixel(x, y);
						if (c.Alpha < 128)
							continue;
						int key = (c.Red >> 3) << 10 | (c.Green >> 3) << 5 | (c.Blue >> 3);
						buckets[key] = buckets.TryGetValue(key, out var n) ? n + 1 : 1;
					}
				return new Palette(buckets.OrderByDescending(b => b.Value).Take(16)
					.Select(b => new Swatch(((b.Key >> 10) << 3 | 4) << 16 | ((b.Key >> 5 & 31) << 3 | 4) << 8 | ((b.Key & 31) << 3 | 4), b.Value)).ToList());
			}
		}

		public sealed class Swatch : Java.Lang.Object
		{
			internal Swatch(int rgb, int population)
			{
				Rgb = unchecked((int)0xFF000000) | rgb;
				Population = population;
				float r = (rgb >> 16 & 255) / 255f, g = (rgb >> 8 & 255) / 255f, b = (rgb & 255) / 255f;
				float max = Math.Max(r, Math.Max(g, b)), min = Math.Min(r, Math.Min(g, b));
				Lightness = (max + min) / 2;
				Saturation = max == min ? 0 : (max - min) / (1 - Math.Abs(2 * Lightness - 1));
			}

			public int Rgb { get; }

			internal int Population { get; }

			internal float Saturation { get; }

			internal float Lightness { get; }
		}
	}
}
