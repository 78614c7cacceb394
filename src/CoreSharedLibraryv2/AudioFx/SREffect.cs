using System;
using ManagedBass;

namespace CoreSharedLibraryv2.AudioFx
{
    /// <summary>
    /// One BASS_FX effect on one channel. ApplyOn picks the channel and priority; the effect sits on
    /// the channel while IsActive is true, and its Parameters are sent when it is switched on (later
    /// changes go out with Bass.FXSetParameters(EffectHandle, Parameters)). Dispose takes it off the
    /// channel but keeps IsActive, so the next ApplyOn puts it on the new channel.
    /// </summary>
    public abstract class SREffect<T> : IDisposable where T : IEffectParameter, new()
    {
        private int channel;
        private int priority;
        private bool isActive;

        public T Parameters { get; } = new T();

        public int EffectHandle { get; private set; }

        public void ApplyOn(int channel, int priority = 0)
        {
            this.channel = channel;
            this.priority = priority;
            if (isActive)
            {
                addToChannel();
            }
        }

        public bool IsActive
        {
            get { return isActive; }
            set
            {
                isActive = value;
                if (channel == 0)
                {
                    return;
                }
                if (value)
                {
                    addToChannel();
                }
                else
                {
                    Bass.ChannelRemoveFX(channel, EffectHandle);
                    EffectHandle = 0;
                }
            }
        }

        public int Priority
        {
            get { return priority; }
            set
            {
                priority = value;
                if (isActive && EffectHandle != 0)
                {
                    Bass.FXSetPriority(EffectHandle, priority);
                }
            }
        }

        public void Dispose()
        {
            if (channel != 0 && EffectHandle != 0)
            {
                Bass.ChannelRemoveFX(channel, EffectHandle);
            }
        }

        private void addToChannel()
        {
            EffectHandle = Bass.ChannelSetFX(channel, Parameters.FXType, priority);
            Bass.FXSetParameters(EffectHandle, Parameters);
        }
    }
}
