using System;
using Q42.HueApi.ColorConverters;

namespace MelnoVex.LibPortable.ColorTools
{
	/// <summary>
	/// The code used here came from http://www.developers.meethue.com/coreconcepts.html#colorgamut
	/// </summary>
	static class HueColorConverter
	{
		/// <summary>
		/// Inputs are expected in 0-1; InverseGamma bounds each channel to that range.
		/// </summary>
		public static CIE1931Point RgbToXY(RGBColor color, string model)
		{
			// Variable names shortened for math readibility
			var r = InverseGamma(color.R);
			var g = InverseGamma(color.G);
			var b = InverseGamma(color.B);

			// Conversion to XYZ
			var x = r * 0.664511f + g * 0.154324f + b * 0.162028f;
			var y = r * 0.283881f + g * 0.668433f + b * 0.047685f;
			var z = r * 0.000088f + g * 0.072310f + b * 0.986039f;

			var point = new CIE1931Point(0, 0);

			// Pure black gives x+y+z of 0, so the point stays (0,0) instead of dividing by zero.
			if (x + y + z > 0)
			{
				point = new CIE1931Point(x / (x + y + z), y / (x + y + z));
			}

			// Inside affordance triangle
			return (model != null) ? CIE1931Gamut.ForModel(model).NearestContainedPoint(point) : point;
		}

		/// <summary>
		/// Only chromaticity is converted: Y is fixed at 1, so the result carries no brightness.
		/// </summary>
		public static RGBColor XYToRgb(CIE1931Point point, string model)
		{
			// Limit the XY Gamut to hue defined values. If no model is defined, use the Hue Color Wheel
			if (model != null)
			{
				CIE1931Gamut gamut = CIE1931Gamut.ForModel(model);

				point = gamut.NearestContainedPoint(point);
			}

			// There should be no color point outside the Philips Wide Gamut
			point = CIE1931Gamut.PhilipsWideGamut.NearestContainedPoint(point);

			double z = 1.0; // brightness is set on the level of the light

			//create XYZ values 
			double x = (z / point.y) * point.x;
			// point.z is taken from the CIE1931Point type; for xy it is 1 - x - y.
			double Z = (z / point.y) * point.z;

			//Convert to RGB using Wide RGB D65 conversion - AS OF PROFILE 1.0

			double R = x * 1.656492 - z * 0.354851 - Z * 0.255038;
			double G = -x * 0.707196 + z * 1.655397 + Z * 0.036152;
			double B = x * 0.051713 - z * 0.121364 + Z * 1.011530;

			//Apply reverse gamma correction
			double max = Math.Max(Math.Max(R, G), B);
			// Scaling by the largest channel keeps the hue while bringing every channel to 1 or
			// below before gamma.
			if (max > 1)
			{
				R = R / max;
				G = G / max;
				B = B / max;
			}
			R = Gamma(R);
			G = Gamma(G);
			B = Gamma(B);


			return new RGBColor(R, G, B);
		}

		/// <summary>
		/// Inverse gamma (reverts the Gamma function)
		/// See: http://www.developers.meethue.com/coreconcepts.html#colorconversion
		/// </summary>
		/// <param name="value">Value to do inverse gamma on</param>
		/// <returns></returns>
		private static double InverseGamma(double value)
		{
			// sRGB linearisation: values at or below 0.04045 use the linear segment, so 0.5
			// becomes about 0.214.
			return Bound((value > 0.04045) ? Math.Pow((value + 0.055) / (1.0 + 0.055), 2.4) : (value / 12.92));
		}

		/// <summary>
		/// Gamma
		/// See: http://www.developers.meethue.com/coreconcepts.html#colorconversion
		/// </summary>
		/// <param name="value">Value to do gamma on</param>
		/// <returns></returns>
		private static double Gamma(double value)
		{
			// Inverse of InverseGamma; the linear segment covers values at or below 0.0031308.
			return Bound((value <= (0.0031308)) ? 12.92 * value : (1.0 + 0.055) * Math.Pow(value, (1.0 / 2.4)) - 0.055);
		}

		/// <summary>
		/// Clamps to 0-1, so negative matrix outputs become 0.
		/// </summary>
		private static double Bound(double value)
		{
			return Math.Max(0, Math.Min(1, value));
		}
	}
}
