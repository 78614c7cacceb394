/*
 * Sets BASS flags on the channel from the Stream input at the one lifecycle stage picked by
 * ChangeWhen, which defaults to Start. Each lifecycle override compares ChangeWhen with its own
 * stage and calls ChangeThatFlag on a match. BassType selects whether the call goes through Bass
 * or through BassMix, the latter being for channels plugged into a mixer. Flag and Mask are passed
 * through unchanged.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Time;
using CoreSharedLibraryv2.Audio;
using ManagedBass;
using ManagedBass.Mix;
using MelnoVex.LibPortable.Debug;
using Console = MelnoVex.LibPortable.Debug.Dlog;

namespace Nodes.Nodes.Audio
{
    public class NodeBassChangeFlag : NodeBaseTick
    {
        /// <summary>
        /// Chooses the API used in ChangeThatFlag; a value other than Bass or BassMix leaves the
        /// channel untouched.
        /// </summary>
        private BassTypeEnum bassType;

        [PropEditor]
        public BassTypeEnum BassType
        {
            get => bassType;
            set => bassType = value;
        }

        public enum ChangeAtLifeCycle
        {
            Activate,
            Start,
            EarlyUpdate,
            Update,
            LateUpdate,
            Stop
        }

        private ChangeAtLifeCycle addWhen = ChangeAtLifeCycle.Start;
        private int stream;
        /// <summary>
        /// Flag holds the bits to set and mask the bits BASS may change; bits inside mask but
        /// absent from flag are cleared.
        /// </summary>
        private BassFlags flag;
        private BassFlags mask;

        [PropEditor] public ChangeAtLifeCycle ChangeWhen { get => addWhen; set => addWhen = value; }
        [PropIn] public int Stream { get => stream; set => stream = value; }
        [PropEditor] public BassFlags Flag { get => flag; set => flag = value; }
        [PropEditor] public BassFlags Mask { get => mask; set => mask = value; }

        public NodeBassChangeFlag()
        {
        }

        public override void Activate()
        {
            base.Activate();
            if (ChangeWhen == ChangeAtLifeCycle.Activate)
            {
                ChangeThatFlag();
            }
        }

        public override void Start()
        {
            if (ChangeWhen == ChangeAtLifeCycle.Start)
            {
                ChangeThatFlag();
            }
        }

        public override void EarlyUpdate()
        {
            if (ChangeWhen == ChangeAtLifeCycle.EarlyUpdate)
            {
                ChangeThatFlag();
            }
        }

        public override void Update()
        {
            if (ChangeWhen == ChangeAtLifeCycle.Update)
            {
                ChangeThatFlag();
            }
        }

        public override void LateUpdate()
        {
            if (ChangeWhen == ChangeAtLifeCycle.LateUpdate)
            {
                ChangeThatFlag();
            }
        }

        public override void Stop()
        {
            if (ChangeWhen == ChangeAtLifeCycle.Stop)
            {
                ChangeThatFlag();
            }
        }

        /// <summary>
        /// Runs only with a nonzero handle and only while the channel does not report flag, so
        /// repeated calls at Update or LateUpdate skip the BASS write once it has taken effect.
        /// Example: with Flag and Mask both Loop on a plain Bass stream, the first call sets Loop,
        /// and later calls find it present and do nothing.
        /// </summary>
        public void ChangeThatFlag()
        {
            if (stream != 0)
            {
                if (BassType == BassTypeEnum.Bass && !Bass.ChannelHasFlag(stream, flag))
                {
                    Console.s("add that flag! in Bass");
                    Bass.ChannelFlags(Stream, flag, mask);
                }

                if (bassType == BassTypeEnum.BassMix && !BassMix.ChannelHasFlag(stream, flag))
                {
                    Console.s("add that flag! in BassMix");
                    BassMix.ChannelFlags(Stream, flag, mask);
                }
            }
        }

    }
}
