/*
 * Plays an audio file through a BASS-backed player that feeds the solution's main mixer, with
 * optional fade-in and fade-out, tempo change, and outputs for the level and the stream handle.
 * The Active setter drives the fades. With FadeTime above zero, activation starts with the fader
 * silent and Update raises it one step per tick. Deactivation lowers the fader each Update until
 * it reaches zero, then stops the player. The volume heard is always Volume times the fader value,
 * applied through updateVolume. Tempo and Stream both follow the player's current stream, which
 * OnStreamChanged copies into the Stream output.
 */
namespace Carbon.Nodes.Audio
{
    using CoreSharedLibraryv2.AudioPlayer;
    using MelnoVex.LibPortable.AudioPlayerCarbon;
    using MelnoVex.LibPortable.Debug;
    using MelnoVex.LibPortable.Services;
    using System;
    using Carbon.Nodes.Attributes;
    using Carbon.Nodes.Base;
    using Carbon.Nodes.Time;
    using CoreSharedLibraryv2;
    using ManagedBass;
    using ManagedBass.Fx;

    public class NodeBassAudioFile : BaseNode, ITick
    {
        #region FIELDS & PROPERTIES 

        private static String TAG = "NodeBassAudioFile";
        private Random rnd = new Random();

        public IBassAudioPlayerCarbon AudioPlayer
        {
            get { return audioPlayer; }
        }

        /// <summary>
        /// This is the fade length. Zero or less turns fades off in the Active setter. It also
        /// divides the per-tick step computed in FadeIn and FadeOut.
        /// </summary>
        private int fadeTime = 0;

        private bool fadingIn = false;
        private bool fadingOut = false;


        /// <summary>
        /// The resolved player's new instance is cast to the BASS interface. The cast throws
        /// InvalidCastException if that instance does not implement IBassAudioPlayerCarbon.
        /// </summary>
        private IBassAudioPlayerCarbon audioPlayer = (IBassAudioPlayerCarbon)((IAudioPlayerCarbon)ServiceLocator.Resolve<IAudioPlayerCarbon>()).GetNewInstance();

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
        /// <summary>
        /// The fader multiplier in 0..1 is kept separate from volume, so a fade never overwrites
        /// the user's Volume setting.
        /// </summary>
        private float fadervolume = 1f;
        /// <summary>
        /// This is the amount added to or subtracted from fadervolume on each Update. FadeIn and
        /// FadeOut recompute it.
        /// </summary>
        private float fadeSteps = 0.1f;
        /// <summary>
        /// Tempo is stored so that Start can reapply it to each newly played stream.
        /// </summary>
        private float tempo = 1f;

        [PropIn]
        public int FadeTime { 
            get {
                return fadeTime;
            }
            set { 
                fadeTime = value;
            } 
        }

        public override bool Enabled
        {
            get { return enabledOverride; }
            // Unlike Active, this setter starts or stops playback at once, without any fade.
            set
            {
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
                Dlog.v(TAG,"Active");
                if (active == value)
                    return;

                active = value;
                // The order matters: reset the fader, then call FadeIn to drop it to 0, then
                // Start. Start's updateVolume therefore begins playback silent, not at full volume
                // for one tick.
                if (active && enabledOverride) {
                    resetFadingSystem();
                    if (fadeTime > 0)  {
                        FadeIn();
                    }
                    Start();
                } else {
                    // With a fade, the player keeps playing here. Update stops it once the fader
                    // reaches 0.
                    if (fadeTime > 0) {
                        FadeOut();
                    } else {
                        Stop();
                    }
                }
              }
        }

        private void resetFadingSystem() {
            // The fader is always reset to full, so a restart after a finished fade-out is audible.
            fadervolume = 1;
            if (fadingIn ||fadingOut) {
                fadingIn = false;
                fadingOut = false;
            }
        }

        private void FadeIn() {
            fadingOut = false;
            fadingIn = true;
            fadervolume = 0;
            // For example, FrameRate 60 and fadeTime 2 give a step of 1/120, so the fader rises
            // from 0 to 1 in 120 Update calls. ParentTickerLoop must already be set.
            fadeSteps = 1.0f/ParentTickerLoop.FrameRate/fadeTime;
        }

        private void FadeOut() {
            Dlog.s("FADEOUT");
            fadingIn = false;
            // A fade-out always starts from a full fader, even if it is called partway through a
            // fade-in.
            fadervolume = 1;
            fadeSteps = 1.0f/ParentTickerLoop.FrameRate/fadeTime;
            fadingOut = true;
        }


