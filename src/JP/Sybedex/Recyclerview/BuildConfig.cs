/*
 * Exposes the build constants of a Java class as C# constants and wraps that class as a managed
 * peer. The class_ref property looks up the Java class on first use and caches its handle in
 * java_class_handle. ThresholdClass and ThresholdType hand that handle and this type to the
 * runtime. The public constructor then creates the matching Java object.
 */
namespace JP.Sybedex.Recyclerview {
	[global::Android.Runtime.Register ("jp/sybedex/recyclerview/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "jp.sybedex.recyclerview";
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 268;
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "2.3.0";

		/// <summary>
		/// Stays zero until class_ref first runs, which fills it through FindClass.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;
		internal static global::System.IntPtr class_ref {
			get { return global::Android.Runtime.JNIEnv.FindClass ("jp/sybedex/recyclerview/BuildConfig", ref java_class_handle); }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// the handle.
		/// </summary>
		internal BuildConfig (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static global::System.IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BuildConfig ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached, so no second one is
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			var noArgs = global::System.Array.Empty<global::Android.Runtime.JValue> ();
			// A managed subclass must be created as its own Java type, so it goes through its
			// runtime type instead of this class's cached constructor ID.
			if (GetType () != typeof (BuildConfig)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", noArgs),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", noArgs);
				return;
			}

			// Looked up on the first direct construction only and reused afterwards.
			if (id_ctor == global::System.IntPtr.Zero)
				id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, noArgs),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, noArgs);
		}
	}
}
