/*
 * Declares the node objects of the SailingOversea graph, a NodeGraphBase. It holds one ticker loop
 * and a large set of app-control nodes: user sliders, occurrence sliders, booleans and one random
 * slider. Every field is built by its own initializer when the graph object is constructed, so
 * none is null before any method of the instance runs. The fields are public, so code holding the
 * graph can read or replace any node directly. These declarations only create the nodes. They do
 * not configure them, register them with AddNode or wire them together.
 */
namespace LorsaLia.Carbon
{
    public partial class SailingOversea : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        /// <summary>
        /// This is the graph's only timing node. In ScenePreviews.Setup the matching NodeTickerLoop
        /// field is configured, passed to AddNode and then used as the parent that the mixer and
        /// player are attached to. Here it is only constructed.
        /// </summary>
        public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop9 = new global::Carbon.Nodes.Time.NodeTickerLoop();
        /// <summary>
        /// Most controls come in sets that share a name part, such as Horns or Sails, made of a
        /// NodeUserSlider and a NodeBoolean. Horns, Sails, Seagulls, Splashes, Explosions2 and
        /// Thunder4 also have a NodeOccurrenceSlider, while Waves, Ship and Wind6 do not.
        /// OccurrenceSlider19 sits between the two Music9 fields but does not carry their name
        /// part.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderMusic9 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider19 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanMusic9 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWaves = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanWaves = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderHorns = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderHorns = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanHorns = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderShip = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanShip = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderSails = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderSails = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanSails = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderSeagulls = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderSeagulls = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanSeagulls = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderSplashes = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderSplashes = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanSplashes = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWind6 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanWind6 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        /// <summary>
        /// The order of a set's fields varies. Explosions2 declares its occurrence slider after its
        /// boolean, while Thunder4 declares its occurrence slider first. Anything that relies on
        /// declaration order should not assume one fixed pattern.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderExplosions2 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanExplosions2 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderExplosions2 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        /// <summary>
        /// Variation117 to Variation125 and UserSlider4 are plain NodeUserSlider fields with no
        /// paired boolean or occurrence slider. Their numbers are not contiguous in declaration
        /// order: UserSlider4 sits between Variation121 and Variation122, and Variation125 comes
        /// after the Thunder4 set.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation117 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation118 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation119 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation120 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation121 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider4 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation122 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation123 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation124 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderThunder4 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderThunder4 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanThunder4 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation125 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// The last group shares the suffix 8. It mixes booleans (UserOwnsScene8, ManualSkyColor8,
        /// DynamicSkySat8, MuteAll8) with user sliders (SkyColor8, BgBrightness8, MasterVolume8).
        /// SimpleRandomBetween10, placed among them, is the only NodeRandomSlider in this class.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeBoolean UserOwnsScene8 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween10 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider SkyColor8 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean ManualSkyColor8 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeBoolean DynamicSkySat8 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider BgBrightness8 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean MuteAll8 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider MasterVolume8 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    }
}
