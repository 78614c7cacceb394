// Stand-in for android.transition: transition sets hold their parts; nothing animates them here.
using System.Collections.Generic;

namespace Android.Transitions
{
	/// <summary>
	/// Only Together here; the real enum also has Sequential.
	/// </summary>
	public enum TransitionOrdering
	{
		Together = 0,
	}

	public class Transition : Java.Lang.Object { }

	public class ChangeBounds : Transition { }

	public class ChangeTransform : Transition { }

	public class ChangeImageTransform : Transition { }

	public class TransitionSet : Transition
	{
		readonly List<Transition> transitions = new List<Transition>();

		public TransitionSet SetOrdering(TransitionOrdering ordering) => this;

		public TransitionSet AddTransition(Transition transition)
		{
			transitions.Add(transition);
			return this;
		}
	}
}
