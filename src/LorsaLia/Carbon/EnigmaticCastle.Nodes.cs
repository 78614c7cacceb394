/*
 * Holds the node objects of the EnigmaticCastle graph: one ticker loop from the Carbon Time nodes
 * and many user sliders, booleans, occurrence sliders and a random slider from the AppControls
 * nodes. Each public field is built by its own initializer, so every node exists, non-null and not
 * shared with any other field, as soon as an instance is constructed. C# runs these initializers
 * top to bottom, before the base NodeGraphBase constructor and the empty constructor body, and
 * that is the only order the code sets. Nothing in this code connects the nodes to each other or
 * sets their values; the fields only make them reachable by name.
 */
namespace LorsaLia.Carbon
{
    public partial class EnigmaticCastle: global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        /// <summary>
        /// This is the only node from the Time namespace. Each graph instance gets its own loop
        /// object, because the initializer runs once per construction rather than once per type.
        /// </summary>
        public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop6 = new global::Carbon.Nodes.Time.NodeTickerLoop();
        /// <summary>
        /// Most AppControls fields come in runs that share a name suffix, such as Fire3 or Rain1,
        /// pairing a user slider with a boolean and, for some, an occurrence slider. In this code
        /// the suffixes are only names and link nothing together.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFire3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanFire3 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderMusic7 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider15 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanMusic7 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderRain1 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanRain1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderDoors2 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// The Doors2 run has all three node kinds, the same as the Footsteps, Monsters1, Owls,
        /// Vermin1, Drawbridge, Thunder2 and Crows1 runs. Rain1, Wind4 and Creaking have only a
        /// slider and a boolean.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderDoors2 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanDoors2 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWhispers = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanWhispers = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFootsteps5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderFootsteps3 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanFootsteps5 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderMonsters1 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderMonsters1 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanMonsters1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderOwls = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderOwls = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanOwls = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderVermin1 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderVermin1 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanVermin1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWind4 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanWind4 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderCreaking = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanCreaking = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderDrawbridge = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanDrawbridge = new global::Carbon.Nodes.AppControls.NodeBoolean();
        /// <summary>
        /// In this run the occurrence slider comes after the boolean, not between the slider and
        /// the boolean. Code that relies on field order rather than names would see a different
        /// sequence here.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderDrawbridge = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        /// <summary>
        /// Variation76 through Variation87 are all plain user sliders. Eleven appear in a row here,
        /// and the twelfth, Variation87, comes after UserSliderThunder2, so a pass over them by
        /// name must include that one too.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation76 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation77 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation78 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation79 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation80 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation81 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation82 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation83 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation84 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation85 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation86 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// Breaks into the Variation run. Its matching Thunder2 occurrence slider and boolean
        /// follow two fields further down.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderThunder2 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation87 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderThunder2 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanThunder2 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderCrows1 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderCrows1 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanCrows1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// The fields from here to the end share the suffix 5 but mix boolean, user-slider and
        /// random-slider nodes, so check each node's type rather than assuming it from the group.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeBoolean UserOwnsScene5 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        /// <summary>
        /// This is the only NodeRandomSlider in the graph. Like every other node here, it is
        /// created with its parameterless constructor, and no settings are applied to it in this
        /// code.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween7 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider SkyColor5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean ManualSkyColor5 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeBoolean DynamicSkySat5 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider BgBrightness5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean MuteAll5 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        /// <summary>
        /// No value is assigned to any node in this code. Each keeps whatever state its own
        /// constructor gives it until other code changes it.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider MasterVolume5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// The body is empty because the field initializers have already built every node. C# runs
        /// those initializers before the implicit call to the parameterless NodeGraphBase
        /// constructor and before this body.
        /// </summary>
        public EnigmaticCastle() { }
    }
}
