/*
 * Outputs a repeating ramp from 0 to about 1: each active Update reports the fraction of CycleTime
 * elapsed since the last wrap. CycleTime is counted in seconds, or in milliseconds when
 * UseMilliseconds is set. Once more than one cycle has passed, the start time moves to now and the
 * ramp restarts at 0.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Light;
using Carbon.Nodes.Nodes.HueDisco.Data;
using Carbon.Nodes.Nodes.HueDisco.Enum;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightCommands;
using System;

namespace Carbon.Nodes.Nodes.HueDisco
{
    public class NodeProgress : NodeBaseTick
    {
        private long lastPlayedTime = 0;
        private bool useMilliseconds;
        private float progress = 0;

        private bool active = true;

        private int priority = 0;
        [PropEditor]
        public int Priority { get => priority; set => priority = value; }

        private int cycleTime = 5;
        [PropEditor]
        public bool UseMilliseconds { get => useMilliseconds; set => useMilliseconds = value; }
        [PropEditor]
        [PropIn]
        public int CycleTime
        {
            get => cycleTime;
            set
            {
                cycleTime = value;
                Dlog.v("CycleTime", cycleTime);
            }
        }

        [PropOut]
        public float Progress
        {
            get => progress;
            private set
            {
                progress = value;
                NotifyPropertyChanged("Progress");
            }
        }
        [PropIn]
        public bool Active { get => active; set => active = value; }


        public override void Start()
        {
            base.Start();
            // A zero start time makes the first Update wrap at once, unless the clock is still
            // within one cycle of zero.
            lastPlayedTime = 0;
        }


        public override void Update()
        {
            if (!Enabled || !active)
            {
                return;
            }
            base.Update();
            var currentFactor = UseMilliseconds ? 1 : 1000;
            if (active)
            {
                var currentTime = ParentTickerLoop.GetCurrentTimeInMs();
                // The test is strictly greater, so Progress can reach exactly 1 for one tick
                // before it wraps.
                if (currentTime > lastPlayedTime + CycleTime * currentFactor)
                {

                    lastPlayedTime = ParentTickerLoop.GetCurrentTimeInMs();
                }
                // Example: CycleTime 5 in seconds, 1250 ms after the wrap, gives 0.25. A change
                // notification goes out on every Update, even when the value has not moved.
                Progress = (float)(currentTime - lastPlayedTime) / (float)(CycleTime * currentFactor);
            }
        }
    }
}
