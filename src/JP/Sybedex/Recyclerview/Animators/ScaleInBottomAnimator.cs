/*
 * Exposes the Java class registered as ScaleInBottomAnimator to managed code through JNI, with a
 * no-argument constructor and one that takes an Interpolator. Construction allocates the Java
 * object, hands its local reference to the wrapper, and then runs the matching Java constructor.
 * The animateAddImpl and animateRemoveImpl calls go out to Java, and calls come back to managed
 * overrides through the static n_ methods. The handler methods named in the Register attributes
 * supply those callbacks. Lookups of the class, constructors and methods are cached in static
 * fields after their first use.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Support.V7.Widget;
using Android.Views.Animations;

namespace JP.Sybedex.Recyclerview.Animators {


	/// <summary>
	/// DoNotGenerateAcw ties this type to the existing Java class of that name without producing a
	/// Java class for it.
	/// </summary>
	[Register ("jp/sybedex/recyclerview/animators/ScaleInBottomAnimator", DoNotGenerateAcw = true)]
	public class ScaleInBottomAnimator : BaseItemAnimator {

		/// <summary>
		/// Cache for the class reference, written by FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("jp/sybedex/recyclerview/animators/ScaleInBottomAnimator", ref java_class_handle); }
		}

		/// <summary>
		/// Base dispatch uses ThresholdClass and ThresholdType to tell calls on this exact type
		/// from calls on subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (ScaleInBottomAnimator); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java instance created elsewhere, taking ownership of the
		/// reference as transfer dictates.
		/// </summary>
		protected ScaleInBottomAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ScaleInBottomAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java peer is already attached, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For subclasses the Java object is created by the runtime type, so the Java class
			// matches the managed subclass.
			if (GetType () != typeof (ScaleInBottomAnimator)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The ordering matters: the handle must be attached before FinishCreateInstance
			// invokes the constructor on it.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static IntPtr id_ctor_Landroid_view_animation_Interpolator_;
		[Register (".ctor", "(Landroid/view/animation/Interpolator;)V", "")]
		public unsafe ScaleInBottomAnimator (IInterpolator interpolator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The interpolator is passed by its Java reference in a single stack-allocated
			// argument that is used only during these calls.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (interpolator);
			// As with the no-argument constructor, a subclass is created by its own type, here
			// with the Interpolator signature.
			if (GetType () != typeof (ScaleInBottomAnimator)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/animation/Interpolator;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/animation/Interpolator;)V", args);
				return;
			}

			if (id_ctor_Landroid_view_animation_Interpolator_ == IntPtr.Zero)
				id_ctor_Landroid_view_animation_Interpolator_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/animation/Interpolator;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_animation_Interpolator_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_animation_Interpolator_, args);
		}

		/// <summary>
		/// Static storage for the callback delegate keeps it alive while Java holds the native
		/// pointer.
		/// </summary>
		static Delegate cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		/// <summary>
		/// The runtime finds this method by the name in the Register attribute, and it creates the
		/// delegate only once.
		/// </summary>
		static Delegate GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Callback from Java that resolves this and holder to managed wrappers and then invokes
		/// the managed AnimateAddImpl.
		/// </summary>
		static void n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			ScaleInBottomAnimator __this = Java.Lang.Object.GetObject<ScaleInBottomAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's reference in the caller's hands.
			RecyclerView.ViewHolder holder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.AnimateAddImpl (holder);
		}

		static IntPtr id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		[Register ("animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateAddImpl (RecyclerView.ViewHolder holder)
		{
			// The method ID is resolved against this class on first use and then reused.
			if (id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (holder);

			// For an exact instance of this type, Java's virtual dispatch picks the
			// implementation.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, args);
				return;
			}

			// When a subclass override calls base, a virtual call would come back through
			// n_AnimateAddImpl and loop, so ThresholdClass's Java method is called nonvirtually,
			// with its ID looked up each time.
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
		/// Java enters here for animateRemoveImpl on a subclass peer and forwards the call to the
		/// managed override.
		/// </summary>
		static void n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			ScaleInBottomAnimator __this = Java.Lang.Object.GetObject<ScaleInBottomAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RecyclerView.ViewHolder holder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.AnimateRemoveImpl (holder);
		}

		static IntPtr id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		[Register ("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateRemoveImpl (RecyclerView.ViewHolder holder)
		{
			// The remove ID is cached on its own, apart from the add ID.
			if (id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (holder);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, args);
				return;
			}

			// Same guard against recursion as the add path: base calls from subclasses run the
			// Java implementation directly.
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V"), args);
		}
	}
}
