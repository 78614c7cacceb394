/*
 * Plays one audio file through a player object obtained from the service locator, as a node that
 * runs in a ticker loop. The Enabled and Active setters both control playback: a change to either
 * one starts the player when both are true and stops it otherwise. Start also requires
 * SolutionRunning. Each enabled Update copies the player's normalized level into the Levels output
 * and then runs CallBackOnUpdate. Looping and Filepath are only read by Start, so changing them
 * takes effect at the next start.
 */
namespace Carbon.Nodes.Audio
{
    using MelnoVex.LibPortable.AudioPlayerCarbon;
    using MelnoVex.LibPortable.Debug;
    using MelnoVex.LibPortable.Services;
    using System;
    using Carbon.Nodes.Attributes;
    using Carbon.Nodes.Base;
    using Carbon.Nodes.Time;
    using CoreSharedLibrary;

    public class NodeAudioFile : BaseNode, ITick
    {
        #region FIELDS & PROPERTIES 

        private static String TAG = "NodeAudioFile";
        private Random rnd = new Random();

        public IAudioPlayerCarbon AudioPlayer
        {
            get { return audioPlayer; }
        }

        /// <summary>
        /// GetNewInstance is called once per node when the field is initialized, so volume,
        /// panning, stop and pause calls from this node all go to the player object it received.
        /// </summary>
        private IAudioPlayerCarbon audioPlayer = ServiceLocator.Resolve<IAudioPlayerCarbon>().GetNewInstance();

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
                // or stopping playback a second time.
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
                // This works like Enabled: a start needs both flags true, and a change that leaves
                // either flag false stops the player.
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
                // Input is clamped before it reaches the player, so 1.5 becomes 1 and -0.2 becomes
                // 0. The player is updated at once, even when nothing is playing.
                volume = clamp(value, 0f, 1f);
                audioPlayer.SetPlayerVolume(volume);
            }
        }

        private float panning = 0f;

        [PropIn]
        [PropEditorFloatSlider(-1, 1)]
        [PropEditorImage("slider_scale.png", "Panning")]
        public float Panning
        {
            get { return panning; }
            set
            {
                // Values are clamped to -1..1, so -3 becomes -1.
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
            // All three conditions must hold. A call while the solution is not running returns
            // without touching the player.
            if (!(Active && Enabled && SolutionRunning))
                return;

            Dlog.s("audioPlayer Start()");
            // Volume and looping are pushed before PlaySample, so the sample starts with the
            // current settings.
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

            // This runs on every enabled tick and raises a change notification each time, even
            // when the level has not changed.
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

        /// <summary>
        /// Only the player is paused. Active and Enabled keep their values, so the next change to
        /// either flag still calls Start or Stop.
        /// </summary>
        public void Pause()
        {
            audioPlayer.Pause();
        }

    }
}
