// The binding of jp/sybedex/recyclerview/animators/BaseItemAnimator, the base class of the
// animators in this folder, which the first commit lacks: an item animator whose add and remove
// steps the subclasses bind. Like the rest of this binding it is inert without a Java VM.
using System;
using Android.Runtime;
using Android.Support.V7.Widget;

namespace JP.Sybedex.Recyclerview.Animators {

	[Register ("jp/sybedex/recyclerview/animators/BaseItemAnimator", DoNotGenerateAcw = true)]
	public abstract class BaseItemAnimator : RecyclerView.ItemAnimator {

		protected BaseItemAnimator (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		[Register ("animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "")]
		protected abstract void AnimateAddImpl (RecyclerView.ViewHolder holder);

		[Register ("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "")]
		protected abstract void AnimateRemoveImpl (RecyclerView.ViewHolder holder);
	}
}
