/*
 * Reports the country part of the device's default locale, e.g. "US" for en-US.
 */
using Android.Content;

using Java.Util;

using MelnoVex.LibPortable.Country;

namespace MelnoVex.LibDroid.Country
{
	public class CountryInfo : ICountryInfo
	{
		private Context ctx;

		public CountryInfo(Context ctx)
		{
			this.ctx = ctx;
		}

		public string GetCode()
		{
			return Locale.Default.Country;
		}
	}
}
