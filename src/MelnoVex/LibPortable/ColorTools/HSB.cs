using System;
using Q42.HueApi.ColorConverters;

namespace MelnoVex.LibPortable.ColorTools
{
	public class HSB
	{
		/// <summary>
		///     Hue (0-65535)
		/// </summary>
		public int Hue { get; set; }
		/// <summary>
		///     Saturation (0-255)
		/// </summary>
		public int Saturation { get; set; }


		/// <summary>
		///     Brightness (0-255)
		/// </summary>
		public int Brightness { get; set; }

		public RGBColor GetRGB()
		{
			double h_deg = Hue;
			double s = Saturation;
			double v = Brightness;
			// Hue 0-65535 maps to 0-360 degrees; 182.04 is roughly 65535/360, so 32768 gives about
			// 180.
			h_deg /= 182.04;
			v /= 255;
			s /= 255;

			double r = 0, g = 0, b = 0;
			// HSV contains values scaled to 0–1.
			if (s == 0)
			{
				// If s is 0, all colors are the same.
				// This is some flavor of gray.
				var vv = v;
				b = vv;
				g = vv;
				r = vv;
			}
			else
			{
				double p;
				double q;
				double t;

				// Each 60-degree sector is one edge of the colour wheel; sectorNumber selects
				// which channel is max, min or ramping.
				var fractionalSector = h_deg / 60;
				int sectorNumber = (int)Math.Floor(fractionalSector);
				var fractionalPart = fractionalSector - sectorNumber;

				p = v * (1 - s);
				q = v * (1 - s * fractionalPart);
				t = v * (1 - s * (1 - fractionalPart));

				// Hue 65535 gives about 360.0 degrees, sector 6, which wraps to sector 0 (red).
				switch (sectorNumber % 6)
				{
					case 0:
						r = v;
						g = t;
						b = p;
						break;

					case 1:
						r = q;
						g = v;
						b = p;
						break;

					case 2:
						r = p;
						g = v;
						b = t;
						break;

					case 3:
						r = p;
						g = q;
						b = v;
						break;

					case 4:
						r = t;
						g = p;
						b = v;
						break;

					case 5:
						r = v;
						g = p;
						b = q;
						break;
				}
			}

			// clamp and return
			if (r < 0) r = 0;
			if (g < 0) g = 0;
			if (b < 0) b = 0;

			// Channels are in 0-1 here, not 0-255.
			var c = new RGBColor(r, g, b);
			return c;
		}
	}
}
