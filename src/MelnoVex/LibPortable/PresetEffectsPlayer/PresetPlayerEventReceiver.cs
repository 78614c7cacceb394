/*
 * Listens on the event bus for start, stop and stop-all preset requests and forwards each one to
 * Executor. Executor must be set before such events are posted.
 */
using System;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.PresetEffectsPlayer.Events;
using MelnoVex.LibPortable.Debug;

namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    public class PresetPlayerEventReceiver : IDisposable
    {
        public IPresetPlayerEventExecuter Executor { get; set; }

        public PresetPlayerEventReceiver()
        {
            BusProvider.Instance.Register(this);
        }

        /// <summary>
        /// Disposing unregisters from the bus, so no more requests are forwarded.
        /// </summary>
        public void Dispose()
        {
            BusProvider.Instance.Unregister(this);
        }

        [Subscribe]
        public void OnEvent(StartPlayingPreset e)
        {
            if (setupInitialized())
            {
                this.Executor.ExecStartPlayingPreset(e);
            }
        }

        [Subscribe]
        public void OnEvent(StopPlayingPreset e)
        {
            if (setupInitialized())
            {
                this.Executor.ExecStopPlayingPreset(e);
            }
        }

        [Subscribe]
        public void OnEvent(StopAllPresets e)
        {
            if (setupInitialized())
            {
                this.Executor.ExecStopAllPresets(e);
            }
        }
        
        /// <summary>
        /// Returns true when Executor is set. Otherwise it logs an error and throws
        /// NotImplementedException, so the exception reaches whoever posted the event.
        /// </summary>
        private bool setupInitialized()
        {
            if(this.Executor != null)
            {
                return true;
            }
            else
            {
                Dlog.e("SleepTimerReceiver", "ISleepTimerEventExecuter Executor not setup!");
                throw new NotImplementedException();
            }
        }

    }
}
