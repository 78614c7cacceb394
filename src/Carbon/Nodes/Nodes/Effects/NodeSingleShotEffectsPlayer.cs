/*
 * Queues effect requests from the action button, direct SingleShot calls and bus commands, and
 * starts them one frame step later in LateUpdate. Activate subscribes to the bus and creates the
 * private mixer, and Start routes that mixer into the main mixer, so Activate must run before
 * Start. Each frame, Update drives every running SingleFxItemPlayer and reads Levels. LateUpdate
 * then removes finished players before it drains the queue, so their slots are free for the new
 * shots. Stop destroys all players and frees the mixer.
 */
using System.Collections.Generic;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Light;
using Carbon.Nodes.Nodes.DebugInfo;
using Carbon.Nodes.Nodes.Effects.Data;
using Carbon.Nodes.Time;
using Carbon.Nodes.TimeCommands;
using CoreSharedLibraryv2.AudioPlayer;
using MelnoVex.LibPortable.AudioPlayerCarbon;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Services;

namespace Carbon.Nodes.Nodes.Effects
{
    /// <summary>
    /// Plays effects of FxPool only when asked, unlike NodeAutoEffectsPlayer: SingleShot() plays
    /// the pool's next pick, SingleShot(index), or a SingleShotIndexCommand for this node, a given
    /// one. Each effect plays on its own SingleFxItemPlayer through a private mixer routed into
    /// the solution's main mixer. Without OverlapAllowed a shot is ignored while another plays;
    /// while Active is false shots are ignored, and switching Active off with
    /// StopImmediatelyWhenDeactivated also stops what plays.
    /// </summary>
    public class NodeSingleShotEffectsPlayer : NodeBaseTick
    {
        private static string TAG = "NodeSingleShotEffectsPlayer";

        /// <summary>
        /// Created in Activate, added to the main mixer in Start and freed in Stop; every BASS
        /// audio player an effect gets is set to play through it.
        /// </summary>
        private BassMixer mixer;
        /// <summary>
        /// Holds the bus subscription made in Activate; DeActivate disposes it.
        /// </summary>
        protected EventTokenList eventTokens = new EventTokenList();

        private NodeEffectsPool fxPool;
        private float mixervolume = 1f;
        private float volume = 1f;
        private float panning;
        private bool active = true;
        /// <summary>
        /// Counts the entries of playingEffects: playFx adds one, LateUpdate subtracts one per
        /// finished player, and stopPlaying resets it to 0.
        /// </summary>
        private int currentlyPlaying;
        private float levels;
        private int _stream;
        private bool onFxStarted;

        private List<SingleFxItemPlayer> playingEffects = new List<SingleFxItemPlayer>();
        /// <summary>
        /// Shots queued during a frame in call order; LateUpdate takes them first in, first out.
        /// </summary>
        private List<FxPoolItem> pleasePlayFxList = new List<FxPoolItem>();
        /// <summary>
        /// Audio of the newest effect, read for Levels; set to null once no effect plays.
        /// </summary>
        private IAudioPlayerCarbon levelsAudioPlayer;
        /// <summary>
        /// Newest started player, used only to scale Levels; it is not cleared when the player
        /// finishes.
        /// </summary>
        private SingleFxItemPlayer lastPlayingFxItem;

        public NodeSingleShotEffectsPlayer()
        {
        }

        [PropIn]
        public float MixerVolume
        {
            get => mixervolume;
            set
            {
                mixervolume = value;
                // Before Activate the mixer is null, and stream 0 or -1 is treated as no stream;
                // the stored value is applied again in Start.
                if (mixer != null && mixer.MixerStream != 0 && mixer.MixerStream != -1)
                {
                    ManagedBass.Bass.ChannelSetAttribute(mixer.MixerStream, ManagedBass.ChannelAttribute.Volume, mixervolume);
                }
            }
        }

        [PropIn]
        public NodeEffectsPool FxPool
        {
            get => fxPool;
            set => fxPool = value;
        }

