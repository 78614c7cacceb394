/*
 * Holds the disco player's settings and live meter values in a DiscoModelData instance and loads
 * and saves a subset of them through the inherited Prefs and Editor. Input events reach the
 * [Subscribe]-marked OnEvent handlers, and each handler writes a field through a property setter
 * or private helper. Most writes then post a DiscoModelChangedEvent naming the property on
 * BusProvider.Instance, so listeners re-read the matching getter. Call Load before reading
 * settings, because until then the fields hold DiscoModelData's initial values. Animated progress,
 * alert values, alert color and average power are never persisted.
 */
using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.DiscoPlayerModel.Events;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.GenericModel;
using MelnoVex.LibPortable.Randomize;
using System;


namespace MelnoVex.LibPortable.DiscoPlayerModel
{

    public class DiscoModel : ModelBase
    {
        private int commandsFired;
        private DiscoModelData data = new DiscoModelData();
        /// <summary>
        /// Kept outside data and not written by Save, so it starts from this parsed hex string on
        /// every run.
        /// </summary>
        private int alertColor = AColor.parseColor("#dedede");
        private int themeID;
        private int lastSliderAdjust;
        private float averagePower; 

        /// <summary>
        /// prefsName is passed to ModelBase, whose Prefs and Editor are what Load and Save read and
        /// write.
        /// </summary>
        public DiscoModel(string prefsName) : base(prefsName, true)
        {
        }

        public DiscoModelData Data { get { return data; } }

        public override void Load()
        {
            // If a key is absent, the slider falls back to its default value from data.
            data.sldrLevelValue = Prefs.getFloat("sldrLevelValue", data.sldrLevelDefaultValue);
            data.sldrSensValue = Prefs.getFloat("sldrSensValue", data.sldrSensDefaultValue);

            // The defaults also act as lower bounds: a stored level of 0.2 with a default of 0.5
            // loads as 0.5. Save does not apply this bound, so a lower value can be stored, but it
            // is raised again on the next Load.
            if (data.sldrLevelValue < data.sldrLevelDefaultValue)
            {
                data.sldrLevelValue = data.sldrLevelDefaultValue;
            }
            if (data.sldrSensValue < data.sldrSensDefaultValue)
            {
                data.sldrSensValue = data.sldrSensDefaultValue;
            }


            // With no stored keys, brightness and saturation span 1 to 254 and hue 0 to 65535, and
            // the theme IDs take these fixed negative defaults.
            data.themeID = Prefs.getInt("themeID", -5000);
            data.briMin = Prefs.getInt("briMin", 1);
            data.briMax = Prefs.getInt("briMax", 254);
            data.satMin = Prefs.getInt("satMin", 1);
            data.satMax = Prefs.getInt("satMax", 254);
            data.hueMin = Prefs.getInt("hueMin", 0);
            data.hueMax = Prefs.getInt("hueMax", 65535);
            // These keys fall back to the value data already holds, so a missing key leaves the
            // field as DiscoModelData initialised it.
            data.strobeCustomColor = Prefs.getInt("strobeCustomColor", data.strobeCustomColor);
            data.transitionType = Prefs.getInt("transitionType", data.transitionType);
            // Unlike the keys around it, autoDisco and propertyStrobeMode fall back to fixed
            // literals, not to data's current values.
            data.autoDiscoActive = Prefs.getBoolean("autoDisco", false);
            data.strobeLinear = Prefs.getBoolean("strobeLinear", data.strobeLinear);
            data.useBlackLight = Prefs.getBoolean("useBlackLight", data.useBlackLight);
            data.strobeMode = Prefs.getString("propertyStrobeMode", "white");
            data.themeStrobeID = Prefs.getInt("themeStrobeID", -3000);
            data.strobeDelayMult = Prefs.getFloat("strobeDelayMult", data.strobeDelayMult);
        }

        /// <summary>
        /// Writes every key that Load reads, under the same names. Some values go through getters
        /// that return the same data fields. A single commit at the end stores them together.
        /// </summary>
        public override void Save()
        {
            Dlog.v("Save", "DiscoModel");
            Editor.putFloat("sldrLevelValue", data.sldrLevelValue);
            Editor.putFloat("sldrSensValue", data.sldrSensValue);
            Editor.putInt("themeID", data.themeID);
            Editor.putInt("briMin", data.briMin);
            Editor.putInt("briMax", data.briMax);
            Editor.putInt("satMin", data.satMin);
            Editor.putInt("satMax", data.satMax);
            Editor.putInt("hueMin", data.hueMin);
            Editor.putInt("hueMax", data.hueMax);
            Editor.putInt("transitionType", TransitionType);
            Editor.putInt("strobeCustomColor", data.strobeCustomColor);
            Editor.putBoolean("autoDisco", IsAutoDiscoActive);
            Editor.putBoolean("strobeLinear", StrobeModeLinear);
            Editor.putBoolean("useBlackLight", UseBlackLight);
            Editor.putString("propertyStrobeMode", data.strobeMode);
            Editor.putInt("themeStrobeID", data.themeStrobeID);
            Editor.putFloat("strobeDelayMult", data.strobeDelayMult);
            Editor.commit();
        }

