/*
 * A floating action button whose show and hide helpers forward to AnimScale, with a fixed duration
 * argument of 100 and an optional delay. Every constructor calls the same Initialize hook, and
 * that hook has an empty body.
 */
using Android.Content;
using Android.Support.Design.Widget;
using Android.Util;
using HueDisco.AppDroidNew.Animation;
using Android.Views.Animations;
using System;
using Android.Views;

namespace HueDisco.AppDroidNew.UserViews
{
	public class FabAnim : FloatingActionButton {
		private Android.Views.Animations.Animation AnimToPlay;
		public FabAnim(Context context) : base(context) {
			Initialize(context, null);
		}

		public FabAnim(Context context, IAttributeSet attrs, int defStyleAttr)
			: base(context, attrs, defStyleAttr) {
			Initialize(context, attrs);
		}

		public FabAnim(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(context, attrs);
		}

		private void Initialize(Context context, IAttributeSet attrs){

		}

		public void ShowAnimated(long delay = 0, Action animEnd = null)
		{
			// The optional callback is passed on to the scale-in animation for when it ends.
			AnimScale.ScaleIn (this, 100, delay, true, animEnd);
		}

		public void HideAnimated(long delay = 0)
		{
			// Hiding is skipped unless the button is visible, so calling it on a hidden or gone
			// button starts no animation.
			if (this.Visibility == ViewStates.Visible) {


				AnimScale.ScaleOut (this, 100, delay);
			}

		}
	}
}