        [PropIn]
        public float Volume
        {
            get => volume;
            set => volume = value;
        }

        [PropIn]
        public float Panning
        {
            get => panning;
            set => panning = value;
        }

        [PropIn]
        public bool Active
        {
            get => active;
            set
            {
                // Setting the same value returns early, so setting Active to false again does not
                // stop playback a second time.
                if (active == value)
                    return;
                active = value;
                if (!active && StopImmediatelyWhenDeactivated)
                    stopPlaying();
            }
        }

        [PropIn]
        public bool OverlapAllowed { get; set; } = false;

        [PropIn]
        [PropEditor]
        public float BriFxMult { get; set; } = 1f;

        [PropIn]
        public int OverrideColor { get; set; } = -1;

        [PropIn]
        public bool AllowOverrideColor { get; set; } = true;

        [PropIn]
        public bool OverrideOnState { get; set; } = true;

        [PropEditor]
        public int Priority { get; set; }

        [PropEditor]
        public bool StopImmediatelyWhenDeactivated { get; set; } = true;

        /// <summary>
        /// When set, Levels is scaled by the volume of the newest effect.
        /// </summary>
        [PropEditor]
        public bool ModulateLevelsWithVolume { get; set; }

        [PropEditor]
        [PropReadonly]
        public int CurrentlyPlaying
        {
            get => currentlyPlaying;
            set => currentlyPlaying = value;
        }

        [PropOut]
        public float Levels
        {
            get => levels;
            set
            {
                // With ModulateLevelsWithVolume, a raw level of 0.8 and a newest volume of 0.5
                // give 0.4.
                levels = ModulateLevelsWithVolume && lastPlayingFxItem != null ? value * lastPlayingFxItem.Volume : value;
                NotifyPropertyChanged("Levels");
            }
        }

        [PropOut]
        public int Stream
        {
            get => _stream;
            set
            {
                _stream = value;
                NotifyPropertyChanged("Stream");
            }
        }

        /// <summary>
        /// True for the one frame in which an effect started.
        /// </summary>
        [PropOut]
        public bool OnFxStarted
        {
            get => onFxStarted;
            set
            {
                onFxStarted = value;
                NotifyPropertyChanged("OnFxStarted");
            }
        }

        public override void Activate()
        {
            base.Activate();
            eventTokens += RedEventBus.Instance.Subscribe<SingleShotIndexCommand>(OnSingleShotEvent);
            mixer = new BassMixer(true);
        }

        private void OnSingleShotEvent(SingleShotIndexCommand shot)
        {
            // Commands for other nodes are ignored.
            if (shot.NodeGUID.Equals(GuidID))
                SingleShot(shot.Index);
        }

        public override void DeActivate()
        {
            base.DeActivate();
            eventTokens.Dispose();
        }

        public override void Start()
        {
            base.Start();
            Solution.MainMixerNode.BassMixer.AddChannel(mixer.MixerStream);
            // Reapplies the stored volume now that the mixer stream exists.
            MixerVolume = mixervolume;
            // New lists drop anything queued before Start.
            playingEffects = new List<SingleFxItemPlayer>();
            pleasePlayFxList = new List<FxPoolItem>();
            CurrentlyPlaying = 0;
        }

        [ActionButton]
        public void SingleShot()
        {
            if (fxPool != null && fxPool.HasEffects())
                pleasePlayFxList.Add(fxPool.GetNextFx());
        }

        /// <summary>
        /// Out-of-range indices are ignored.
        /// </summary>
        public void SingleShot(int index)
        {
            if (fxPool != null && index >= 0 && index < fxPool.FxList.Count)
                pleasePlayFxList.Add(fxPool.FxList[index]);
        }

