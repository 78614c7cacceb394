// Stand-in for the Android License Verification Library (Google.Android.Vending.Licensing, used by
// 004's ZalsatiaLib2). No licence server can be reached here: every check is refused as not
// licensed, and the answer comes back on the main looper after CheckAccess returns, as a reply of
// the store's licensing service would. No key is made and nothing can set it otherwise.
using Android.Content;
using Android.OS;

namespace Google.Android.Vending.Licensing
{
	public enum PolicyResponse
	{
		Licensed,
		NotLicensed,
		Retry,
	}

	/// <summary>Errors of the check itself; the stand-in raises none.</summary>
	public enum LicenseCheckerErrorCode
	{
	}

	public interface ILicenseCheckerCallback
	{
		void Allow(PolicyResponse reason);

		void DontAllow(PolicyResponse reason);

		void ApplicationError(LicenseCheckerErrorCode errorCode);
	}

	public class AESObfuscator
	{
		public AESObfuscator(byte[] salt, string applicationId, string deviceId) { }
	}

	public class ServerManagedPolicy
	{
		public ServerManagedPolicy(Context context, AESObfuscator obfuscator) { }
	}

	public class LicenseChecker
	{
		public LicenseChecker(Context context, ServerManagedPolicy policy, string encodedPublicKey) { }

		/// <summary>Always answers not licensed.</summary>
		public void CheckAccess(ILicenseCheckerCallback callback)
		{
			new Handler(Looper.MainLooper).Post(() => callback.DontAllow(PolicyResponse.NotLicensed));
		}

		public void OnDestroy() { }
	}
}
