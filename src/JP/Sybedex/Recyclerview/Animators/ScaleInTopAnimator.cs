/*
 * Gives managed code a handle on an existing Java animator class, with constructors and two
 * overridable hooks bridged over JNI. Constructors allocate the Java object first, bind it to the
 * managed instance, then run the Java constructor; for managed subclasses the subclass's own Java
 * type is created. Calls go both directions: overrides of the hooks forward into Java, while
 * static callbacks registered by name let Java reach managed code. Lookups are done lazily once
 * and kept in static fields.
 */
using System;
using Android.Runtime;
using Android.Views.Animations;
using Android.Support.V7.Widget;

namespace JP.Sybedex.Recyclerview.Animators {

	/// <summary>
	/// With DoNotGenerateAcw set, no Java wrapper is produced for this type; the registered Java
	/// class name has to resolve at runtime.
	/// </summary>
	[Register ("jp/sybedex/recyclerview/animators/ScaleInTopAnimator", DoNotGenerateAcw=true)]
	public class ScaleInTopAnimator : BaseItemAnimator {

		/// <summary>
		/// Zero until the first class_ref read, when FindClass stores the found class here for
		/// reuse.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/sybedex/recyclerview/animators/ScaleInTopAnimator", ref java_class_handle);
			}
		}

		/// <summary>
		/// The wrapper methods use these two values to tell whether the instance's type is exactly
		/// this class or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (ScaleInTopAnimator); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; ownership
		/// follows the transfer argument.
		/// </summary>
		protected ScaleInTopAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ScaleInTopAnimator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound, as happens when a subclass
			// constructor or the runtime got here first.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass must be created from its own Java type, or Java would never route hook
			// calls to its overrides.
			if (GetType () != typeof (ScaleInTopAnimator)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The handle is set between allocation and the constructor call so that Java code run
			// by the constructor can already map back to this object.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static IntPtr id_ctor_Landroid_view_animation_Interpolator_;
		[Register (".ctor", "(Landroid/view/animation/Interpolator;)V", "")]
		public unsafe ScaleInTopAnimator (IInterpolator interpolator)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// One stack-allocated argument slot carries the interpolator into whichever Java
			// constructor is chosen below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (interpolator);
			if (GetType () != typeof (ScaleInTopAnimator)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/animation/Interpolator;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/animation/Interpolator;)V", __args);
				return;
			}

			if (id_ctor_Landroid_view_animation_Interpolator_ == IntPtr.Zero)
				id_ctor_Landroid_view_animation_Interpolator_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/animation/Interpolator;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_animation_Interpolator_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_animation_Interpolator_, __args);
		}

		/// <summary>
		/// Built once on request and held statically, so the same delegate is returned every time
		/// and is not collected.
		/// </summary>
		static Delegate cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		static Delegate GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java calls this static method; it maps the raw references to managed objects without
		/// owning them and calls the virtual AnimateAddImpl so overrides take effect.
		/// </summary>
		static void n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			ScaleInTopAnimator __this = Java.Lang.Object.GetObject<ScaleInTopAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RecyclerView.ViewHolder holder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.AnimateAddImpl (holder);
		}

		static IntPtr id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		[Register ("animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateAddImpl (RecyclerView.ViewHolder holder)
		{
			if (id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (holder);

			// A subclass needs the nonvirtual call: a virtual one would reach the subclass's Java
			// override, return to the managed override, and loop if that override calls base. That
			// branch resolves its method ID on each call rather than caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V"), __args);
		}

		static Delegate cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		static Delegate GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Same bridge as for add, ending in a virtual call to AnimateRemoveImpl.
		/// </summary>
		static void n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			ScaleInTopAnimator __this = Java.Lang.Object.GetObject<ScaleInTopAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RecyclerView.ViewHolder holder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.AnimateRemoveImpl (holder);
		}

		static IntPtr id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		[Register ("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateRemoveImpl (RecyclerView.ViewHolder holder)
		{
			// Zero means the ID has not been resolved yet; it is fetched once and cached.
			if (id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (holder);

			// Exact type takes the virtual path; subclasses call this class's Java implementation
			// directly to avoid re-entering their managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V"), __args);
		}
	}
}