        [PropIn]
        [PropEditorFloatSlider(0,1)]
        [PropEditorImage("slider_scale.png", "Volume")]
        public float Volume
        {
            get { return volume; }
            set
            {
                // updateVolume multiplies by the current fader, so a volume change made during a
                // fade is heard at the faded level.
                volume = clamp(value, 0f, 1f);
                updateVolume();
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
                panning = clamp(value, -1f, 1f);
                audioPlayer.SetPanning(panning);
            }
        }

        [PropIn]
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
                NotifyPropertyChanged("Levels");
            }
        }

        private Int32 stream;
        [PropOut]
        public Int32 Stream
        {
            get { 
                return stream;
            }
            set {
                stream = value;
                // The notification lets linked nodes pick up the new stream handle.
                NotifyPropertyChanged("Stream");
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
            // The hook is set on attach, so changes of stream reported by the player are mirrored
            // into Stream only once the node is attached.
            audioPlayer.OnStreamChanged = OnStreamChanged;
        }

        private void OnStreamChanged() {
            Stream = audioPlayer.Stream;
        }

        public void Start()
        {
            Dlog.v(TAG,"Start called");
            
            if (!(Active && Enabled && SolutionRunning))
                return;
            
            Dlog.v(TAG,"Start Executed");

            Dlog.s("audioPlayer Start()");
            
            // The mixer must be assigned before PlaySample so the new stream plays into the main
            // mixer. Solution.MainMixerNode must therefore exist when this runs.
            audioPlayer.Mixer = Solution.MainMixerNode.BassMixer;
            Dlog.v("audioplayerStream",audioPlayer.Mixer.MixerStream);
            updateVolume();
            audioPlayer.SetLooping(looping);
            audioPlayer.PlaySample(Filepath);
            // A tempo of 1 is the default and needs no call. Any other value is reapplied here to
            // the stream that PlaySample just created.
            if (tempo != 1f) {
                updateTempo();
            }
            if (CallBackOnStart != null) {
                CallBackOnStart();
            }
            Dlog.s("After audioPlayer Start()");
        }

        private void updateVolume() {
            // The volume heard is the product of the two values. For example, Volume 0.8 with
            // fader 0.5 sets 0.4.
            audioPlayer.SetPlayerVolume(volume*fadervolume);
        }

        public void EarlyUpdate()
        {
            if (!Enabled) return;
        }

        public void Update()
        {
            if (!Enabled) return;

            // The fade-in stops at 1. For example, fader 0.9 plus step 0.25 gives 1.15, which is
            // clamped to 1 and ends the fade.
            if (fadingIn) {

                float newFaderVolume = fadervolume+fadeSteps;
                if (newFaderVolume>=1) {
                    newFaderVolume = 1;
                    fadingIn = false;
                }
                fadervolume = newFaderVolume;
                updateVolume();

            }
            // For example, fader 0.05 minus step 0.1 gives -0.05. That is clamped to 0, fadingOut
            // is cleared, the volume is set to 0, and then the player is stopped.
            if (fadingOut) {
                float newFaderVolume = fadervolume-fadeSteps;

                Dlog.v("Fadeout",newFaderVolume);
                if (newFaderVolume <= 0) {
                    newFaderVolume = 0;
                    fadingOut = false;
                }
                fadervolume = newFaderVolume;
                updateVolume();
                if (newFaderVolume <= 0) {
                    Stop();
                }
            }

            // The level is read after this tick's fader change has been applied to the player.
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
            Stop();
        }

        public void Stop()
        {
            Dlog.v(TAG, "Stop()");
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
            if (value > max) value = max;
            if (value < min) value = min;
            return value;
        }

        #endregion

        public void Pause()
        {
            audioPlayer.Pause();
        }

        [PropIn]
        public float Tempo {
            get { 
                return tempo;
            }
            set { 
                tempo = value;
                // Setting the tempo while no stream exists only stores it. Start applies it later.
                updateTempo();
            }
        }

        private void updateTempo() {
            // A handle of 0 means nothing is playing yet, so the tempo is only stored here and
            // applied by Start.
            if (audioPlayer.Stream == 0) {
                return;
            }
            // The player's stream is already a tempo stream (BassAudioPlayer.GetStream) that plays
            // in the mixer, so the tempo is set on it rather than on a new, unplayed wrapper.
            Bass.ChannelSetAttribute(audioPlayer.Stream, ChannelAttribute.Tempo, tempo);
        }

    }
}
