// Stand-in for android.view.animation, android.animation and android.view.inputmethod: animations
// run on the main looper and land on their end state when their time is up (no frames between),
// then call their listeners; the soft keyboard has nothing to show.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.StandIn;

namespace Android.Views.Animations
{
	public interface IInterpolator : Android.Animation.ITimeInterpolator { }

	public class DecelerateInterpolator : Java.Lang.Object, IInterpolator { }

	public class OvershootInterpolator : Java.Lang.Object, IInterpolator
	{
		public OvershootInterpolator(float tension) { }
	}

	public class Transformation : Java.Lang.Object { }

	public class Animation : Java.Lang.Object
	{
		IAnimationListener listener;
		int run;

		public long Duration { get; set; }

		public long StartOffset { get; set; }

		public long StartTime { get; set; }

		public void SetAnimationListener(IAnimationListener listener) => this.listener = listener;

		public virtual bool WillChangeBounds() => false;

		protected virtual void ApplyTransformation(float interpolatedTime, Transformation t) { }

		internal void Start()
		{
			int current = ++run;
			listener?.OnAnimationStart(this);
			Looper.MainLooper.Post(() =>
			{
				if (current != run)
					return;
				ApplyTransformation(1f, new Transformation());
				listener?.OnAnimationEnd(this);
			}, StartOffset + Duration);
		}

		internal void Cancel() => run++;

		public interface IAnimationListener
		{
			void OnAnimationEnd(Animation animation);
			void OnAnimationRepeat(Animation animation);
			void OnAnimationStart(Animation animation);
		}
	}

	public class AlphaAnimation : Animation
	{
		/// <summary>
		/// Both alpha values are ignored and nothing is applied to a view, unlike Android, which
		/// fades the view from one value to the other.
		/// </summary>
		public AlphaAnimation(float fromAlpha, float toAlpha) { }
	}

	public static class AnimationUtils
	{
		/// <summary>An animation as long as the longest android:duration in its XML.</summary>
		public static Animation LoadAnimation(Context context, int id) => new Animation
		{
			Duration = AppResources.Xml("Animation", "anim", id).Root.DescendantsAndSelf().Select(e => long.TryParse(AppResources.Attr(e, "duration"), out var d) ? d : 0).DefaultIfEmpty().Max(),
		};
	}
}

namespace Android.Animation
{
	public interface ITimeInterpolator : Android.Runtime.IJavaObject { }

	public abstract class Animator : Java.Lang.Object
	{
		protected long duration;

		public long StartDelay { get; set; }

		public event EventHandler AnimationEnd;

		public virtual Animator SetDuration(long duration)
		{
			this.duration = duration;
			return this;
		}

		/// <summary>
		/// The interpolator is ignored here; on Android it shapes the animated values over time.
		/// </summary>
		public void SetInterpolator(ITimeInterpolator value) { }

		/// <summary>After the delay and duration the end values are set and AnimationEnd is raised.</summary>
		public virtual void Start()
		{
			Looper.MainLooper.Post(() =>
			{
				End();
				AnimationEnd?.Invoke(this, EventArgs.Empty);
			}, StartDelay + duration);
		}

		internal virtual void End() { }
	}

	public class ValueAnimator : Animator { }

	public sealed class ObjectAnimator : ValueAnimator
	{
		object target;
		string property;
		float[] values;

		public static ObjectAnimator OfFloat(Java.Lang.Object target, string propertyName, params float[] values) =>
			new ObjectAnimator { target = target, property = propertyName, values = values };

		/// <summary>"scaleX" sets the target's ScaleX property to the last value.</summary>
		internal override void End() =>
			target.GetType().GetProperty(char.ToUpperInvariant(property[0]) + property.Substring(1)).SetValue(target, values[values.Length - 1]);
	}

	public sealed class AnimatorSet : Animator
	{
		readonly List<Animator> items = new List<Animator>();

		public void PlayTogether(params Animator[] animators) => items.AddRange(animators);

		/// <summary>
		/// The set ends its children at its own delay and duration; unlike Android, the children's
		/// durations do not lengthen the set.
		/// </summary>
		internal override void End() => items.ForEach(a => a.End());
	}
}

namespace Android.Views.InputMethods
{
	public enum ImeAction
	{
		Done = 6,
	}

	[Flags]
	public enum HideSoftInputFlags
	{
		NotAlways = 2,
	}

	public sealed class InputMethodManager : Java.Lang.Object
	{
		public void ToggleSoftInput(int showFlags, HideSoftInputFlags hideFlags) { }
	}
}
