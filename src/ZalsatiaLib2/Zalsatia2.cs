using System;
using System.Security.Cryptography;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Media;
using Android.Provider;

using Google.Android.Vending.Licensing;
using Java.Lang;
using Java.Util;



using ZalsatiaLib2.Events;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Debug;

namespace ZalsatiaLib2
{
	public class Zalsatia2 : Java.Lang.Object, ILicenseCheckerCallback
	{
		// Your Android application context
		private Android.Content.Context context;
       
      

		private LicenseChecker checker;

        /// <summary>
        /// Name of the preferences file and the key that hold the cached marker.
        /// </summary>
        string prefsname = "com.app.store";
        string fieldname = "zalsatia";

		public Zalsatia2(Android.Content.Context context)
		{
			this.context = context;
		}

		public void Check(byte[] Salt,string yek)
		{
			string deviceId = Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
			AESObfuscator obfuscator = new AESObfuscator(Salt, context.PackageName, deviceId);
			ServerManagedPolicy policy = new ServerManagedPolicy(context, obfuscator);
			checker = new LicenseChecker(context, policy, yek);
			DoCheck ();
		}

        public void Destroy()
        {
            if (checker != null)
            {
                checker.OnDestroy();
            }
        }

		private void DoCheck()
		{
			checker.CheckAccess(this);
		}

		public void Allow(PolicyResponse reason)
		{
			//cache it
			CacheIt ();
			// this will only be called if the policy allows
			RedEventBus.Instance.Publish (new Events.ZalsatiaEvent2 (Events.ZalsatiaEvent2.Flow.Succeeded));
		}


		private void CacheIt()
		{
			ISharedPreferences sharedPreferences = context
									.GetSharedPreferences (prefsname,
													FileCreationMode.Private);

			ISharedPreferencesEditor editor = sharedPreferences.Edit ();
			editor.PutString (fieldname, GetSecString());
			editor.Commit ();
		}

		private string GetSecString()
		{
			// Takes the SHA-1 digest of a fixed string and decodes the raw digest bytes as UTF-8
			// text, so every call returns the same string.
			SHA1CryptoServiceProvider md5 = new SHA1CryptoServiceProvider ();
			string toencrypt = "Zalsatia_android_id_Zalsatia";
			byte[] values = System.Text.Encoding.UTF8.GetBytes (toencrypt);

			byte[] hashedbytes = md5.ComputeHash (values);
			string hashedString = System.Text.Encoding.UTF8.GetString (hashedbytes);
			return hashedString;

		}

		public bool IsCached()
		{
			ISharedPreferences sharedPreferences = context
				.GetSharedPreferences (prefsname,
					FileCreationMode.Private);


			// A missing key yields empty text, which never equals the 20-byte decoded marker, so
			// the check returns false.
			string cacheString = sharedPreferences.GetString (fieldname, "");
			if (cacheString.Equals (GetSecString ())) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// Errors in the check itself fall back to the cache: Succeeded if the marker is stored,
		/// otherwise FailedError.
		/// </summary>
		public void ApplicationError(LicenseCheckerErrorCode errorCode)
		{
            if (IsCached())
            {
                RedEventBus.Instance.Publish(new Events.ZalsatiaEvent2(Events.ZalsatiaEvent2.Flow.Succeeded));
            }
            else
            {
                RedEventBus.Instance.Publish(new Events.ZalsatiaEvent2(Events.ZalsatiaEvent2.Flow.FailedError));
            }
		}

		public void DontAllow(PolicyResponse response)
		{
			Dlog.v ("Response",response);

		    if (IsCached ()) {
				RedEventBus.Instance.Publish (new Events.ZalsatiaEvent2 (Events.ZalsatiaEvent2.Flow.Succeeded));
			} else {

				// Without a cached marker, a Retry response is published as Retry rather than
				// DontAllow, so the caller can try again.
				if (response == PolicyResponse.Retry) {
					RedEventBus.Instance.Publish (new Events.ZalsatiaEvent2 (Events.ZalsatiaEvent2.Flow.Retry));
					return;
				}

				RedEventBus.Instance.Publish (new Events.ZalsatiaEvent2 (Events.ZalsatiaEvent2.Flow.DontAllow));	
			}
		}
	}
}