        public override void Update()
        {
            // While disabled, no player is updated and Levels is not refreshed.
            if (!Enabled) return;
            base.Update();

            foreach (SingleFxItemPlayer player in playingEffects)
            {
                // Finished players wait here until LateUpdate removes them.
                if (!player.AudioPlayerCompleted)
                    player.Update(volume, panning, BriFxMult, OverrideColor, OverrideOnState, AllowOverrideColor);
            }

            // 0 while nothing plays; otherwise this is the normalized level of the newest effect
            // only.
            Levels = levelsAudioPlayer == null ? 0f : (float)levelsAudioPlayer.GetNormalizedLevels();
        }

        /// <summary>
        /// Shots asked for during the frame start here, after the players were updated.
        /// </summary>
        public override void LateUpdate()
        {
            base.LateUpdate();
            // Resetting the flag here keeps it true from playFx until the next LateUpdate, one
            // frame.
            if (onFxStarted)
                OnFxStarted = false;

            // Walks backwards so that RemoveAt does not shift players that are still unchecked.
            for (int i = playingEffects.Count - 1; i >= 0; i--)
            {
                SingleFxItemPlayer player = playingEffects[i];
                if (player.AudioPlayerCompleted)
                {
                    CurrentlyPlaying -= 1;
                    // Removes the effect from NodeLightPlatform's list of playing files, so its
                    // priority no longer holds back other commands.
                    NodeLightPlatform.StoppedPlayingFxFile(player.FxFilePriorityCmd);
                    playingEffects.RemoveAt(i);
                    if (playingEffects.Count <= 0)
                        levelsAudioPlayer = null;
                    player.Destroy();
                }
            }

            // A request that cannot play is dropped, not kept for later. Example: without
            // OverlapAllowed and with nothing playing, two shots in one frame start only the
            // first, because CurrentlyPlaying becomes 1 before the second is checked.
            while (pleasePlayFxList.Count > 0)
            {
                FxPoolItem fx = pleasePlayFxList[0];
                pleasePlayFxList.RemoveAt(0);
                if (active && (OverlapAllowed || CurrentlyPlaying == 0))
                    playFx(fx);
            }
        }

        private void playFx(FxPoolItem fx)
        {
            Dlog.v(TAG, "play " + fx.ResourceName);
            // Each effect gets its own player instance, so overlapping effects keep their own
            // volume, pan and progress.
            IAudioPlayerCarbon audioPlayer = ServiceLocator.Resolve<IAudioPlayerCarbon>().GetNewInstance();
            if (audioPlayer is IBassAudioPlayerCarbon)
                ((IBassAudioPlayerCarbon)audioPlayer).Mixer = mixer;
            levelsAudioPlayer = audioPlayer;

            SingleFxItemPlayer player = new SingleFxItemPlayer(fx, volume, panning, audioPlayer, Solution.Index);
            // Init loads the light keys, so it must run before Play and Update.
            player.Init(Priority);
            NodeCurrentlyPlayingEffect.UpdateData(fxPool.Tag, fx.ResourceName);
            // Registers the effect's priority command before any of its keys are sent.
            NodeLightPlatform.StartPlayingFxFile(player.FxFilePriorityCmd, Solution.Index);
            lastPlayingFxItem = player;

            playingEffects.Add(player);
            CurrentlyPlaying += 1;
            // Stream is 0 when the audio player is not a BASS player.
            Stream = player.Play(volume, panning, BriFxMult, OverrideColor, OverrideOnState, AllowOverrideColor);
            OnFxStarted = true;
        }

        private void stopPlaying()
        {
            // Clears the queue too, so shots asked for in this frame do not start after a stop.
            pleasePlayFxList.Clear();
            foreach (SingleFxItemPlayer player in playingEffects)
            {
                NodeLightPlatform.StoppedPlayingFxFile(player.FxFilePriorityCmd);
                player.Destroy();
            }
            playingEffects.Clear();
            levelsAudioPlayer = null;
            CurrentlyPlaying = 0;
        }

        public override void Stop()
        {
            // Players are destroyed before the mixer they play through is freed.
            stopPlaying();
            if (mixer != null)
                mixer.FreeMixer();
        }
    }
}
