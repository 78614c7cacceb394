/*
 * Holds one preset's definition and is built by chaining its Add methods, each of which returns
 * the same instance. It stores the preset's description, page colors, background audio tracks,
 * weighted effect lists, named volume controls, an optional silent background effect name and an
 * optional settings model. PresetPlayer reads this data when playing. AddFxList also expands each
 * list's weight into ListWeightsArray, so a uniform pick from that array gives a weighted pick of
 * a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelnoVex.LibPortable.AudioPlayer;
using MelnoVex.LibPortable.PerlinTools;
using MelnoVex.LibPortable.Debug;

namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    public class PresetData
    {
        public PresetDescription DescriptionInfo;
        public List<BgAudioTrackDescription> BackgroundTracks { get; set; } = new List<BgAudioTrackDescription>();
        public List<FxListDescription> FxLists { get; set; } = new List<FxListDescription>();
        /// <summary>
        /// Each effect list's index appears here once per unit of its weight. For example, list 0
        /// added with weight 2 and list 1 with weight 1 give [0, 0, 1], so a uniform random slot
        /// picks list 0 two times in three.
        /// </summary>
        private List<int> listWeightsArray = new List<int>();
        public List<int> ListWeightsArray { get { return listWeightsArray; } }

        /// <summary>
        /// Keyed by the control identifier. Tracks and effect lists link to a control through this
        /// key, and a link whose key is missing falls back to full volume in PresetPlayer.
        /// </summary>
        public Dictionary<string, CustomPresetVolumeControl> VolumeControls = new Dictionary<string, CustomPresetVolumeControl>();

        /// <summary>
        /// PresetPlayer starts this effect only when the name is a key in its effects bank, so the
        /// empty default starts nothing unless that key exists.
        /// </summary>
        public string BackgroundSilentEffectResourceName = "";

        /// <summary>
        /// Stays null until AddSettingsModel is called. ResetAllControls skips it while it is null.
        /// </summary>
        public PresetSettings UserSettings { get; private set; }

        public ColorInfo PageColors { get; private set; }


        public PresetData()
        {
        }


        /// <summary>
        /// Replaces any earlier description with a new one built from these values. It returns this
        /// so calls can be chained.
        /// </summary>
        public PresetData AddInfo(string title = "Preset Name", string subtitle = "Sub Title", string description = "", string imageName = "image.png", string iconName = "icon.png")
        {
            DescriptionInfo = new PresetDescription()
            {
                Title = title,
                SubTitle = subtitle,
                Description = description,
                ImageName = imageName,
                IconName = iconName
            };

            return this;
        }

        public PresetData AddInfo(PresetDescription presetDescription)
        {
            DescriptionInfo = presetDescription;
            return this;
        }

        public PresetData AddPageColorInfo(ColorInfo info)
        {
            PageColors = info;
            return this;
        }

        public PresetData AddFxList(string name, List<string> effectsIDsList, 
                                    int listWeight = 100, 
                                    float minVolume = 1, 
                                    float maxVolume = 1, 
                                    float minPan = 0, 
                                    float maxPan = 0, 
                                    string linkToVolumeControlID = "")
        {
            // The count is read before the add, so it equals the position the new list will take
            // in FxLists. The weight entries then point at that list.
            int index = FxLists.Count;
            // A weight of zero or less adds no entries, so that list is never chosen at random,
            // although it is still stored in FxLists.
            for (int i = 0; i < listWeight; i++)
            {
                ListWeightsArray.Add(index);
            }

            FxLists.Add(new FxListDescription(name, effectsIDsList, listWeight, 
                                              minVolume, maxVolume, 
                                              minPan, maxPan,
                                              linkToVolumeControlID));

            return this;
        }


        public PresetData AddVolumeControl(string title, string identifier, float minVolume, float maxVolume, float defaultVolume, bool muted)
        {
            CustomPresetVolumeControl control = new CustomPresetVolumeControl(title, identifier, minVolume, maxVolume, defaultVolume, muted);
            // Dictionary.Add throws ArgumentException if the identifier is already present, so
            // each identifier can be added only once.
            VolumeControls.Add(identifier, control);

            return this;
        }


        /// <summary>
        /// Resets the settings model, if there is one, and then every custom volume control to its
        /// defaults.
        /// </summary>
        public void ResetAllControls()
        {
            Dlog.s(">>>1");

            if (UserSettings != null)
            {
                UserSettings.ResetToDefaults();
            }


            Dlog.s(">>>20");

            ResetVolumeControls();

            Dlog.s(">>>30");
        }


        public void ResetVolumeControls()
        {
            Dlog.s(">>>BB1");
            // The values are copied into a list so the loop can index them.
            List<CustomPresetVolumeControl> volumeControlList = new List<CustomPresetVolumeControl>(VolumeControls.Values);
            Dlog.s(">>>BB2");
            for (int i = 0; i < volumeControlList.Count(); i++)
            {
                Dlog.s(">>>BB2+" + i);
                // Entries with a null value are skipped.
                if (volumeControlList[i] != null)
                {
                    volumeControlList[i].ResetControl();
                    // Each control is saved straight after its reset, so the default value is
                    // stored and not only held in memory.
                    volumeControlList[i].Save();
                }
            }
            Dlog.s(">>>BB3");
        }


        /// <summary>
        /// This overload gives the track a time-based Perlin volume, while the next one gives a
        /// fixed volume. PresetPlayer attaches whichever one is set to its ticker.
        /// </summary>
        public PresetData AddBgAudioTrack(string Name, string resourceFileName,
                                          PerlinTimeBased perlinVolume, bool looping = true,
                                          bool useGapplessPlayback = false, 
                                          string ExtensionType = "mp3",
                                          string linkToVolumeControlID = "")
        {
            BgAudioTrackDescription audioTrackDescription = new BgAudioTrackDescription(Name, resourceFileName, perlinVolume, looping, useGapplessPlayback, ExtensionType, linkToVolumeControlID);

            BackgroundTracks.Add(audioTrackDescription);
            return this;
        }

        public PresetData AddBgAudioTrack(string Name, string resourceFileName,
                                          float staticVolume, bool looping = true,
                                          bool useGapplessPlayback = false, 
                                          string ExtensionType = "mp3",
                                          string linkToVolumeControlID = "")
        {
            BgAudioTrackDescription audioTrackDescription = new BgAudioTrackDescription(Name, resourceFileName, staticVolume, looping, useGapplessPlayback, ExtensionType, linkToVolumeControlID);

            BackgroundTracks.Add(audioTrackDescription);
            return this;
        }

        public PresetData AddSilentBackgroundEffect(string effectResourceName)
        {
            // Only one silent effect is kept, and a later call replaces the earlier name.
            BackgroundSilentEffectResourceName = effectResourceName;
            return this;
        }


        public PresetData AddSettingsModel(PresetSettings presetSettings)
        {
            UserSettings = presetSettings;
            return this;
        }


        public PresetData AddDescription(string v)
        {
            return this;
        }
    }
}
