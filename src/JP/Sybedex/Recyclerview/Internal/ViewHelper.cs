/*
 * Wraps a Java helper class so managed code can call its static clear method on an Android View.
 * The class handle, constructor ID and clear method ID are each resolved on first use and cached
 * in static fields. Clear puts the View into a one-slot argument array on the stack and calls the
 * static void method through JNI. The constructor follows the same two paths as other peers: a
 * managed subclass is created by its runtime type, and this class by its cached no-argument
 * constructor.
 */
namespace JP.Sybedex.Recyclerview.Internal {
	[global::Android.Runtime.Register ("jp/sybedex/recyclerview/internal/ViewHelper", DoNotGenerateAcw=true)]
	public sealed class ViewHelper : global::Java.Lang.Object {

		/// <summary>
		/// Stays zero until class_ref first runs, which fills it through FindClass.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;
		internal static global::System.IntPtr class_ref {
			get { return global::Android.Runtime.JNIEnv.FindClass ("jp/sybedex/recyclerview/internal/ViewHelper", ref java_class_handle); }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewHelper); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// the handle.
		/// </summary>
		internal ViewHelper (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static global::System.IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ViewHelper ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached, so creation is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			var noArgs = global::System.Array.Empty<global::Android.Runtime.JValue> ();
			// A subclass must be built as its own Java type, not through this class's constructor
			// ID.
			if (GetType () != typeof (ViewHelper)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", noArgs),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", noArgs);
				return;
			}

			if (id_ctor == global::System.IntPtr.Zero)
				id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, noArgs),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, noArgs);
		}

		static global::System.IntPtr id_clear_Landroid_view_View_;
		[global::Android.Runtime.Register ("clear", "(Landroid/view/View;)V", "")]
		public static unsafe void Clear (global::Android.Views.View v)
		{
			// The method ID for clear(View) is resolved on the first call only; later calls reuse
			// it.
			if (id_clear_Landroid_view_View_ == global::System.IntPtr.Zero)
				id_clear_Landroid_view_View_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "clear", "(Landroid/view/View;)V");
			// One slot matches the single View parameter in the "(Landroid/view/View;)V"
			// signature, and stackalloc keeps the array off the managed heap.
			global::Android.Runtime.JValue* callArgs = stackalloc global::Android.Runtime.JValue [1];
			callArgs [0] = new global::Android.Runtime.JValue ((global::Android.Runtime.IJavaObject) v);
			// A void call, so Clear returns nothing; any effect on the View happens on the Java
			// side.
			global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_clear_Landroid_view_View_, callArgs);
		}
	}
}
