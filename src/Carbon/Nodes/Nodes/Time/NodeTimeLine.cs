using System.Collections.Generic;
using System.Linq;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using Carbon.Nodes.TimeCommands;

namespace Carbon.Nodes.Nodes.Time
{
    /// <summary>
    /// Plays Commands against a clock of Duration seconds that starts at StartTimeInMs: each
    /// command runs once when the clock passes its TimeInMs. With Loop the clock starts over
    /// after Duration and the commands run again; without it the timeline stops there. While
    /// Active is false the clock stands still.
    /// </summary>
    public class NodeTimeLine : NodeBaseTick
    {
        private List<BaseTimeCommand> commands = new List<BaseTimeCommand>();
        private long position;
        private long lastFrameTime;
        private bool finished;

        public NodeTimeLine()
        {
        }

        [PropIn]
        public bool Active { get; set; } = true;

        [PropEditor]
        public bool Loop { get; set; } = true;

        /// <summary>
        /// Length of one pass in seconds.
        /// </summary>
        [PropEditor]
        public float Duration { get; set; } = 60;

        [PropEditor]
        public long StartTimeInMs { get; set; }

        [PropEditor]
        public List<BaseTimeCommand> Commands
        {
            get { return commands; }
            set { commands = value ?? new List<BaseTimeCommand>(); }
        }

        public override void Start()
        {
            base.Start();
            finished = false;
            position = StartTimeInMs;
            lastFrameTime = ParentTickerLoop.GetCurrentTimeInMs();
            runCommands(position - 1, position);
        }

        public override void Update()
        {
            if (!Enabled) return;
            long now = ParentTickerLoop.GetCurrentTimeInMs();
            long elapsed = now - lastFrameTime;
            lastFrameTime = now;
            if (!Active || finished) return;

            long from = position;
            long to = position + elapsed;
            long length = (long)(Duration * 1000);
            if (length > 0 && to >= length)
            {
                runCommands(from, length);
                if (!Loop)
                {
                    finished = true;
                    position = length;
                    return;
                }
                // The part of this frame past the end is played from the start of the next pass.
                to = to % length;
                from = -1;
            }
            runCommands(from, to);
            position = to;
        }

        /// <summary>
        /// Runs the commands timed after from and up to and including to.
        /// </summary>
        private void runCommands(long from, long to)
        {
            foreach (var command in commands.Where(c => c.TimeInMs > from && c.TimeInMs <= to).ToList())
                command.Execute();
        }
    }
}
