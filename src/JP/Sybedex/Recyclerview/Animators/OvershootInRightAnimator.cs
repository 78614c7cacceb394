/*
 * Wraps the Java class registered as OvershootInRightAnimator so managed code can construct it and
 * forward its add and remove animation hooks across JNI, leaving the animation work to the Java
 * object. Constructors create the Java peer and attach its handle. AnimateAddImpl and
 * AnimateRemoveImpl call into Java, making a virtual call for this exact type and a nonvirtual one
 * for a managed subclass. The static n_ methods carry calls from Java back into managed overrides,
 * and Java finds them through the handler methods named in each Register attribute. Class and
 * method IDs are looked up once and kept in static fields that every instance shares.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Support.V7.Widget;
using Android.Views.Animations;

namespace JP.Sybedex.Recyclerview.Animators {


	/// <summary>
	/// DoNotGenerateAcw means no new Java wrapper class is emitted for this type; it binds to the
	/// existing Java class with this name.
	/// </summary>
	[Register ("jp/sybedex/recyclerview/animators/OvershootInRightAnimator", DoNotGenerateAcw = true)]
	public class OvershootInRightAnimator : BaseItemAnimator {

		/// <summary>
		/// FindClass fills this on the first read of class_ref, so later reads skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("jp/sybedex/recyclerview/animators/OvershootInRightAnimator", ref java_class_handle); }
		}

		/// <summary>
		/// The base class compares against ThresholdClass and ThresholdType to tell a call on this
		/// exact type from a call on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (OvershootInRightAnimator); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected OvershootInRightAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public OvershootInRightAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists for this instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the object is created from GetType(), so the Java side gets
			// the subclass's own class rather than this one.
			if (GetType () != typeof (OvershootInRightAnimator)) {
				// StartCreateInstance allocates the object and hands back a local reference that
				// the wrapper takes over; FinishCreateInstance then runs the "()V" constructor and
				// must come second.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The constructor ID is cached after the first lookup and reused for every later
			// instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static IntPtr id_ctor_F;
		[Register (".ctor", "(F)V", "")]
		public unsafe OvershootInRightAnimator (float mTension) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The single argument lives on the stack only for the two JNI calls below; mTension is
			// passed as a JNI float to match "(F)V".
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (mTension);
			if (GetType () != typeof (OvershootInRightAnimator)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(F)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(F)V", args);
				return;
			}

			if (id_ctor_F == IntPtr.Zero)
				id_ctor_F = JNIEnv.GetMethodID (class_ref, "<init>", "(F)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_F, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_F, args);
		}

		/// <summary>
		/// Once created, the delegate stays in this static field, so it is not collected while Java
		/// still holds its native entry point.
		/// </summary>
		static Delegate cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		/// <summary>
		/// The Register attribute on AnimateAddImpl names this method as its connector, so the
		/// runtime calls it to get the callback when it binds the native method.
		/// </summary>
		static Delegate GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java calls this when animateAddImpl runs on a peer whose managed type overrides it; it
		/// maps the raw references to managed objects and dispatches virtually.
		/// </summary>
		static void n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			// DoNotTransfer, because the references belong to the JNI caller and the wrappers must
			// not release them.
			OvershootInRightAnimator __this = Java.Lang.Object.GetObject<OvershootInRightAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

			// For this exact type a virtual call lets Java choose the implementation.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, args);
				return;
			}

			// Reached when a managed subclass calls base.AnimateAddImpl; a virtual call would go
			// back through the n_ callback into the override and recurse, so the Java method on
			// ThresholdClass is called nonvirtually. Here the ID is looked up on every call.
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
		/// Same bridge as the add path, dispatching to AnimateRemoveImpl on the managed peer.
		/// </summary>
		static void n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			OvershootInRightAnimator __this = Java.Lang.Object.GetObject<OvershootInRightAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RecyclerView.ViewHolder holder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.AnimateRemoveImpl (holder);
		}

		static IntPtr id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		[Register ("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateRemoveImpl (RecyclerView.ViewHolder holder)
		{
			// The remove method ID is cached separately from the add one, since each Java method
			// has its own ID.
			if (id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (holder);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, args);
				return;
			}

			// As in AnimateAddImpl, the nonvirtual call stops a base call from a subclass override
			// from recursing.
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V"), args);
		}
	}
}
