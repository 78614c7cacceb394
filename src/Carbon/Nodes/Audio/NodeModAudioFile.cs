/*
 * Plays a file through a BassModPlayer that the node creates itself, with the same properties and
 * tick methods as NodeAudioFile. The Enabled and Active setters start the player when both are
 * true and stop it otherwise. Start itself checks neither flag nor whether the solution is
 * running, so it plays whenever it is called. Each enabled Update publishes the player's
 * normalized level and then runs CallBackOnUpdate. Looping and Filepath are only read by Start.
 */
namespace Carbon.Nodes.Audio
{
    using CoreSharedLibrary.AudioPlayer;
    using MelnoVex.LibPortable.AudioPlayerCarbon;
    using MelnoVex.LibPortable.Debug;
    using MelnoVex.LibPortable.Services;
    using System;
    using Carbon.Nodes.Attributes;
    using Carbon.Nodes.Base;
    using Carbon.Nodes.Time;

    public class NodeModAudioFile : BaseNode, ITick
    {
        #region FIELDS & PROPERTIES 

        private static String TAG = "NodeModAudioFile";
        private Random rnd = new Random();

        public IAudioPlayerCarbon AudioPlayer
        {
            get { return audioPlayer; }
        }

        private int beatTick = 0;

        /// <summary>
        /// The player is constructed directly rather than taken from the service locator, so each
        /// node holds its own BassModPlayer.
        /// </summary>
        private IAudioPlayerCarbon audioPlayer = new BassModPlayer();

        [PropEditor]
        public bool Looping
        {
            get { return looping; }
            set
            {
                looping = value;
            }
        }

        private bool looping = true;
        private bool enabledOverride = true;

        private bool active = true;
        private float volume = 1f;
        private string filepath = "";


        public override bool Enabled
        {
            get { return enabledOverride; }
            set
            {
                // The early return stops a repeated assignment of the same value from restarting
                // or stopping playback again.
                if (enabledOverride == value)
                    return;

                enabledOverride = value;
                if (enabledOverride && active)
                    Start();
                else Stop();
            }
        }

        [PropIn]
        public bool Active
        {
            get { return active; }
            set
            {
                // A start needs both flags true. Any change that leaves either flag false stops
                // the player.
                if (active == value)
                    return;

                active = value;
                if (active && enabledOverride)
                    Start();
                else Stop();
            }
        }

        [PropIn]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("slider_scale.png", "Volume")]
        public float Volume
        {
            get { return volume; }
            set
            {
                // Input is clamped to 0..1, so 1.5 becomes 1. The player is updated even when
                // nothing is playing.
                volume = clamp(value, 0f, 1f);
                audioPlayer.SetPlayerVolume(volume);
            }
        }

        private float panning = 0f;

        [PropIn]
        [PropEditorFloatSlider(-1,1)]
        [PropEditorImage("slider_scale.png", "Panning")]
        public float Panning
        {
            get { return panning; }
            set
            {
                // Values are clamped to -1..1, so 2 becomes 1 and -3 becomes -1.
                panning = clamp(value, -1f, 1f);
                audioPlayer.SetPanning(panning);
            }
        }

        [PropEditor]
        [PropEditorBrowseAudioFile]
        public string Filepath
        {
            get { return filepath; }
            set
            {
                filepath = value;
            }
        }

        private double levels;
        [PropOut]
        public double Levels
        {
            get { return levels; }
            internal set
            {
                levels = value;
                // Raising the notification on every write lets bound outputs see each new level.
                NotifyPropertyChanged("Levels");
            }
        }

        #endregion
        /// <summary>
        /// tick interface timer
        /// </summary>
        public NodeTickerLoop ParentTickerLoop { get; set; }
        #region METHODS

        public Action CallBackOnStart;
        public Action CallBackOnUpdate;

        public void Init()
        {

        }

        public void OnAttach()
        {

        }

        public void Start()
        {
            // There is no state check here, so a direct call plays even while Active or Enabled is
            // false.
            Dlog.s("audioPlayer Start()");
            // Volume and looping are set before PlaySample, so the file starts with the current
            // settings.
            audioPlayer.SetPlayerVolume(volume);
            audioPlayer.SetLooping(looping);
            audioPlayer.PlaySample(Filepath);
            if (CallBackOnStart != null) {
                CallBackOnStart();
            }
            Dlog.s("After audioPlayer Start()");
        }

        public void EarlyUpdate()
        {
            if (!Enabled) return;
        }

        public void Update()
        {
            if (!Enabled) return;

            // This runs on every enabled tick and notifies each time, even when the level has not
            // changed.
            Levels = AudioPlayer.GetNormalizedLevels();
            if(CallBackOnUpdate!=null) {
                CallBackOnUpdate();
            }
        }

        public void LateUpdate()
        {
            if (!Enabled) return;
        }

        public void OnDetach()
        {
            // Detaching the node from the loop also stops its playback.
            Stop();
        }

        public void Stop()
        {
            audioPlayer.Stop();
        }

        public override void Destroy()
        {
            // Removes the node from its ticker loop, so its tick methods are no longer called.
            ParentTickerLoop.Detach(this);
        }

        private Int64 getTimeNowInMS()
        {
            return DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
        }

        private float clamp(float value, float min, float max)
        {
            // Max is checked before min. When min is no greater than max, the result lies in [min,
            // max].
            if (value > max) value = max;
            if (value < min) value = min;
            return value;
        }

        #endregion

        public void Pause()
        {
            // Only the player is paused. Active and Enabled keep their values, so the next change
            // to either flag still calls Start or Stop.
            audioPlayer.Pause();
        }

    }
}