        public virtual float DbAnimatedProgress
        {
            get { return data.lvlLevelDBProgress; }
            // Every assignment posts a change event, even when the value is unchanged, so a
            // frequently animated value produces one event per update.
            set { data.lvlLevelDBProgress = value; postChanged("lvlLevelDbProgress"); }
        }

        public virtual float SldrLevel { get { return data.sldrLevelValue; } }
        /// <summary>
        /// Write-only and private, so the level slider can only change through
        /// SliderDbInputChangedPositionEvent. The event is posted while the lock is held.
        /// </summary>
        private float SldrLevelChanged
        {
            set
            {
                lock (this)
                {
                    data.sldrLevelValue = value;
                    postChanged("PROPERTY_DB_KNOB_CHANGED");
                }
            }
        }

        [Subscribe]
        public void OnEvent(SliderDbInputChangedPositionEvent e)
        {
            SldrLevelChanged = e.Value;
        }


        public virtual float ChangeAnimatedProgress
        {
            get { return data.lvlDBProgress; }
            set { data.lvlDBProgress = value; postChanged("lvlLevelChangeProgress"); }
        }


        public virtual float SldrSens { get { return data.sldrSensValue; } }
        /// <summary>
        /// The lock covers only the write. The handler below posts PROPERTY_CHANGE_KNOB_CHANGED
        /// after the lock is released.
        /// </summary>
        private float SldrSensChanged { set { lock (this) { data.sldrSensValue = value; } } }

        [Subscribe]
        public void OnEvent(SliderChangeInputChangedPositionEvent e)
        {
            SldrSensChanged = e.Value;
            postChanged("PROPERTY_CHANGE_KNOB_CHANGED");
        }


        /// <summary>
        /// Neither setter checks its value, and each assignment posts its event.
        /// </summary>
        public virtual int AlertDBValue { get { return data.alertDBstate; } set { data.alertDBstate = value; postChanged("ALERT_DB_HIT_CHANGED"); } }
        public virtual int AlertChangeValue { get { return data.alertChangeState; } set { data.alertChangeState = value; postChanged("ALERT_CHANGE_HIT_CHANGED"); } }


        public virtual int ThemeID { get { return data.themeID; } }
        /// <summary>
        /// Posts straight to the bus instead of calling postChanged, so a subclass override of
        /// postChanged does not see theme changes.
        /// </summary>
        private int Theme
        {
            set
            {
                data.themeID = value;
                BusProvider.Instance.Post(new DiscoModelChangedEvent("PROPERTY_THEME_CHANGED"));
            }
        }

        [Subscribe]
        public void OnEvent(DiscoThemeInputChangedEvent e) { Theme = e.UniqueID; }





        public virtual int BriMin { get { return data.briMin; } }
        public virtual int BriMax { get { return data.briMax; } }
        /// <summary>
        /// Stores min and max exactly as the event gives them. There is no ordering check, so a Min
        /// above Max is kept.
        /// </summary>
        private void setBriMinMax(int min, int max)
        {
            lock (this)
            {
                Dlog.v("setBriMinMax", "value:" + max);
                data.briMin = min; data.briMax = max; postChanged("PROPERTY_BRI_RANGE_CHANGED");
            }
        }
        [Subscribe]
        public void OnEvent(RangeBriInputChangedEvent e) { setBriMinMax(e.Min, e.Max); }

        public virtual float BriMult
        {
            get { return data.briMult; }
            set { lock (this) { data.briMult = value; postChanged("PROPERTY_BRI_MULT_CHANGED"); } }
        }
        [Subscribe]
        public void OnEvent(DiscoSliderBriInputChangedEvent e) { BriMult = e.BriMult; }


        public virtual int SatMin { get { return data.satMin; } }
        public virtual int SatMax { get { return data.satMax; } }
        /// <summary>
        /// Writes only satMax. satMin keeps the value Load gave it, and only the event's Max is
        /// used.
        /// </summary>
        private int SatMinMax { set { lock (this) { data.satMax = value; postChanged("PROPERTY_SAT_RANGE_CHANGED"); } } }
        [Subscribe]
        public void OnEvent(SliderSatInputChangedEvent e) { SatMinMax = e.Max; }

        public virtual int HueMin { get { return data.hueMin; } }
        public virtual int HueMax { get { return data.hueMax; } }
        private void setHueMinMax(int min, int max) { lock (this) { data.hueMin = min; data.hueMax = max; postChanged("PROPERTY_HUE_RANGE_CHANGED"); } }
        [Subscribe]
        public void OnEvent(RangeHueInputChangedEvent e) { setHueMinMax(e.Min, e.Max); }

        public virtual int TransitionType { get { return data.transitionType; } set { lock (this) { data.transitionType = value; postChanged("PROPERTY_TRANSITION_TYPE_CHANGED"); } } }

        [Subscribe]
        public void OnEvent(TransitionStyleInputChangedEvent e) { Dlog.v("TransPos", "" + e.Position); TransitionType = e.Position; }

