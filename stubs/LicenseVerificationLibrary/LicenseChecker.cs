// Stand-in for the Android License Verification Library under its older names
// (LicenseVerificationLibrary, used by 004's ZalsatiaLib v1). No licence server can be reached
// here: every check is refused as not licensed. No key is made and nothing can set it otherwise.
using Android.Content;
using LicenseVerificationLibrary.Obfuscator;
using LicenseVerificationLibrary.Policy;

namespace LicenseVerificationLibrary
{
	public enum PolicyServerResponse
	{
		Licensed,
		NotLicensed,
		Retry,
	}

	/// <summary>Errors of the check itself; the stand-in raises none.</summary>
	public enum CallbackErrorCode
	{
	}

	public interface ILicenseCheckerCallback
	{
		void Allow(PolicyServerResponse response);

		void DontAllow(PolicyServerResponse response);

		void ApplicationError(CallbackErrorCode errorCode);
	}

	public class LicenseChecker
	{
		public LicenseChecker(Context context, ServerManagedPolicy policy, string encodedPublicKey) { }

		/// <summary>Always answers not licensed.</summary>
		public void CheckAccess(ILicenseCheckerCallback callback) => callback.DontAllow(PolicyServerResponse.NotLicensed);

		public void OnDestroy() { }
	}
}

namespace LicenseVerificationLibrary.Obfuscator
{
	public class AesObfuscator
	{
		public AesObfuscator(byte[] salt, string applicationId, string deviceId) { }
	}
}

namespace LicenseVerificationLibrary.Policy
{
	public class ServerManagedPolicy
	{
		public ServerManagedPolicy(Context context, AesObfuscator obfuscator) { }
	}
}
