/*
 * Wraps an existing Java animator class so managed code can construct it and call or override its
 * two item-animation hooks. Construction allocates the Java object through JNI and binds its
 * handle to the managed instance; a managed subclass gets an instance of its own Java type
 * instead. Each hook is bridged both ways: the managed override forwards to Java, and a static
 * callback lets Java invoke the managed method. The class reference, method IDs and callback
 * delegates are cached in static fields after first use.
 */
using System;
using Android.Runtime;
using Android.Views.Animations;
using Android.Support.V7.Widget;

namespace JP.Sybedex.Recyclerview.Animators {

	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is emitted for this type, so the named Java
	/// class must already exist in the app.
	/// </summary>
	[Register ("jp/sybedex/recyclerview/animators/ScaleInRightAnimator", DoNotGenerateAcw=true)]
	public class ScaleInRightAnimator : BaseItemAnimator {

		/// <summary>
		/// FindClass fills this in through the ref argument on first access, so later reads of
		/// class_ref skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/sybedex/recyclerview/animators/ScaleInRightAnimator", ref java_class_handle);
			}
		}

		/// <summary>
		/// The hook wrappers below compare against ThresholdType and ThresholdClass to choose
		/// between a virtual Java call and a direct call to this class's own Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (ScaleInRightAnimator); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value decides whether this
		/// instance takes over the reference.
		/// </summary>
		protected ScaleInRightAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ScaleInRightAnimator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a derived constructor or the runtime has already bound a
			// Java object, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is built from its own Java type, so Java calls to the hooks reach
			// the subclass's overrides.
			if (GetType () != typeof (ScaleInRightAnimator)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and the Java constructor are split so the handle is bound before the
			// constructor runs, letting callbacks made during construction find this managed
			// object.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static IntPtr id_ctor_Landroid_view_animation_Interpolator_;
		[Register (".ctor", "(Landroid/view/animation/Interpolator;)V", "")]
		public unsafe ScaleInRightAnimator (IInterpolator interpolator)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (interpolator);
			if (GetType () != typeof (ScaleInRightAnimator)) {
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
		/// The static field means the delegate is built once and stays reachable for as long as
		/// Java may call through it.
		/// </summary>
		static Delegate cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		static Delegate GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Entry point for Java: both references are resolved without taking ownership, then
		/// AnimateAddImpl is called virtually, so a managed subclass override runs.
		/// </summary>
		static void n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			ScaleInRightAnimator __this = Java.Lang.Object.GetObject<ScaleInRightAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

			// For exactly this type a plain virtual Java call is made. For a subclass, a virtual
			// call would land on the subclass's Java override and come back into the managed
			// override, so a base call from there would recurse without end; the nonvirtual call
			// runs this class's Java method instead. The method ID in that branch is looked up on
			// every call.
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
		/// Mirrors the add callback: peer and holder are resolved without ownership, then
		/// AnimateRemoveImpl is dispatched virtually.
		/// </summary>
		static void n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			ScaleInRightAnimator __this = Java.Lang.Object.GetObject<ScaleInRightAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RecyclerView.ViewHolder holder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.AnimateRemoveImpl (holder);
		}

		static IntPtr id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		[Register ("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateRemoveImpl (RecyclerView.ViewHolder holder)
		{
			if (id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (holder);

			// Same split as AnimateAddImpl: a virtual call for this exact type, and a nonvirtual
			// call for subclasses so the managed override is not re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V"), __args);
		}
	}
}
