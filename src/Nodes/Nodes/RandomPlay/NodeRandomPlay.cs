/*
 * Timer node that, while Active, publishes a PlayRandomSolutionEvent on the event bus and repeats
 * it each time SecondsToPlay seconds of ticker-loop time have passed. Turning Active on, or Start,
 * triggers an immediate play.
 */
using Nodes.Utils;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Nodes.Data;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;

namespace Nodes.Nodes.RandomPlay
{
	public class NodeRandomPlay : NodeBaseTick
	{

		public NodeRandomPlay()
		{
		}

		int secondsToPlay = 30;
		[PropIn]
		public int SecondsToPlay { get => secondsToPlay; set => secondsToPlay = value; }


		long lastPlayedTime = 0;
		long playTime = 0;


		bool active = false;

		[PropIn]
		public bool Active
		{
			get
			{
				return active;
			}
			set
			{
				active = value;
				if (value) PlayNextSolution();
			}
		}

		public override void Start()
		{
			base.Start();
			PlayNextSolution();
		}

		void PlayNextSolution()
		{
			if (active)
			{
				// Without a ticker loop there is no clock, so nothing plays and the timer stays
				// unchanged.
				if (this.ParentTickerLoop == null) return;
				// Looging after
				playTime = SecondsToPlay * 1000;
				lastPlayedTime = this.ParentTickerLoop.GetCurrentTimeInMs();

				// and do it
				Dlog.v("Play", "New Solution");
				RedEventBus.Instance.Publish(new PlayRandomSolutionEvent());
			}
		}


		public override void Update()
		{
			if (!Enabled) return;
			if (!Active) return;
			base.Update();
			var totalFrameTime = this.ParentTickerLoop.GetCurrentTimeInMs();

			// With SecondsToPlay 30 and a play at 5000 ms, the next play happens on the first tick
			// after 35000 ms. ParentTickerLoop must be set while Active.
			if (totalFrameTime > (lastPlayedTime + playTime))
			{
				PlayNextSolution();
			}
		}

	}
}
