/*
 * Uses the same timing as the random solution player, but each play asks the current Solution's
 * preset set to switch to a random preset, fading over FadeTimeInMs. While Active and attached to
 * a ticker loop, a new preset is chosen when Active turns on, at Start, and after every
 * SecondsToPlay seconds.
 */
using Nodes.Utils;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Nodes.Data;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.Debug;

namespace Nodes.Nodes.RandomPlay
{
	public class NodeRandomPlayPreset : NodeBaseTick
	{

		public NodeRandomPlayPreset()
		{
		}

		int secondsToPlay = 30;
		int fadeTimeInMs = 2000;
		[PropIn]
		public int SecondsToPlay { get => secondsToPlay; set => secondsToPlay = value; }
		[PropIn, PropEditor]
		public int FadeTimeInMs { get => fadeTimeInMs; set => fadeTimeInMs = value; }


		private long lastPlayedTime = 0;
		private long playTime = 0;


		bool active = false;

		[PropIn, PropEditor]
		public bool Active
		{
			get
			{
				return active;
			}
			set
			{
				active = value;
				if (value) PlayNextPreset();
			}
		}

		public override void Start()
		{
			base.Start();
			PlayNextPreset();
		}

		void PlayNextPreset()
		{
			if (active && this.ParentTickerLoop != null)
			{
				// Looging after
				playTime = SecondsToPlay * 1000;
				// Needs ParentTickerLoop set; before attachment nothing plays until Start runs.
				lastPlayedTime = this.ParentTickerLoop.GetCurrentTimeInMs();

				// and do it
				Dlog.v("Play", "New Solution");
				// The timer restarts even when no Solution is set, so the next attempt comes a
				// full period later.
				if (Solution != null)
				{
					Solution.Uipresetsbase.PlayNextRandomPreset(fadeTimeInMs);
				}
			}
		}


		public override void Update()
		{
			if (!Enabled) return;
			if (!Active) return;
			base.Update();
			var totalFrameTime = this.ParentTickerLoop.GetCurrentTimeInMs();

			// SecondsToPlay is read only when a preset plays, so a change takes effect from the
			// following period.
			if (totalFrameTime > (lastPlayedTime + playTime))
			{
				PlayNextPreset();
			}
		}

	}
}
