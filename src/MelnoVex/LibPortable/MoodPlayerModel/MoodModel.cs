/*
 * Holds the mood settings in a MoodModelData instance, loads and saves them through the base class
 * preferences under fixed keys, and updates them from input events received over the event bus.
 * Each [Subscribe] handler passes its event value to a setter. Most setters write the field under
 * a lock on this model, and every setter posts a MoodModelChangedEvent naming the changed
 * property, so listeners can read it back through the getters. The cycle time is stored as a
 * position that indexes a table of step durations.
 */
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.GenericModel;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.MoodPlayerModel.Events;

namespace MelnoVex.LibPortable.MoodPlayerModel
{
    public class MoodModel : ModelBase
    {
        public MoodModelData Data {
            get {
                return data;
            }
        }

        /// <summary>
        /// Backing store shared by Load, Save and every setter; Data returns this field.
        /// </summary>
        MoodModelData data = new MoodModelData();

        /// <summary>
        /// Step durations in seconds, indexed by stepSecondsPosition: 13 entries from 1 s up to
        /// 90*60 = 5400 s, so valid positions are 0 to 12.
        /// </summary>
        int[] stepSecondsArray = {1,2,5,10,20,30,60,120,300,600,1800,3600,90*60};

        public MoodModel(string prefsName) : base(prefsName, true)
        {}

        /// <summary>
        /// Keys here must match those written in Save; each read falls back to its default when the
        /// key is absent.
        /// </summary>
        public override void Load()
        {
            Dlog.v("MoodModel", "Load");
            data.shakeActive = Prefs.getBoolean("shakeActiveNew", false);
            data.brightness = Prefs.getInt("brightness", 168);
            data.saturation = Prefs.getInt("saturation", 255);
            data.hueMinValue = Prefs.getInt("hueMinValue", 0);
            data.hueMaxValue = Prefs.getInt("hueMaxValue", 65535);
            data.themeID = Prefs.getInt("themeID", -5000);
            data.sameColorPosition = Prefs.getInt("sameColorPosition", 2);
            // Default position 3 selects 10 seconds from stepSecondsArray.
            data.stepSecondsPosition = Prefs.getInt("stepSecondsPosition", 3);
            data.transition_mode = Prefs.getInt("transitionMode", 0);
        }

        /// <summary>
        /// Writes the same keys Load reads, then commits them through the editor.
        /// </summary>
        public override void Save()
        {
            Dlog.v("MoodModel", "Save");
            Editor.putBoolean("shakeActiveNew", data.shakeActive);
            Editor.putInt("brightness", data.brightness);
            Editor.putInt("saturation", data.saturation);
            Editor.putInt("hueMinValue", data.hueMinValue);
            Editor.putInt("hueMaxValue", data.hueMaxValue);
            Editor.putInt("themeID", data.themeID);
            Editor.putInt("sameColorPosition", data.sameColorPosition);
            Editor.putInt("stepSecondsPosition", data.stepSecondsPosition);
            Editor.putInt("transitionMode", data.transition_mode);
            Editor.commit();
        }

        public virtual int getBri()
        {
            return data.brightness;
        }

        void setBri(int bri)
        {
            // Locking on this serialises the write with the other locking setters, and the change
            // event is posted while the lock is still held.
            lock (this)
            {
                data.brightness = bri;
                // Listeners receive only the property name and must read the new value from this
                // model.
                BusProvider.Instance.Post(new MoodModelChangedEvent("PROPERTY_BRI_CHANGED"));
            }
        }

        [Subscribe]
        public void OnEvent(MoodBrightnessInputChangedEvent e)
        {
            setBri(e.Value);
        }

        public virtual int getSat()
        {
            return data.saturation;
        }

        void setSat(int val)
        {
            lock (this)
            {
                data.saturation = val;
                BusProvider.Instance.Post(new MoodModelChangedEvent("PROPERTY_SAT_CHANGED"));
            }
        }