        public virtual bool IsAutoDiscoActive { get { return data.autoDiscoActive; } }
        /// <summary>
        /// Toggles instead of setting, so every AutoDiscoActiveInputEvent flips the flag. Two
        /// events in a row restore the original state.
        /// </summary>
        private void setAutoDiscoActive() { lock (this) { data.autoDiscoActive = !data.autoDiscoActive; postChanged("PROPERTY_AUTODISCO_CHANGED"); } }
        [Subscribe]
        public void OnEvent(AutoDiscoActiveInputEvent e) { setAutoDiscoActive(); }

        /// <summary>
        /// The mode string doubles as the change-event name and the preference key. The handler
        /// compares it with "newColor" and "themeID".
        /// </summary>
        public virtual string StrobeMode { get { lock (this) { return data.strobeMode; } } set { lock (this) { data.strobeMode = value; postChanged("propertyStrobeMode"); } } }
        [Subscribe]
        public void OnEvent(StrobeUIModeChangeEvent e)
        {
            // The random color is built before StrobeMode is assigned, so a listener reacting to
            // propertyStrobeMode already sees the new StrobeNewColor. The color has full
            // saturation and value, with a hue of RND.NextFloat() scaled by 360.
            if (e.CurrentMode == "newColor")
            {
                data.newColor = AColor.HSVToColor(new Single[] { RND.NextFloat() * 360f, 1f, 1f });
            }
            StrobeMode = e.CurrentMode;
            // Choosing "themeID" posts a second event, the same one a strobe theme change posts,
            // after propertyStrobeMode.
            if (e.CurrentMode == "themeID")
            {
                BusProvider.Instance.Post(new DiscoModelChangedEvent("PROPERTY_THEME_STROBE_CHANGED"));
            }
        }

        /// <summary>
        /// Not persisted, and replaced each time the "newColor" mode is chosen.
        /// </summary>
        public virtual int StrobeNewColor { get { return data.newColor; } }

        public virtual int StrobeCustomColor
        {
            get { return data.strobeCustomColor; }
            set { data.strobeCustomColor = value; postChanged("PROPERTY_STROBE_CUSTOM_COLOR_CHANGED"); }
        }
        [Subscribe]
        public void OnEvent(DiscoCustomStrobeColorChanged e) { StrobeCustomColor = e.NewColor; }

        public virtual bool StrobeModeLinear { get { return data.strobeLinear; } }
        /// <summary>
        /// Like the black-light toggle below, each event flips the flag, with no lock taken.
        /// </summary>
        private void toggleStrobeLinearRandom() { data.strobeLinear = !data.strobeLinear; postChanged("PROPERTY_STROBE_LINEAR_RANDOM_MODE_CHANGED"); }
        [Subscribe]
        public void OnEvent(StrobeRandomLinearInputChanged e) { toggleStrobeLinearRandom(); }

        public virtual bool UseBlackLight { get { lock (this) { return data.useBlackLight; } } }
        private void toggleUseBlackLight() { data.useBlackLight = !data.useBlackLight; postChanged("PROPERTY_USE_BLACK_LIGHT_CHANGED"); }
        [Subscribe]
        public void OnEvent(StrobeUseBlackLightInputChanged e) { toggleUseBlackLight(); }


        public virtual int ThemeStrobeID { get { return data.themeStrobeID; } }
        /// <summary>
        /// Like Theme, this posts directly to the bus and bypasses postChanged.
        /// </summary>
        private int ThemeStrobe
        {
            set
            {
                data.themeStrobeID = value;
                BusProvider.Instance.Post(new DiscoModelChangedEvent("PROPERTY_THEME_STROBE_CHANGED"));
            }
        }

        [Subscribe]
        public void OnEvent(StrobeThemeInputChangedEvent e) { ThemeStrobe = e.UniqueID; }


        public virtual float StrobeDelayMult
        {
            get { return data.strobeDelayMult; }
            set { lock (this) { data.strobeDelayMult = value; postChanged("PROPERTY_STROBE_DELAY_MULT_CHANGED"); } }
        }
        [Subscribe]
        public void OnEvent(StrobeSpeedInputChangedEvent e) { StrobeDelayMult = e.StrobeDelayMult; }






        /// <summary>
        /// Virtual, so a subclass can change how the notices are sent. Theme, ThemeStrobe and the
        /// themeID branch of the strobe-mode handler post directly and skip it.
        /// </summary>
        public virtual void postChanged(string whichPropertyChanged)
        {
            BusProvider.Instance.Post(new DiscoModelChangedEvent(whichPropertyChanged));
        }


        private long getTimeNowInMS()
        {
            return DateTime.Now.Ticks / 10000;
        }


        /// <summary>
        /// Posts on every assignment but, unlike data's fields, is never saved.
        /// </summary>
        public virtual int AlertColor { get { return alertColor; } set { alertColor = value; postChanged("PROPERTY_ALERT_COLOR_CHANGED"); } }

        /// <summary>
        /// Set without any change event or persistence, so readers must poll it. The cast to Single
        /// leaves the float unchanged.
        /// </summary>
        public virtual float AveragePower { get { return (Single)averagePower; } set { averagePower = value; } }
    }
}
