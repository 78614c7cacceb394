/*
 * Builds a one-line version label from the package info, for example "Version: 2.1|C42" for
 * version name 2.1 and version code 42. Name and code are read in separate try blocks. A failure
 * in one leaves its default ("-" or 0) while the other is still filled in. A build flag can put a
 * store label in front of the name.
 */
using Android.Content;
using System;

namespace HueDisco.AppDroidNew.Utils
{
	public class VersionHelper
	{

		public static string GetReadableVersionString(Context context){

			//appVersion
			string appVersion = "-";
			int appBuild = 0;
			try {
				appVersion = context.PackageManager.GetPackageInfo (context.PackageName, 0).VersionName;

				if(BUILD_CONFIG.ISAMAZON_BUILD)
					appVersion = "Amazon: "+appVersion;

			} catch (Exception e) {
				MelnoVex.LibPortable.Debug.Dlog.v ("VersionHelper", e.Message);
			}
			//appVersion end
			//appBuild
			try {
				appBuild = context.PackageManager.GetPackageInfo (context.PackageName, 0).VersionCode;
			} catch (Exception e) {
				MelnoVex.LibPortable.Debug.Dlog.v ("VersionHelper", e.Message);
			}
			//appBuild end

			return "Version: " + appVersion + "|C" + appBuild.ToString ();
		}

	}
}
