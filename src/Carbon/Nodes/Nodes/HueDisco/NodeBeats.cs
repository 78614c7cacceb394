/*
 * Drives lights in time with a beat. The tempo comes from taps (TapBeat), a BPM value (BpmIn) or
 * single steps (BpmUp/BpmDown), and each of these sets msInterval, the beat period in ms, along
 * with the BPM outputs. On each tick, Update measures how far the current time is from the next
 * multiple of msInterval after LastTapTime. When that distance is within about one frame, Update
 * calls PlayBeat, which picks a colour by BeatMode and passes it to PlayBeatColorKeys. That method
 * sends a delayed colour command to one light and keeps a dimming command in fader, which Update
 * sends on the first tick outside the beat window.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.ColorTools;

using Carbon.Nodes.Nodes.HueDisco.Enum;
using Carbon.Nodes.Light;
using Carbon.Nodes.Time;
using Carbon.Nodes.Attributes;

namespace Carbon.Nodes.Nodes.HueDisco
{
    public class NodeBeats : NodeBaseTick
    {

        bool active = true;
        [PropIn]
        public bool Active {
            set { active = value; }
            get { return active; }
        }

        bool pickRandom = false;
        [PropIn]
        public bool PickRandom {
            set { pickRandom = value; }
            get { return pickRandom; }
        }

        bool usePalette = false;
        [PropIn]
        public bool UsePalette {
            set { usePalette = value; }
            get { return usePalette; }
        }

        List<int> colors = new List<int>();
        [PropIn]
        public List<int> Colors {
            set { colors = value; }
            get { return colors; }
        }

        int customColor = -16776961;
        [PropIn]
        public int CustomColor {
            set { customColor = value; }
            get { return customColor; }
        }

        int newColor = -65536;
        [PropIn]
        [PropEditor]
        public int NewColor {
            set { newColor = value; }
            get { return newColor; }
        }

        float hueMin = 0.0f;
        [PropIn]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_hue.png", "H")]
        public float HueMin {
            set { hueMin = value; }
            get { return hueMin; }
        }

        float hueMax = 1.0f;
        [PropIn]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_hue.png", "H")]
        public float HueMax {
            set { hueMax = value; }
            get { return hueMax; }
        }

        /// <summary>
        /// Sets NewColor to a random hue at full saturation and brightness. Unlike the NewColor
        /// setter, it raises no property change.
        /// </summary>
        public void PickNewColor()
        {
            newColor = AColor.HSBtoColor(new float[] { (float)rnd.NextDouble(), 1.0f, 1.0f });
        }


        float h = 0.0f;
        [PropIn]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_hue.png", "H")]
        public float H {
            set { h = value; }
            get { return h; }
        }

        bool tapNow = false;
        [PropIn]
        public bool TapNow
        {
            // Writing true starts playback and fires a beat with no delay. The tapNow field is
            // never written, so the getter keeps returning false.
            set
            {
                if(value == true)
                {
                    Playing = true;
                    PlayBeat(0);
                }
            }
            get { return tapNow; }
        }



        float s = 1.0f;
        [PropIn]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_sat.png", "S")]
        public float S {
            set { s = value; }
            get { return s; }
        }

        BeatTypes beatMode = BeatTypes.RandomPalette;
        [PropEditor]
        public BeatTypes BeatMode
        {
            set
            {
                beatMode = value;
                // The light system's on/off map is reset whenever the mode changes. The
                // null-conditional call lets this run before any light system exists.
                NodeLightPlatform.CurrentLightSystem?.resetOnOffMap();
            }
            get { return beatMode; }
        }

        int priority = 10;
        [PropEditor]
        public int Priority {
            set { priority = value; }
            get { return priority; }
        }

        bool playing = false;
        [PropOut]
        public bool Playing
        {
            set {
                playing = value;
                NotifyPropertyChanged("Playing");
            }
            get { return playing; }
        }

        int tappedCount = 0;
        [PropOut]
        public int TappedCount
        {
            set {
                tappedCount = value;
                NotifyPropertyChanged("TappedCount");
            }
            get { return tappedCount; }
        }




        double bpmIn = 0.0;
        [PropIn]
        public double BpmIn {
            // Fixes the tempo directly. For example, 120 gives BpmAvg 120, msInterval 60000 / 120
            // = 500 ms and Bpm 120. A non-integer value such as 99.6 shows as Bpm 99 but keeps a
            // 602 ms interval. The bpmIn field is not written, so the getter returns its initial
            // value.
            set
            {
                if(playing) { msecs = ParentTickerLoop.GetCurrentTimeInMs(); }
                BpmAvg = (float)value;
                msInterval = (long)(60000.0f / BpmAvg);
                Bpm = (int)BpmAvg;
                showMessage(bpm.ToString() + " BPM");
                // Sets the internal tap count and the reported tap count to 4. Until the 2-second
                // gap reset in TapBeat, a following tap continues the averaging from this count.
                internalCount = 4;
                TappedCount = 4;
                Playing = true;
                NotifyPropertyChanged("BpmIn");
            }
            get { return bpmIn; }
        }

        float bpmAvg = 0.0f;
        [PropOut]
        public float BpmAvg {
            set {
                bpmAvg = value;
                NotifyPropertyChanged("BpmAvg");
                // This writes the field rather than the Playing property. Setting BpmAvg therefore
                // turns playback on without a Playing change notification.
                playing = true;
               }
            get { return bpmAvg; }
        }

        int bpm = 0;
        [PropOut]
        public int Bpm {
            set {
                bpm = value;
                NotifyPropertyChanged("Bpm");
               }
            get { return bpm; }
        }

        long lastTapTime = 0;
        [PropOut]
        public long LastTapTime {
            set {
                lastTapTime = value;
                NotifyPropertyChanged("LastTapTime");
               }
            get { return lastTapTime; }
        }

        string message = "";
        [PropOut]
        public string Message
        {
            private set
            {
                message = value;
                NotifyPropertyChanged("Message");
            }
            get { return message; }
        }

        bool onBeat = false;
        [PropOut]
        public bool OnBeat
        {
            set
            {
                onBeat = value;
                NotifyPropertyChanged("OnBeat");
            }

            get { return onBeat; }
        }


        Random rnd = new Random();
        string oldLight = "";
      
        public override void Activate()
        {
            base.Activate();
            NodeLightPlatform.CurrentLightSystem?.resetOnOffMap();
        }



        /// <summary>
        /// The default period is 600 ms, which is 100 BPM, and it is used until a tempo is set.
        /// </summary>
        long msInterval = 60 * 10;

        public override void Update()
        {

            if (!Enabled || !active)
            {
                return;
            }
            base.Update();


            // LastTapTime is only set on the second and later taps, so beats are phased from the
            // most recent of those taps.
            if (Playing)
            {
                // For elapsed time since LastTapTime of zero or more, the remainder lies in [0,
                // msInterval), and subtracting msInterval and taking the absolute value gives the
                // time left until the next beat, in (0, msInterval]. For example, with msInterval
                // 500 and 1480 ms elapsed, 1480 % 500 = 480, 480 − 500 = −20, so dist is 20.
                long dist = Math.Abs((ParentTickerLoop.GetCurrentTimeInMs() - LastTapTime) % msInterval - msInterval);

                // The window is one frame period plus 10 ms. A beat close enough to land before
                // the next tick is sent now, with dist as its delay.
                if (dist < (1000 / FrameRate) + 10)
                {
                    PlayBeat(dist);
                }
                else
                {
                    // Outside the window, the dimming command saved by the last beat is sent once,
                    // and then cleared so it is not repeated.
                    if(fader!=null)
                    {
                        NodeLightPlatform.ExecuteLightCmd(fader, this.Solution.Index);
                        fader = null;
                    }
                }
            }

        }

       /// <summary>
       /// Sets OnBeat, then runs each BeatMode check in turn. A mode that matches none of these
       /// checks plays no colour, but OnBeat is still raised.
       /// </summary>
       void PlayBeat(long distanceToNextBeatInMs)
        {
            OnBeat = true;

            int dist = (int)distanceToNextBeatInMs;

            if (BeatMode == BeatTypes.BlackOut)
            {
                PlayColorBeat(-1, dist);
            }

            if (BeatMode == BeatTypes.Rainbow)
            {
                // Rainbow picks a uniformly random hue in [0, 360) at full saturation and
                // brightness.
                PlayBeatColorKeys(GetRandomFloat(0.0f, 360.0f), 1.0f, 1.0f, dist);
            }

            if (BeatMode == BeatTypes.NewColor)
            {
                PlayColorBeat(NewColor, dist);
            }

            if (BeatMode == BeatTypes.CustomColor)
            {
                PlayColorBeat(CustomColor, dist);
            }

            // Theme and DiscoTheme behave the same way. They use the palette when UsePalette is
            // set, otherwise a random hue between HueMin and HueMax, with the slider values scaled
            // to degrees.
            if (BeatMode == BeatTypes.Theme)
            {
                if(UsePalette)
                {
                    PlayPaletteBeat(dist);
                }
                else
                {
                    PlayBeatColorKeys(GetRandomFloat(hueMin * 360.0f, hueMax * 360.0f), 1.0f, 1.0f, dist);
                }
            }

            if (BeatMode == BeatTypes.BlackLight)
            {
                PlayBeatColorKeys(267.99f, 1.0f, 1.0f, dist);
            }

            if (BeatMode == BeatTypes.DiscoTheme)
            {
                if (UsePalette)
                {
                    PlayPaletteBeat(dist);
                }
                else
                {
                    PlayBeatColorKeys(GetRandomFloat(hueMin * 360.0f, hueMax * 360.0f), 1.0f, 1.0f, dist);
                }
            }
        }

        /// <summary>
        /// This is the next palette position for sequential play. It persists between beats.
        /// </summary>
        int paletteIndex = 0;
        void PlayPaletteBeat(int distanceToNextBeatInMs)
        {
            // A missing or empty palette plays nothing on this beat.
            if(Colors==null || Colors.Count == 0)
            {
                return;
            }

            // Re-wraps the index in case Colors was replaced by a shorter list since the last
            // beat.
            if(paletteIndex>=Colors.Count)
            {
                paletteIndex = 0;
            }

            // With PickRandom set, any entry can be picked, including the same one twice in a row.
            // paletteIndex still advances, but that value goes unused.
            int index = pickRandom ? rnd.Next(Colors.Count) : paletteIndex;


            int color = Colors[index]; 

            // AColor.hue is multiplied by 360 to match the 0–360 hue range the other callers pass.
            PlayBeatColorKeys(AColor.hue(color) * 360.0f, AColor.saturation(color), AColor.brightness(color), distanceToNextBeatInMs);

            // With three colours in sequential mode, successive beats use indices 0, 1, 2, 0, and
            // so on.
            paletteIndex += 1;
            if (paletteIndex >= Colors.Count)
            {
                paletteIndex = 0;
            }
        }

        void PlayColorBeat(int color, int distance)
        {
            PlayBeatColorKeys(AColor.hue(color) * 360.0f, AColor.saturation(color), AColor.brightness(color), distance);
        }

        /// <summary>
        /// Tap-tempo entry point. It does nothing until the node is attached to a ticker loop,
        /// because the tap time comes from that loop's clock.
        /// </summary>
        public void TapBeat()
        {
            if(ParentTickerLoop == null)
            {
                return;
            }
            msecs = ParentTickerLoop.GetCurrentTimeInMs();


            // A gap of more than 2 seconds since the previous tap starts a new measurement and
            // stops playback.
            if (msecs - msecsPrevious > 2000)
            {
                internalCount = 0;
                TappedCount = internalCount;
                Playing = false;
            }

            // The first tap only records the start time and flashes a beat at once. A tempo needs
            // at least a second tap.
            if (internalCount == 0)
            {
                showMessage("First Beat. Tap some more!");
                msecsFirst = msecs;
                internalCount = 1;

                PlayBeat(0);

            } else {

                // Averages over every tap since the first. For example, taps at 0, 500 and 1000 ms
                // give 60000 × 1 / 500 = 120 on the second tap and 60000 × 2 / 1000 = 120 on the
                // third, so msInterval is 500.
                BpmAvg = (60000.0f * internalCount) / (msecs - msecsFirst);
                msInterval = (long)(60000.0f / BpmAvg);
                Bpm = (int)BpmAvg;

                showMessage(bpm.ToString() + " BPM");

                internalCount += 1;
                TappedCount = internalCount;
                TappedCount = tappedCount;
                // Later beats are phased from this tap, so the beat locks onto the most recent
                // tap.
                LastTapTime = msecs;
                Playing = true;
            }

            msecsPrevious = msecs;
        }

        const int WAITFORRESTART = 2;

        int internalCount = 0;
        long msecsFirst = 0;
        long msecs = 0;
        long msecsPrevious = 0;

        /// <summary>
        /// Only acts while playing. For example, 120 becomes 121, BpmAvg becomes 121.0, and
        /// msInterval becomes 60000 / 121 = 495 ms after truncation. BpmDown mirrors this step.
        /// </summary>
        public void BpmUp()
        {
            if (playing)
            {
                Bpm += 1;
                BpmAvg = Bpm;
                showMessage(bpm.ToString() + " BPM");
                msInterval = (long)(60000.0f / BpmAvg);
            }
        }


        public void BpmDown()
        {
            if (playing)
            {
                Bpm -= 1;
                BpmAvg = Bpm;
                showMessage(bpm.ToString() + " BPM");
                msInterval = (long)(60000.0f / BpmAvg); ;
            }
        }


        void showMessage(string msg)
        {
            Message = msg;
        }

        MelnoVex.LibPortable.LightCommands.LightCmd fader = null;



        /// <summary>
        /// Returns without sending anything when there is no light system or no selected lights.
        /// Otherwise it sends one colour command, delayed by the time to the beat. It also stores a
        /// matching dim command in fader, which Update sends later.
        /// </summary>
        void PlayBeatColorKeys(float hue,
            float sat,
            float bri,
            int distanceToNextBeatInMs)
        {
            if(NodeLightPlatform.CurrentLightSystem == null || NodeLightPlatform.CurrentLightSystem.SelectedLightsIdentifiers() == null || NodeLightPlatform.CurrentLightSystem.SelectedLightsIdentifiers().Count == 0)
            {
                return;
            }

            // Passes the previously lit light to RandomUniqueLight, and then records the chosen
            // light in oldLight below.
            string light = NodeLightPlatform.CurrentLightSystem.RandomUniqueLight(oldLight);

            LightCmd bcmd = new LightCmd
            {
                Action = "sl",
                LightIdentifier = light,
                Hue = hue,
                Sat = sat,
                Bri = bri,
                DelayInMs = distanceToNextBeatInMs,
                Transitiontime = 1,
                Priority = this.priority,
                On = true
            };

            NodeLightPlatform.ExecuteLightCmd(bcmd, this.Solution.Index);

            // The fade goes to brightness 0.05, starting 100 ms after the colour. Its transition
            // time scales with the beat period: a 500 ms interval gives 500 / 10 / 6 = 8.33, which
            // is truncated to 8 and then reduced by 1 to 7.
            fader = new LightCmd
            {
                Action = "sl",
                LightIdentifier = light,
                Bri = 0.05f,
                DelayInMs = distanceToNextBeatInMs + 100,
                Transitiontime = (int)(msInterval / 10.0f / 6.0f)-1,
            };
            // Short intervals, under about 120 ms, would give 0 or less, so the transition time is
            // raised to 1.
            if (fader.Transitiontime < 1)
            {
                fader.Transitiontime = 1;
            }

            fader.Priority = priority;

            oldLight = light;
        }
        /// <summary>
        /// Clears the flag raised by PlayBeat, so OnBeat stays true only until LateUpdate runs.
        /// </summary>
        public override void LateUpdate()
        {
            OnBeat = false;
        }


        static Random random = new Random();
        /// <summary>
        /// Returns a uniform value in [minimum, maximum).
        /// </summary>
        private float GetRandomFloat(float minimum, float maximum)
        {
            return (float)(random.NextDouble() * (maximum - minimum) + minimum);
        }

    }
}