        [Subscribe]
        public void OnEvent(MoodSaturationInputChangedEvent e)
        {
            setSat(e.Value);
        }

        public virtual int HueMin
        {
            get {
                return data.hueMinValue;
            }
        }
        public virtual int HueMax
        {
            get {
                return data.hueMaxValue;
            }
        }

        /// <summary>
        /// Min and max are written together under one lock, and a single event is posted only after
        /// both are set.
        /// </summary>
        void setHue(int min, int max)
        {
            lock (this)
            {
                data.hueMinValue = min;
                data.hueMaxValue = max;
                BusProvider.Instance.Post(new MoodModelChangedEvent("PROPERTY_HUE_CHANGED"));
            }
        }

        [Subscribe]
        public void OnEvent(MoodHueInputChangedEvent e)
        {
            setHue(e.MinValue, e.MaxValue);
        }

        public virtual int SameColorPosition
        {
            get
            {
                return data.sameColorPosition;
            }
            set
            {
                lock (this)
                {
                    data.sameColorPosition = value;
                    BusProvider.Instance.Post(new MoodModelChangedEvent("PROPERTY_SAMECOLOR_CHANGED"));
                }
            }
        }

        [Subscribe]
        public void OnEvent(MoodSameColorInputChangedEvent e)
        {
            SameColorPosition = e.Position;
        }

        /// <summary>
        /// Looks up the duration for the stored position; for example, position 4 gives 20 seconds.
        /// A position outside 0 to 12 makes the array lookup throw IndexOutOfRangeException.
        /// </summary>
        public virtual long StepSeconds
        {
            get
            {
                return stepSecondsArray[StepSecondsPosition];
            }
        }

        public virtual int StepSecondsPosition
        {
            get
            {
                return data.stepSecondsPosition;
            }
            // The position is stored as given, with no range check; an out-of-range value only
            // fails when StepSeconds reads it.
            set
            {
                lock (this)
                {
                    data.stepSecondsPosition = value;
                    BusProvider.Instance.Post(new MoodModelChangedEvent("PROPERTY_STEPSECONDS_CHANGED"));
                }
            }
        }

        [Subscribe]
        public void OnEvent(MoodCycleTimeInputChangedEvent e)
        {
            StepSecondsPosition = e.Position;
        }

        public virtual int TransitionMode
        {
            get {
                return data.transition_mode;
            }
            set {
                lock (this)
                {
                    data.transition_mode = value;
                    BusProvider.Instance.Post(new MoodModelChangedEvent("PROPERTY_TRANSITION_MODE"));
                }
            }
        }


        [Subscribe]
        public void OnEvent(MoodTransitionTimeInputChangedEvent e)
        {
            TransitionMode = e.Position;
        }

        public virtual float MoodSpeed
        {
            get {
                return data.speed;
            }
            set {
                lock (this)
                {
                    data.speed = value;
                    BusProvider.Instance.Post(new MoodModelChangedEvent("PROPERTY_MOOD_SPEED_CHANGED"));
                }
            }
        }

        [Subscribe]
        public void OnEvent(MoodSpeedInputChangedEvent e)
        {
            MoodSpeed = e.Speed;
        }
        /// <summary>
        /// Read-only from outside; the theme changes only through MoodThemeInputChangedEvent and
        /// the private Theme setter.
        /// </summary>
        public virtual int ThemeID
        {
            get {
                return data.themeID;
            }
        }

        /// <summary>
        /// Write-only private setter; unlike the other setters, it writes and posts without taking
        /// the lock.
        /// </summary>
        int Theme
        {
            set {
                data.themeID = value;
                BusProvider.Instance.Post(new MoodModelChangedEvent("PROPERTY_THEME_CHANGED"));
            }
        }

        [Subscribe]
        public void OnEvent(MoodThemeInputChangedEvent e)
        {
            Theme = e.UniqueID;
        }

    }
}
