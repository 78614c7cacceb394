/*
 * Keeps one named volume level, clamped to its own range and saved in a preference group named
 * after its identifier. Every change is announced on the event bus. Reading the level while muted
 * gives 0, but the stored value is kept.
 */
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.GenericModel;
using MelnoVex.LibPortable.PresetEffectsPlayer.Events;
using MelnoVex.LibPortable.Redbus;

namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    public class CustomPresetVolumeControl : ModelBase
    {
        private string title;
        private float defaultVolume = 1f;
        private float currentVolume = 1f;
        private string identifier = "";
        private float minVolume;
        private float maxVolume = 1f;
        private bool muted;

        /// <summary>
        /// The base key "prefs_" + identifier names the store, so two controls with the same
        /// identifier share one saved value.
        /// </summary>
        public CustomPresetVolumeControl( string title, string identifier, float minVolume, float maxVolume, float defaultVolumeIn, bool muted)
        : base( "prefs_" + identifier)
        {
            Dlog.v("Custom volume", "Constructor start -> "+identifier);

            this.Title = title;
            this.Identifier = identifier;

            // The range is set before CurrentVolume so the setter clamps against it; the value
            // given here is then overwritten by Load.
            this.minVolume = minVolume;
            this.maxVolume = maxVolume;

            this.defaultVolume = defaultVolumeIn;
            CurrentVolume = defaultVolumeIn;
            this.Muted = muted;

            Dlog.v("Custom volume", "Constructor end -> "+identifier);

            Load();
        }

        public override void Load()
        {
            Dlog.v("Custom volume", "Load start");

            Dlog.v(nameof(CustomPresetVolumeControl), "Load");

            // Goes through the setter, so a stored value outside the range is clamped and a change
            // event is published.
            CurrentVolume = Prefs.getFloat("CurrentVolume", defaultVolume);

            Dlog.v(">>CurrentVolume", "id:"+identifier+":"+ CurrentVolume.ToString());
        }

        public override void Save()
        {
            // Writes the getter's value, which is 0 while muted.
            Editor.putFloat("CurrentVolume", CurrentVolume);
            Editor.commit();
        }

        internal void ResetControl()
        {
            // Publishes a change but is not written to storage until Save is called.
            CurrentVolume = defaultVolume;
        }

        public float CurrentVolume
        {
            get => muted == true ?  0 :  currentVolume; set{
                
                // Example: with range 0 to 1, a value of 1.3 is stored as 1. The event fires on
                // every set, even when the value does not change.
                if(value < minVolume) value = minVolume;
                if(value > maxVolume) value = maxVolume;
                currentVolume = value;
                RedEventBus.Instance.Publish(new CustomVolumeControlChanged(identifier));
            } }
        public string Identifier {get => identifier; set => identifier = value;}
        public float MaxVolume => maxVolume;

        public float MinVolume => minVolume;

        public bool Muted { get => muted; set => muted = value; }
        public string Title { get => title; set => title = value; }
    }
}
