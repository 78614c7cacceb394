/*
 * Binds the Java class registered as ScaleInAnimator so managed code can create it with or without
 * an Interpolator and reach its animateAddImpl and animateRemoveImpl methods through JNI. Each
 * constructor creates the Java object in two steps and attaches the handle to this wrapper. The
 * Impl overrides call back into Java, and the static n_ callbacks let Java reach managed overrides
 * in subclasses. The class reference, constructor IDs, method IDs and callback delegates are all
 * cached in static fields, filled on first use and shared by every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Support.V7.Widget;
using Android.Views.Animations;

namespace JP.Sybedex.Recyclerview.Animators {


	/// <summary>
	/// With DoNotGenerateAcw set, the type maps onto the existing Java class named here and adds no
	/// Java class of its own.
	/// </summary>
	[Register ("jp/sybedex/recyclerview/animators/ScaleInAnimator", DoNotGenerateAcw = true)]
	public class ScaleInAnimator : BaseItemAnimator {

		/// <summary>
		/// Holds the class reference that FindClass stores on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("jp/sybedex/recyclerview/animators/ScaleInAnimator", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Together with ThresholdClass, this lets base dispatch tell whether the runtime type is
		/// exactly ScaleInAnimator.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (ScaleInAnimator); }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one.
		/// </summary>
		protected ScaleInAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ScaleInAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this instance already has a Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass needs a Java object of its own class, so creation goes by GetType() and a
			// signature rather than the cached ID.
			if (GetType () != typeof (ScaleInAnimator)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The local reference returned by StartCreateInstance passes to this wrapper;
			// FinishCreateInstance runs the constructor only after the handle is set.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static IntPtr id_ctor_Landroid_view_animation_Interpolator_;
		[Register (".ctor", "(Landroid/view/animation/Interpolator;)V", "")]
		public unsafe ScaleInAnimator (IInterpolator interpolator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// One stack slot holds the interpolator as a Java object reference, matching the
			// Interpolator parameter in the signature.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (interpolator);
			if (GetType () != typeof (ScaleInAnimator)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/animation/Interpolator;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/animation/Interpolator;)V", args);
				return;
			}

			// This ID is cached separately from the no-argument constructor ID because the
			// signatures differ.
			if (id_ctor_Landroid_view_animation_Interpolator_ == IntPtr.Zero)
				id_ctor_Landroid_view_animation_Interpolator_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/animation/Interpolator;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_animation_Interpolator_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_animation_Interpolator_, args);
		}

		/// <summary>
		/// The static field keeps the delegate reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		/// <summary>
		/// This is the connector named in the Register attribute; it builds the delegate on first
		/// request and returns the same one afterwards.
		/// </summary>
		static Delegate GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java lands here for a peer whose managed type overrides animateAddImpl; the call then
		/// goes to that override.
		/// </summary>
		static void n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			ScaleInAnimator __this = Java.Lang.Object.GetObject<ScaleInAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Neither wrapper takes ownership, because the JNI caller still owns both references.
			RecyclerView.ViewHolder holder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.AnimateAddImpl (holder);
		}

		static IntPtr id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		[Register ("animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateAddImpl (RecyclerView.ViewHolder holder)
		{
			if (id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (holder);

			// When the runtime type is exactly ScaleInAnimator, a plain virtual call suffices.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, args);
				return;
			}

			// A managed subclass calling base reaches this line; calling nonvirtually on
			// ThresholdClass runs the Java implementation and avoids bouncing back into the
			// managed override. The method ID is not cached on this path.
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V"), args);
		}

		static Delegate cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		static Delegate GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java calls this for animateRemoveImpl and passes the call to the managed
		/// AnimateRemoveImpl.
		/// </summary>
		static void n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			ScaleInAnimator __this = Java.Lang.Object.GetObject<ScaleInAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RecyclerView.ViewHolder holder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.AnimateRemoveImpl (holder);
		}

		static IntPtr id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		[Register ("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateRemoveImpl (RecyclerView.ViewHolder holder)
		{
			if (id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (holder);

			// The same two-way choice as in AnimateAddImpl, applied to the remove hook.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, args);
				return;
			}

			// The nonvirtual call runs this class's Java animateRemoveImpl, so base calls from a
			// subclass do not recurse.
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V"), args);
		}
	}
}
