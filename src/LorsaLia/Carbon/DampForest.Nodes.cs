/*
 * Declares the nodes held by the DampForest node graph. Each node is a public field created by its
 * own initializer, so every DampForest instance gets its own fresh set. Most sound names come in
 * groups of a user slider, an occurrence slider and a boolean, and some groups lack the occurrence
 * slider. Numbered variation sliders and a closing block of sky, brightness, mute and volume nodes
 * follow. Nothing here links or reads these fields.
 */
using Carbon.Nodes.Time;
using Carbon.Nodes.AppControls;

namespace LorsaLia.Carbon
{
    public partial class DampForest : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {

        /// <summary>
        /// Instance field initializers run before the NodeGraphBase constructor, so every field
        /// here is already non-null if that constructor reaches it. The fields are public and not
        /// readonly, so outside code can assign a different node to any of them.
        /// </summary>
        public NodeTickerLoop TimeLoop7 = new NodeTickerLoop();
        /// <summary>
        /// A group shares one suffix, such as Bats1 here, across its slider, occurrence slider and
        /// boolean. The suffix is their only link, since no code here connects them.
        /// </summary>
        public NodeUserSlider UserSliderBats1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderBats1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanBats1 = new NodeBoolean();
        public NodeUserSlider UserSliderCrows2 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderCrows2 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanCrows2 = new NodeBoolean();
        public NodeUserSlider UserSliderMusicPeaceful = new NodeUserSlider();
        /// <summary>
        /// OccurrenceSlider16 sits between the MusicPeaceful slider and boolean, as
        /// OccurrenceSlider17 does for MusicEerie, so position is its only tie to that group.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSlider16 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMusicPeaceful = new NodeBoolean();
        /// <summary>
        /// This group has no occurrence slider, and its slider and boolean carry different
        /// suffixes, so pairing fields by suffix alone would not match them.
        /// </summary>
        public NodeUserSlider UserSliderBirds1 = new NodeUserSlider();
        public NodeBoolean BooleanBirds2 = new NodeBoolean();
        public NodeUserSlider UserSliderSongbirds = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderSongbirds = new NodeOccurrenceSlider();
        public NodeBoolean BooleanSongbirds = new NodeBoolean();
        public NodeUserSlider UserSliderOwls1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderOwls1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanOwls1 = new NodeBoolean();
        public NodeUserSlider UserSliderWoodpeckers = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderWoodpeckers = new NodeOccurrenceSlider();
        public NodeBoolean BooleanWoodpeckers = new NodeBoolean();
        /// <summary>
        /// Crickets1 and Wind5, like Birds, have only a user slider and a boolean.
        /// </summary>
        public NodeUserSlider UserSliderCrickets1 = new NodeUserSlider();
        public NodeBoolean BooleanCrickets1 = new NodeBoolean();
        public NodeUserSlider UserSliderWind5 = new NodeUserSlider();
        public NodeBoolean BooleanWind5 = new NodeBoolean();
        public NodeUserSlider UserSliderRavens = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderRavens = new NodeOccurrenceSlider();
        public NodeBoolean BooleanRavens = new NodeBoolean();
        public NodeUserSlider UserSliderWolfs = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderWolfs = new NodeOccurrenceSlider();
        public NodeBoolean BooleanWolfs = new NodeBoolean();
        public NodeUserSlider UserSliderSnakes = new NodeUserSlider();
        public NodeBoolean BooleanSnakes = new NodeBoolean();
        public NodeUserSlider UserSliderMonsters2 = new NodeUserSlider();
        public NodeBoolean BooleanMonsters2 = new NodeBoolean();
        /// <summary>
        /// The occurrence sliders for Snakes and Monsters2 come after both groups' other fields;
        /// initializers run in textual order, so creation order here does not follow group order.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSliderSnakes = new NodeOccurrenceSlider();
        public NodeOccurrenceSlider OccurrenceSliderMonsters2 = new NodeOccurrenceSlider();
        /// <summary>
        /// Variation88 through Variation103 are plain user sliders with no boolean or occurrence
        /// partner. Their numbering continues past other fields: 101 follows Thunder3, and 102 and
        /// 103 follow Background1.
        /// </summary>
        public NodeUserSlider Variation88 = new NodeUserSlider();
        public NodeUserSlider Variation89 = new NodeUserSlider();
        public NodeUserSlider Variation90 = new NodeUserSlider();
        public NodeUserSlider Variation91 = new NodeUserSlider();
        public NodeUserSlider Variation92 = new NodeUserSlider();
        public NodeUserSlider Variation93 = new NodeUserSlider();
        public NodeUserSlider Variation94 = new NodeUserSlider();
        public NodeUserSlider Variation95 = new NodeUserSlider();
        public NodeUserSlider Variation96 = new NodeUserSlider();
        public NodeUserSlider Variation97 = new NodeUserSlider();
        public NodeUserSlider Variation98 = new NodeUserSlider();
        public NodeUserSlider Variation99 = new NodeUserSlider();
        public NodeUserSlider Variation100 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderThunder3 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderThunder3 = new NodeUserSlider();
        public NodeBoolean BooleanThunder3 = new NodeBoolean();
        public NodeUserSlider Variation101 = new NodeUserSlider();
        public NodeUserSlider UserSliderBackground1 = new NodeUserSlider();
        public NodeBoolean BooleanBackground1 = new NodeBoolean();
        public NodeUserSlider Variation102 = new NodeUserSlider();
        public NodeUserSlider Variation103 = new NodeUserSlider();
        public NodeUserSlider UserSliderMusicEerie = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider17 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMusicEerie = new NodeBoolean();
        /// <summary>
        /// The fields from here to the end share the suffix 6 and mix booleans, user sliders and
        /// one NodeRandomSlider, the only node of that type here.
        /// </summary>
        public NodeBoolean UserOwnsScene6 = new NodeBoolean();
        public NodeRandomSlider SimpleRandomBetween8 = new NodeRandomSlider();
        public NodeUserSlider SkyColor6 = new NodeUserSlider();
        public NodeBoolean ManualSkyColor6 = new NodeBoolean();
        public NodeBoolean DynamicSkySat6 = new NodeBoolean();
        public NodeUserSlider BgBrightness6 = new NodeUserSlider();
        public NodeBoolean MuteAll6 = new NodeBoolean();
        public NodeUserSlider MasterVolume6 = new NodeUserSlider();
    }
}
