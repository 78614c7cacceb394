/*
 * Alternates a light between two colors, queuing one command on the shared light platform on every
 * Update while the node is enabled and Active. Each command snaps with transition time 0, carries
 * the set Priority and is a foreground command. Its LifeSpan is 0, so a command still queued at
 * the platform's next EarlyUpdate is dropped. The color sent is also published on Color.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.LightCommands;

namespace Carbon.Nodes.Light
{
    public class NodeStroboscope : NodeBaseTick
    {
        private int colorHigh;
        private int colorLow;
        private int color;
        private int priority;
        private bool discardLowerPriorityKeysWhenPlaying;
        /// <summary>
        /// Decides which color goes next. It is not reset when Active turns false, so the pattern
        /// resumes where it stopped.
        /// </summary>
        private bool state=true;
        private bool active = true;

        public NodeStroboscope() { }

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
            }
        }

        [PropIn]
        public int ColorHigh
        {
            get
            {
                return colorHigh;
            }
            set
            {
                colorHigh = value;
            }
        }

        [PropIn]
        public int ColorLow
        {
            get
            {
                return colorLow;
            }
            set
            {
                colorLow = value;
            }
        }

        public override void Update()
        {
            if (!Enabled) return;
            if (Active)
            {
                LightCmd cmd;
                // Example: starting from true, successive updates send ColorHigh, ColorLow, then
                // ColorHigh again, so the flash rate follows the tick rate.
                if (state)
                {
                    Color = colorHigh;
                    cmd = new LightCmd(Color, true, 0);
                    cmd.Action = "r";
                }

                else
                {
                    Color = ColorLow;
                    cmd = new LightCmd(Color, true, 0);
                    cmd.Action = "";
                }
                cmd.Priority = priority;
                cmd.LifeSpan = 0;
                cmd.KeyType = LightCmd.Type.FOREGROUND;
               // The platform drops the command if this solution is not allowed to play.
               NodeLightPlatform.ExecuteLightCmd(cmd, Solution.Index);
                state = !state;
            }
        }

        [PropOut]
        public int Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
                NotifyPropertyChanged("Color");
            }
        }

        [PropEditor]
        public int Priority
        {
            get
            {
                return priority;
            }
            set
            {
                priority = value;
            }
        }

        [PropEditor]
        public bool DiscardLowerPriorityKeysWhenPlaying
        {
            get
            {
                return discardLowerPriorityKeysWhenPlaying;
            }
            set
            {
                discardLowerPriorityKeysWhenPlaying = value;
            }
        }
    }
}
