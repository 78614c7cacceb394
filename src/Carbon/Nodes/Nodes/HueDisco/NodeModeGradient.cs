/*
 * Changes the selected lights to a new random colour scheme every CycleTime seconds. Update
 * compares the clock with lastPlayedTime, and once a cycle has passed it calls StartNewMood.
 * StartNewMood either sends one group command ("g") or queues one "sl" command per light, in
 * random order. On the following ticks, Update sends the queued commands one per tick, so the
 * lights change in turn. Changing a setting calls UpdateSoon, which shifts lastPlayedTime so that
 * a new mood starts about one second later with a short transition.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.Debug;


using Carbon.Nodes.Time;
using Carbon.Nodes.Light;
using Carbon.Nodes.Nodes.HueDisco.Enum;
using Carbon.Nodes.CompoundData;
using Carbon.Nodes.Attributes;

namespace Carbon.Nodes.Nodes.HueDisco
{
    public class NodeModeGradient : NodeBaseTick
    {
        /// <summary>
        /// Clock time in ms at which the current mood started. It starts at 0.
        /// </summary>
        private long lastPlayedTime = 0;

        private float moodProgress = 0;

        [PropOut]
        public float MoodProgress
        {
            private set
            {
                moodProgress = value;
                NotifyPropertyChanged("MoodProgress");
            }
            get {  return moodProgress; } 
        }


        [PropIn]
        public bool Active
        {
            set
            {
                active = value;
            }
            get { return active; }
        }

        private int priority = 10;

        [PropEditor]
        public int Priority
        {
            set { priority = value; }
            get { return priority; }
        }

        private Random randomGenerator = new Random();

        
        /// <summary>
        /// Used as a queue: StartNewMood fills it, and Update sends and removes the first entry
        /// each tick.
        /// </summary>
        private List<LightCmd> commandStack = new List<LightCmd>();

        private bool active = true;

        private RangeFloatValue colorRangeHue = new RangeFloatValue(minimum: 0, maximum: 360);

        [PropEditor]
        [PropEditorRangeImageSlider("colorbar_hue.png", 0, 360, "Color Gradient")]
        public RangeFloatValue ColorRangeHue
        {
            set
            {
                colorRangeHue = value;
                UpdateSoon();
            }
            get { return colorRangeHue; }
        }


        private float b = 1.0f;
        [PropEditor]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_bri.png", "Max brightness")]
        public float B
        {
            set {
                b = value;
                UpdateSoon();
            }
            get { return b; }
        }

        private float s = 1.0f;

        [PropEditor]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_sat.png", "Colorful")]
        public float S
        {
            set {
                s = value;
                UpdateSoon();
            }
            get { return s; }
        }

        private SameColorEnum sameColorMode = SameColorEnum.Sometimes;

        [PropEditor]
        public SameColorEnum SameColorMode
        {
            set
            {
                sameColorMode = value;
                UpdateSoon();
            }
            get { return sameColorMode; }
        }

        private TransitionTypeEnum transitionMode = TransitionTypeEnum.Normal;
        [PropEditor]
        public TransitionTypeEnum TransitionMode
        {
            set {
                transitionMode = value;
                UpdateSoon();
            }
            get { return transitionMode; }
        }

        /// <summary>
        /// Cycle lengths in seconds. They are paired by index with the display labels below, which
        /// the editor attribute looks up by name.
        /// </summary>
        List<int> cycletimes { set; get; } = new List<int> { 1, 2, 5, 10, 20, 30, 60, 120, 300, 600, 1800, 3600, 5400 };
        List<string> cycletimesDisplay { set; get; } = new List<string> { "1 sec", "2 sec", "5 sec", "10 sec", "20 sec", "30 sec", "1 minute", "2 minutes", "5 minutes", "10 minutes", "30 minutes", "60 minutes", "90 minutes" };

        public List<int> CycleTimes
        {
            get { return cycletimes; }
        }

        private int cycleTime = 5;

        [PropEditor]
        [PropEditorPredefinedIntList("cycletimes", "cycletimesDisplay")]
        public int CycleTime
        {
            set
            {
                cycleTime = value;
                UpdateSoon();
                Dlog.v("CycleTime", cycleTime);
            }
            get { return cycleTime; }
        }

        bool complementary = false;
        [PropEditor]
        public bool Complementary
        {
            set
            {
                complementary = value;
            }
            get { return complementary; }
        }


        /// <summary>
        /// Resetting lastPlayedTime to 0 makes the first mood start as soon as the clock passes one
        /// cycle length, and that mood uses the quick transition.
        /// </summary>
        public override void Start()
        {
            base.Start();
            forceQuickTransition = true;
            lastPlayedTime = 0;
        }

        /// <summary>
        /// Backdates the cycle start so that the next mood is due about 1 second from now. For
        /// example, with CycleTime 5 at time 10000, lastPlayedTime becomes 10000 + 1000 − 5000 =
        /// 6000, so the mood fires once the clock passes 11000. Without a ticker loop there is no
        /// clock, so the call is skipped.
        /// </summary>
        private void UpdateSoon()
        {
            if (ParentTickerLoop == null)
            {
                return;
            }

            forceQuickTransition = true;
            lastPlayedTime = ParentTickerLoop.GetCurrentTimeInMs() + 1000 - (cycleTime * 1000L);
        }

        public override void Update()
        {
            if (!Enabled || !active)
            {
                return;
            }

            base.Update();

            if (active)
            {
                long currentTime = ParentTickerLoop.GetCurrentTimeInMs();
                // The 1000L literal keeps the multiplication in long arithmetic.
                if (currentTime >
                    (lastPlayedTime + (cycleTime * 1000L)))
                {
                    StartNewMood();
                    lastPlayedTime = ParentTickerLoop.GetCurrentTimeInMs();
                    // The quick transition is cleared only after the forced mood has been built,
                    // so later cycles use GetTransitionTime.
                    forceQuickTransition = false;
                }
                else if (commandStack.Count > 0)
                {
                    // Sends one queued light per tick. On the tick that starts a new mood, nothing
                    // from the queue is sent.
                    NodeLightPlatform.ExecuteLightCmd(commandStack[0], this.Solution.Index);
                    commandStack.RemoveAt(0);
                }
                // The fraction of the cycle that has elapsed. With CycleTime 5 and 2500 ms since
                // the start, it is 0.5.
                MoodProgress = (float)(currentTime - lastPlayedTime) / (float)(cycleTime * 1000L);
            }
        }

        /// <summary>
        /// When set, GetColorKey uses a fixed transition of 6 in place of the mode-based length.
        /// </summary>
        private bool forceQuickTransition = false;

        private void StartNewMood()
        {
            // Drops any commands from the previous mood that have not been sent yet.
            commandStack.Clear();

            if(Complementary)
            {
                var commandA = this.GetColorKey();
                commandA.Action = "sl";

                var commandB = this.GetColorKey();
                commandB.Action = "sl";

                // The complementary hue is shifted half way round the wheel. For example, 250
                // gives 430, which wraps to 70, while 180 gives exactly 360 and is kept as is.
                float o = commandA.Hue.Value + 180;
                if (o>360)
                {
                    o -= 360;
                }

                // Colour B keeps its own transition time but copies A's saturation and brightness,
                // so the two colours differ only in hue.
                commandB.SetHue(o);
                commandB.SetSat(commandA.Sat.Value);
                commandB.SetBri(commandA.Bri.Value);

                // With no light system set, nothing is queued, as in the branch below.
                // With an odd lamp count, the extra lamp gets colour B.
                if (NodeLightPlatform.CurrentLightSystem == null)
                {
                    return;
                }
                var lights = NodeLightPlatform.CurrentLightSystem.RandomizedSelectedLightsIdentifiers();
                // Integer division rounds down. With 4 lamps, indices 0 and 1 of the shuffled list
                // get colour A.
                var half = lights.Count / 2;

                Dlog.s("--------------------------------------------------");
                for (int i = 0; i < lights.Count; i++)
                {
                    if(i<half)
                    {
                        // Each light gets its own copy, so the shared template is never queued
                        // directly.
                        var cmdA = commandA.Copy();
                        cmdA.LightIdentifier = lights[i];
                        commandStack.Add(cmdA);
                    } else
                    {
                        var cmdB = commandB.Copy();
                        cmdB.LightIdentifier = lights[i];
                        commandStack.Add(cmdB);
                    }
                }

                return;
            }

            

            // A one-colour mood sends a single group command at once and queues nothing.
            if (this.MoodOneColor())
            {
                var command = this.GetColorKey();
                command.Action = "g";
                NodeLightPlatform.ExecuteLightCmd(command, this.Solution.Index);

            }
            else
            {
                // Select lights in random order
                if (NodeLightPlatform.CurrentLightSystem != null)
                {
                    foreach (var lightIdentifier in NodeLightPlatform.CurrentLightSystem.RandomizedSelectedLightsIdentifiers())
                    {
                        var command = this.GetColorKey();
                        command.Action = "sl";
                        command.LightIdentifier = lightIdentifier;
                        commandStack.Add(command);
                    }
                }
            }
        }

        private static Random random = new Random();

        /// <summary>
        /// The hue is drawn from the editor's hue range. S and B are passed through OffsetBri and
        /// OffsetSat with 0.15.
        /// </summary>
        private LightCmd GetColorKey()
        {
            var command = new LightCmd();
            command.RndHue(minimum: colorRangeHue.Min, maximum: colorRangeHue.Max);
            command.Bri = this.B;
            command.Sat = this.S;
            command.OffsetBri(0.15f).OffsetSat(0.15f);
            command.On = true;
            command.Priority = priority;
            // With the quick transition forced, the length is 6 regardless of TransitionMode.
            command.Transitiontime = forceQuickTransition?6 : this.GetTransitionTime();

            return command;
        }

        /// <summary>
        /// Decides whether this mood uses one colour for all lights. Sometimes is true for about
        /// 20% of draws and Frequent for about 80%. Modes not listed in the switch give false.
        /// </summary>
        private bool MoodOneColor()
        {
            bool result = false;

            switch (this.SameColorMode)
            {
                case SameColorEnum.Always:
                    {
                        result = true;
                        break;
                    }

                case SameColorEnum.Never:
                    {
                        result = false;
                        break;
                    }

                case SameColorEnum.Sometimes:
                    {
                        result = GetRandomFloat(minimum: 0, maximum: 100) > 80;
                        break;
                    }

                case SameColorEnum.Frequent:
                    {
                        result = GetRandomFloat(minimum: 0, maximum: 100) > 80 ? false : true;
                        break;
                    }
            }

            return result;
        }


        /// <summary>
        /// The transition length scales with the cycle. With CycleTime 5, Slow gives 40, Medium 20,
        /// Fast 10 and Snap 0. Any other mode, Normal included, falls back to the Slow value.
        /// </summary>
        private int GetTransitionTime()
        {
            if (this.TransitionMode == TransitionTypeEnum.Slow)
            {
                return cycleTime * 8;
            }
            if (this.TransitionMode == TransitionTypeEnum.Medium)
            {
                return cycleTime * 4;
            }
            if (this.TransitionMode == TransitionTypeEnum.Fast)
            {
                return cycleTime * 2;
            }
            if (this.TransitionMode == TransitionTypeEnum.Snap)
            {
                return 0;
            }

            return cycleTime * 8; 
        }

        /// <summary>
        /// Returns a uniform value in [minimum, maximum). The static generator is shared by every
        /// instance.
        /// </summary>
        private float GetRandomFloat(float minimum, float maximum)
        {
            return (float)(random.NextDouble() * (maximum - minimum) + minimum);
        }

    }
}
