/*
 * Emits light commands on a random schedule or on demand, and queues them on the shared light
 * platform. Start splits the Actions text into a list. Once an IRndProvider is present, each wait
 * is that provider's Random value times 1000 ms, counted from the last command. Update calls
 * MakeKey when the wait has passed and then schedules the next wait; setting OnChange calls
 * MakeKey at once. MakeKey builds an on command in Color or an off command, stamps it with the
 * next action, Priority and LifeSpan, hands it to NodeLightPlatform.ExecuteLightCmd and copies
 * Color to OutColor.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Nodes.Interfaces;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightCommands;
using Newtonsoft.Json;

namespace Carbon.Nodes.Light
{
    public class NodeLightCommandProducerTime : NodeBaseTick
    {
        /// <summary>
        /// The aliases reuse the values of the first names, so in GetTransitionTime SlowRandom acts
        /// as Smooth, MedRandom as Medium, FastRandom as Mix and HypeRandom as Snap.
        /// </summary>
        public enum TransitionTypes { Smooth, Medium, Snap, Mix, TransitionMinMax, SlowRandom = Smooth, MedRandom = Medium, FastRandom = Mix, HypeRandom = Snap };
        bool operational = false;
        /// <summary>
        /// Clock time in ms, read from ParentTickerLoop, at which the current wait began; Update
        /// fires once the clock passes this value plus timeUntilNextEvent.
        /// </summary>
        long lastPlayedTime;
        long timeUntilNextEvent;
        bool active = true;
        bool onChange;
        Random randomGenerator = new Random();
        IRndProvider iRndProvider;
        int color;
        private string actions = "";
        /// <summary>
        /// Position in actionCmds of the entry that AssignActionPriorityAndLifeSpan uses next; it
        /// wraps to 0 after the last entry.
        /// </summary>
        int actionIndex = 0;
        /// <summary>
        /// Starts empty, so a command made before Start gets an empty action; BuildActions fills
        /// it.
        /// </summary>
        private string[] actionCmds = new string[0];
        int priority;
        int lifespan;

        int currentlyPlaying;
        bool discardLowerPriorityKeysWhenPlaying;
        private TransitionTypes transitionType = TransitionTypes.Mix;
        private int transitionMin = 1;
        private int transitionMax = 2;
        bool setOffCommand = false;
        int ocolor;

        public NodeLightCommandProducerTime() { }

        [PropIn]
        public bool OnChange
        {
            get
            {
                return onChange;
            }
            set
            {
                this.onChange = value;
                // Every set, whatever the value, emits a command at once, regardless of Active and
                // the timer. Before the node belongs to a Solution the set only stores the value,
                // because MakeKey reads Solution.Index.
                if (this.Solution != null) MakeKey();
            }
        }

        [PropIn, JsonIgnore]
        public IRndProvider IRndProvider
        {
            get
            {
                return iRndProvider;
            }
            set
            {
                this.iRndProvider = value;
                // Assigning a provider restarts the wait from now, using a fresh Random value.
                if (value != null)
                {
                    initNewRandomTime();
                }
            }
        }

        [PropIn]
        public int Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }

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
      
        [PropEditor]
        public string Actions
        {
            get
            {
                return actions;
            }
            set
            {
                actions = value;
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
        public int LifeSpan
        {
            get
            {
                return lifespan;
            }
            set
            {
                lifespan = value;
            }
        }

        [PropEditor]
        public int CurrentlyPlaying
        {
            get
            {
                return currentlyPlaying;
            }
            set
            {
                currentlyPlaying = value;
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

       

        [PropIn, PropEditor]
        public bool SetOffCommand
        {
            get
            {
                return setOffCommand;
            }
            set
            {
                setOffCommand = value;
            }
        }

        [PropEditor]
        public TransitionTypes TransitionType
        {
            get
            {
                return transitionType;
            }

            set
            {
                transitionType = value;
            }
        }

        [PropIn]
        public int TransitionMin
        {
            get
            {
                return transitionMin;
            }
            set
            {
                transitionMin = value;
            }
        }

        [PropIn]
        public int TransitionMax
        {
            get
            {
                return transitionMax;
            }
            set
            {
                transitionMax = value;
            }
        }

        [PropOut]
        public int OutColor
        {
            get
            {
                return ocolor;
            }
            set
            {
                ocolor = value;
                NotifyPropertyChanged("OutColor");
            }
        }

        public override void Start()
        {
            base.Start();
            // Actions is parsed only here, so an edit to Actions takes effect at the next Start
            // and the cycle restarts from its first entry.
            BuildActions();
            // Without a provider no timer is set up, and Update also skips firing while
            // IRndProvider is null.
            if(iRndProvider != null)
            {
                operational = true;
            }
            if (operational)
            {
                Dlog.s("==Operational");
                initNewRandomTime();
            }

        }

        private void BuildActions()
        {
            actionIndex = 0;
            actionCmds = actions.Split(',');
            for (int i = 0; i < actionCmds.Length; i++)
            {
                actionCmds[i] = actionCmds[i].Trim();
            }
        }

        private void initNewRandomTime(long offset = 0)
        {
            // Without a ticker loop the previous wait is left as it was.
            if (ParentTickerLoop != null)
            {
                lastPlayedTime = ParentTickerLoop.GetCurrentTimeInMs();
                // Example: a Random of 2.5 gives a 2500 ms wait. A negative total after adding
                // offset is clamped to 0, so the command fires on the first Update after the clock
                // moves.
                timeUntilNextEvent = (long)(iRndProvider.Random * 1000);
                timeUntilNextEvent += offset;
                if (timeUntilNextEvent < 0)
                {
                    timeUntilNextEvent = 0;
                }
            }
        }

        public override void Update()
        {
            if (!Enabled) return;
            base.Update();
            if (IRndProvider != null && active)
            {
                // The test is strictly greater, so with a wait of 0 the command fires as soon as
                // the clock has moved past lastPlayedTime.
                if (ParentTickerLoop.GetCurrentTimeInMs() > lastPlayedTime + timeUntilNextEvent)
                {
                    // Rescheduling after MakeKey restarts the wait from the current time, so late
                    // ticks do not build up extra commands.
                    MakeKey();
                    initNewRandomTime();
                }
            }
        }

       
        private void MakeKey()
        {
            LightCmd cmd;
            // An off command carries only the transition time and On set to false; Color is not
            // passed to it.
            if (setOffCommand)
            {
                cmd = new LightCmd();
                cmd.Transitiontime = GetTransitionTime();
                cmd.On = false;
            }
            else
            {
                cmd = new LightCmd(color, true, GetTransitionTime());

            }

            AssignActionPriorityAndLifeSpan(cmd);

            NodeLightPlatform.ExecuteLightCmd(cmd, Solution.Index);
            // OutColor is set to Color even when an off command was sent.
            OutColor = color;
        }

        private void AssignActionPriorityAndLifeSpan(LightCmd cmd)
        {
            string act = "";
            // Example: Actions "a, -b" gives ["a", "-b"]; successive calls use "a", then "b" with
            // the dash removed, then "a" again. An empty Actions splits into one empty entry, so
            // every command gets an empty action.
            if (actionCmds.Length != 0)
            {
                if (actionIndex < actionCmds.Length)
                {
                    act = actionCmds[actionIndex];
                    act = act.Replace("-", "");
                    actionIndex++;
                }
            }
            // Resetting after the increment keeps actionIndex in range for the next call; with an
            // empty array the index stays at 0.
            if (actionIndex == actionCmds.Length)
                actionIndex = 0;
            cmd.Action = act;
            cmd.Priority = this.Priority;
            cmd.LifeSpan = this.lifespan;
        }

        private int GetTransitionTime()
        {
            // Smooth and its alias keep this default of 3.
            int tTime = 3;
            if (transitionType.Equals(TransitionTypes.Medium))
                tTime = 2;
            if (transitionType.Equals(TransitionTypes.Snap))
                tTime = 0;
            if (transitionType.Equals(TransitionTypes.Mix))
                tTime = randomGenerator.Next(0,4);
            if (transitionType.Equals(TransitionTypes.TransitionMinMax))
                tTime = randomGenerator.Next(Math.Min(TransitionMin, TransitionMax), Math.Max(TransitionMin, TransitionMax) + 1);
            return tTime;

        }
    }
}
