using System;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using LicenseVerificationLibrary;
using LicenseVerificationLibrary.Obfuscator;
using LicenseVerificationLibrary.Policy;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibDroid.ZalsatiaLib.Events;
using MelnoVex.LibPortable.EventBus;


namespace MelnoVex.LibDroid.ZalsatiaLib
{
	public class Zalsatia : ILicenseCheckerCallback
	{
		Context context;
		LicenseChecker checker;

		string prefsname = "com.app.store",
			   fieldname = "zalsatia";

		public Zalsatia(Context context)
		{
			this.context = context;

		}

		public void checkServerManaged(byte[] salt, string appId, string key)
		{

			string id = Settings.Secure.GetString(context.ContentResolver, "android_id_some_other_string");

			AesObfuscator ao = new AesObfuscator(salt, appId, id);
			ServerManagedPolicy managedPolicy = new ServerManagedPolicy(context, ao);
			checker = new LicenseChecker(context, managedPolicy, key);
			// CheckAccess returns at once. The result arrives later through Allow, DontAllow or
			// ApplicationError.
			checker.CheckAccess(this);
		}



		public void Destroy()
		{
			// Does nothing when checkServerManaged has never been called.
			if (checker != null)
				checker.OnDestroy();
		}

		/// <summary>
		/// Hashes a fixed string and turns the hash bytes into text with UTF-8. The result does not
		/// depend on any input, so it is the same on every call.
		/// </summary>
		string GetSecString()
		{
			SHA1 sha1 = new SHA1CryptoServiceProvider();

			string str = "Zalsatia_android_id_Zalsatia";
			byte[] bytesToHash = Encoding.UTF8.GetBytes(str);
			byte[] hashedBytes = sha1.ComputeHash(bytesToHash);
			string sec = Encoding.UTF8.GetString(hashedBytes);

			return sec;
		}

		void CacheIt()
		{
			var preferences = Android.App.Application.Context.GetSharedPreferences(prefsname, FileCreationMode.Private);
			var prefsEditor = preferences.Edit();

			prefsEditor.PutString(fieldname, GetSecString()); 
			// Commit writes synchronously, so the marker is saved before Allow posts Succeeded.
			prefsEditor.Commit();
		}

		public bool IsCached()
		{
			var preferences = Android.App.Application.Context.GetSharedPreferences(prefsname, FileCreationMode.Private);
			var sec = preferences.GetString(fieldname, "");

			// True only when the stored string equals a freshly computed marker.
			if (sec.Equals(GetSecString()) == true)
				return true;

			return false;
		}

		public void Allow(PolicyServerResponse response)
		{
			// Caches the marker first, so later denials or errors still report success.
			CacheIt();
			BusProvider.Instance.Post(new ZalsatiaEvent(ZalsatiaEvent.Flow.Succeeded));		
		}

	
		public void DontAllow(PolicyServerResponse response)
		{
			Dlog.v("Response", response);

			// An earlier Allow takes priority over this denial.
			if (IsCached() == true)
			{
				BusProvider.Instance.Post(new ZalsatiaEvent(ZalsatiaEvent.Flow.Succeeded));
			} else
				if (response == PolicyServerResponse.Retry)
			{
				// We're offline. If we really need to validate, we can ask the user to go to the
				// Android Market and validate their payment there.

				BusProvider.Instance.Post(new ZalsatiaEvent(ZalsatiaEvent.Flow.Retry));
			}
			else
			{
				BusProvider.Instance.Post(new ZalsatiaEvent(ZalsatiaEvent.Flow.Failed));
			}


		}

		public void ApplicationError(CallbackErrorCode errorCode)
		{
			// Unlike DontAllow, this has no Retry branch: without the marker, any error code is
			// reported as Failed.
			Dlog.v("Response", errorCode);

			if (IsCached() == true)
			{
				BusProvider.Instance.Post(new ZalsatiaEvent(ZalsatiaEvent.Flow.Succeeded));
			}
			else
			{
				BusProvider.Instance.Post(new ZalsatiaEvent(ZalsatiaEvent.Flow.Failed));
			}

		}
	}
}
