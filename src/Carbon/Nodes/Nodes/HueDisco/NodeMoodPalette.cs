/*
 * Plays a changing "mood" on the lights, starting a new one every CycleTime seconds on the ticker
 * loop. A new mood either sends one command at once with a single color, or queues one "sl"
 * command for each light in randomized order. Later ticks then send one queued command per Update,
 * spreading the changes over time. Colors come from the Colors input, in order or at random,
 * scaled by S and B. Editor changes call UpdateSoon, which moves the cycle start back so a new
 * mood arrives about one second later with a quick transition. MoodProgress reports how much of
 * the current cycle has elapsed.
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
using System.Collections.Generic;

namespace Carbon.Nodes.Nodes.HueDisco
{
    public class NodeMoodPalette : NodeBaseTick
    {
        /// <summary>
        /// The static generator serves only GetRandomFloat for the same-color draw. rnd picks
        /// random palette indices.
        /// </summary>
        static Random random = new Random();
        private Random randomGenerator = new Random();
        private List<LightCmd> commandStack = new List<LightCmd>();
        private long lastPlayedTime = 0;
        /// <summary>
        /// Next palette position for in-order picking. It wraps to 0 and carries over from one mood
        /// to the next.
        /// </summary>
        private int index;

        private bool pickRandom = false;
        private Random rnd = new Random();
        [PropIn]
        public bool PickRandom { get => pickRandom; set => pickRandom = value; }

        private List<int> colors = new List<int>()
	{

	};

        [PropIn]
        public List<int> Colors { get => colors; set => colors = value; }
        private float moodProgress = 0;

        [PropOut]
        public float MoodProgress
        {
            get => moodProgress;
            private set
            {
                moodProgress = value;
                NotifyPropertyChanged("MoodProgress");
            }
        }

        private bool active = true;
        [PropIn]
        public bool Active { get => active; set => active = value; }

        private int priority = 0;

        [PropEditor]
        public int Priority { get => priority; set => priority = value; }

        private float b = 1;
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_bri.png", "Max brightness")]
        [PropEditor]
        public float B
        {
            get
            {
                return b;
            }
            set
            {
                b = value;
                UpdateSoon();
            }
        }

        private float s = 1;
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_sat.png", "Colorful")]
        [PropEditor]
        public float S
        {
            get
            {
                return s;
            }
            set
            {
                s = value;
                UpdateSoon();
            }
        }
        private bool forceQuickTransition = false;
        private SameColorEnum sameColorMode = SameColorEnum.Sometimes;
        [PropEditor]
        public SameColorEnum SameColorMode
        {
            get
            {
                return sameColorMode;
            }
            set
            {
                sameColorMode = value;
                UpdateSoon();
            }

        }

        private TransitionTypeEnum transitionMode = TransitionTypeEnum.Slow;
        [PropEditor]
        public TransitionTypeEnum TransitionMode { get => transitionMode; set { transitionMode = value; UpdateSoon(); } }

        List<int> cycletimes { get; set; } = new List<int>()
        {
	    1,2,5,10,20,30,60,120,300,600,1800,3600,5400
    };

        public List<int> CycleTimes { get => cycletimes; }

        List<string> cycletimesDisplay { get; set; } = new List<string>()
        {
	    "1 sec","2 sec","5 sec","10 sec","20 sec","30 sec","1 minute","2 minutes","5 minutes","10 minutes","30 minutes","60 minutes","90 minutes"
    };

        int cycleTime = 5;
        [PropEditor]
        [PropEditorPredefinedIntList("cycletimes", "cycletimesDisplay")]
        public int CycleTime
        {
            get => cycleTime;
            set
            {
                cycleTime = value;
                UpdateSoon();
                Dlog.v("CycleTime", cycleTime);
            }
        }

        public override void Start()
        {
            base.Start();
            NodeLightPlatform.CurrentLightSystem?.resetOnOffMap();
            // The quick transition and a zero start time make the first Update start a mood at
            // once, unless the clock is still within one cycle of zero, and let that mood fade in
            // quickly.
            forceQuickTransition = true;
            lastPlayedTime = 0;
        }

        private void UpdateSoon()
        {
            // Without a ticker loop there is no clock to shift, so the change takes effect at the
            // normal cycle boundary.
            if (ParentTickerLoop == null)
            {
                return;
            }
            forceQuickTransition = true;
            // Example: CycleTime 5 and clock 20000 give lastPlayedTime 16000, so the next mood
            // starts once the clock passes 21000, one second from now.
            lastPlayedTime = ParentTickerLoop.GetCurrentTimeInMs() + 1000 - CycleTime * 1000;
        }

        public override void Update()
        {
            // A disabled or inactive node skips base.Update as well, and MoodProgress stays
            // frozen.
            if (!Enabled || !active)
            {
                return;
            }
            base.Update();
            if (active)
            {
                var currentTime = ParentTickerLoop.GetCurrentTimeInMs();
                // On the tick that starts a mood no queued command is sent. The queue drains one
                // command per later tick, so N lights need N more ticks.
                if (currentTime > lastPlayedTime + CycleTime * 1000)
                {

                    StartNewMood();
                    lastPlayedTime = ParentTickerLoop.GetCurrentTimeInMs();
                    // The quick transition lasts only for the first mood after Start or
                    // UpdateSoon.
                    forceQuickTransition = false;
                }
                else if (commandStack.Count > 0)
                {
                    NodeLightPlatform.ExecuteLightCmd(commandStack[0], Solution.Index);
                    commandStack.RemoveAt(0);
                }
                // Example: 2500 ms into a 5-second cycle gives 0.5.
                MoodProgress = (float)(currentTime - lastPlayedTime) / (float)(CycleTime * 1000);
            }
        }

        private void StartNewMood()
        {
            // Commands still queued from the previous mood are dropped if not every light was
            // reached in time.
            commandStack.Clear();
            if (MoodOneColor())
            {
                LightCmd keyCmd = GetColorKey();
                // The single-color path sends one command with action "g" and no light identifier
                // right away. The per-light path below queues "sl" commands that each carry an
                // identifier.
                keyCmd.Action = "g";
                NodeLightPlatform.ExecuteLightCmd(keyCmd, Solution.Index);
            }
            else
            {
                if (NodeLightPlatform.CurrentLightSystem != null)
                {
                    foreach (string lightId in NodeLightPlatform.CurrentLightSystem.RandomizedSelectedLightsIdentifiers())
                    {
                        LightCmd keyCmd = GetColorKey();
                        keyCmd.Action = "sl";
                        keyCmd.LightIdentifier = lightId;
                        commandStack.Add(keyCmd);
                    }
                }

            }
        }

        private LightCmd GetColorKey()
        {
            LightCmd keyCmd = new LightCmd();
            // With no colors, a default LightCmd is returned and the caller still sets its action
            // and sends it.
            if (Colors == null || Colors.Count == 0)
            {
                return keyCmd;
            }
            // Clamps the index in case Colors shrank since the last pick.
            if (index >= Colors.Count)
            {
                index = 0;
            }
            var colorIndex = PickRandom ? rnd.Next(Colors.Count) : index;
            // The hue from AColor is multiplied by 360, while saturation and brightness are scaled
            // by S and B, which the editor limits to 0 to 1.
            keyCmd.Hue = AColor.hue(Colors[colorIndex]) * 360;
            keyCmd.Sat = AColor.saturation(Colors[colorIndex]) * S;
            keyCmd.Bri = AColor.brightness(Colors[colorIndex]) * B;
            keyCmd.OffsetBri(0.15f).OffsetSat(0.15f);
            keyCmd.On = true;
            keyCmd.Priority = Priority;
            // Example: CycleTime 5 in Slow mode gives 40. Right after Start or UpdateSoon the
            // value is 6 regardless of the mode.
            keyCmd.Transitiontime = forceQuickTransition ? 6 : GetTransitionTime();
            index++;
            if (index >= Colors.Count)
            {
                index = 0;
            }
            return keyCmd;
        }

        private bool MoodOneColor()
        {
            bool oneColor = false;
            switch (SameColorMode)
            {
                case SameColorEnum.Always:
                    oneColor = true;
                    break;
                case SameColorEnum.Never:
                    oneColor = false;
                    break;
                case SameColorEnum.Sometimes:
                    // A draw above 80 out of 0 to 100 makes about one mood in five single-colored.
                    // Frequent inverts the test for about four in five. Other enum values leave
                    // the result false.
                    oneColor = GetRandomFloat(0, 100) > 80 ?
                               true : false;
                    break;
                case SameColorEnum.Frequent:
                    oneColor = GetRandomFloat(0, 100) > 80 ?
                               false : true;
                    break;
            }

            return oneColor;
        }

        private int GetTransitionTime()
        {
            if (TransitionMode == TransitionTypeEnum.Slow)
            {
                return CycleTime * 8;
            }
            else if (TransitionMode == TransitionTypeEnum.Medium)
            {
                return CycleTime * 4;
            }
            else if (TransitionMode == TransitionTypeEnum.Fast)
            {
                return CycleTime * 2;
            }
            else if (TransitionMode == TransitionTypeEnum.Snap)
            {
                return 0;
            }
            // Any other TransitionMode falls back to the Slow value.
            return CycleTime * 8;
        }

        private float GetRandomFloat(float minimum, float maximum)
        {
            return (float)(random.NextDouble() * (maximum - minimum) + minimum);
        }
    }
}
