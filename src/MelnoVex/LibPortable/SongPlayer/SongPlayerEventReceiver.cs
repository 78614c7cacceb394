/*
 * Passes song-player bus events to an ISongPlayerEventExecuter. On construction it resolves the
 * executor from the ServiceLocator and subscribes handlers for play and stop events, which pass
 * each event on.
 */
using System;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.SongPlayer.Events;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Services;

namespace MelnoVex.LibPortable.SongPlayer
{
    public class SongPlayerEventReceiver
    {
        public ISongPlayerEventExecuter Executor { get; set; }

        #region Constructor
        public SongPlayerEventReceiver ()
        {
            Executor = ServiceLocator.Resolve<ISongPlayerEventExecuter>();
            RedEventBus.Instance.Subscribe((PlaySongEvent e) =>
            {
                Dlog.v("****", "RedEventBus.Instance.Subscribe((PlaySongEvent e) =>");
                // An event that arrives while Executor is null is logged as an error and dropped;
                // Executor can be assigned later through its public setter.
                if(setupInitialized())
                    Executor.ExecPlaySongEvent(e);
            });

            RedEventBus.Instance.Subscribe((StopSongPlayerEvent e) =>
            {
                if(setupInitialized())
                    Executor.ExecStopSongPlayerEvent(e);
            });
        }
        #endregion
        #region Utils ..
        bool setupInitialized(){
            if (Executor != null)
                return true;
            Dlog.e ("SongPlayerEventReceiver", "ISongPlayerEventReceiver Executor not setup!");
            return false;// like it a bit more explicit
        }
        #endregion
    }
}
