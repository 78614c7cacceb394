/*
 * Declares the nodes of the DeadlyDungeon graph as public fields, each created by its own
 * initializer when a DeadlyDungeon is constructed, so every field holds an instance before any
 * constructor body runs. Most sound categories get a NodeUserSlider and a NodeBoolean, and many
 * also get a NodeOccurrenceSlider. Background, Wind2, Dripping and Drone have no occurrence slider
 * here. The fields are public and not readonly, so other code can replace an instance after
 * construction. The declarations only create instances; no field refers to another.
 */
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Time;

namespace LorsaLia.Carbon
{
    public partial class DeadlyDungeon : NodeGraphBase
    {
        /// <summary>
        /// The only NodeTickerLoop among these fields; every other field is a slider or a
        /// NodeBoolean.
        /// </summary>
        public NodeTickerLoop TimeLoop3 = new NodeTickerLoop();
        public NodeUserSlider UserSliderBats = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderBats = new NodeOccurrenceSlider();
        public NodeBoolean BooleanBats = new NodeBoolean();
        public NodeUserSlider UserSliderMusic4 = new NodeUserSlider();
        /// <summary>
        /// OccurrenceSlider6 belongs to the Music4 group only by its position between
        /// UserSliderMusic4 and BooleanMusic4, because its name carries no category, so check where
        /// it is used before regrouping it.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSlider6 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMusic4 = new NodeBoolean();
        public NodeUserSlider UserSliderBackground = new NodeUserSlider();
        public NodeBoolean BooleanBackground = new NodeBoolean();
        public NodeUserSlider UserSliderMonsters = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderMonsters = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMonsters = new NodeBoolean();
        public NodeUserSlider UserSliderWind2 = new NodeUserSlider();
        public NodeBoolean BooleanWind2 = new NodeBoolean();
        public NodeUserSlider UserSliderDripping = new NodeUserSlider();
        public NodeBoolean BooleanDripping = new NodeBoolean();
        public NodeUserSlider UserSliderFootsteps2 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderFootsteps1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanFootsteps2 = new NodeBoolean();
        public NodeUserSlider UserSliderVermin = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderVermin = new NodeOccurrenceSlider();
        public NodeBoolean BooleanVermin = new NodeBoolean();
        public NodeUserSlider UserSliderDoors = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderDoors = new NodeOccurrenceSlider();
        public NodeBoolean BooleanDoors = new NodeBoolean();
        public NodeUserSlider UserSliderMetal = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderMetal = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMetal = new NodeBoolean();
        public NodeUserSlider UserSliderScreams = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderScreams = new NodeOccurrenceSlider();
        public NodeBoolean BooleanScreams = new NodeBoolean();
        public NodeUserSlider UserSliderDragons = new NodeUserSlider();
        public NodeBoolean BooleanDragons = new NodeBoolean();
        public NodeUserSlider UserSliderTorches = new NodeUserSlider();
        /// <summary>
        /// OccurrenceSliderWeirdNoises is declared between the two Torches fields, while
        /// OccurrenceSliderTorches and OccurrenceSliderDragons are declared further down, after
        /// SimpleRandomBetween3. Initializers run in declaration order, so moving these lines
        /// changes only the order of construction.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSliderWeirdNoises = new NodeOccurrenceSlider();
        public NodeBoolean BooleanTorches = new NodeBoolean();
        public NodeUserSlider UserSliderWeirdNoises = new NodeUserSlider();
        public NodeBoolean BooleanWeirdNoises = new NodeBoolean();
        public NodeUserSlider UserSliderDrone = new NodeUserSlider();
        public NodeBoolean BooleanDrone = new NodeBoolean();
        /// <summary>
        /// One of two NodeRandomSlider fields; the other is SimpleRandomBetween4, declared after
        /// the Variation sliders.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween3 = new NodeRandomSlider();
        public NodeOccurrenceSlider OccurrenceSliderTorches = new NodeOccurrenceSlider();
        public NodeOccurrenceSlider OccurrenceSliderDragons = new NodeOccurrenceSlider();
        /// <summary>
        /// Variation35 through Variation48 are fourteen consecutively numbered NodeUserSlider
        /// fields with no category in their names.
        /// </summary>
        public NodeUserSlider Variation35 = new NodeUserSlider();
        public NodeUserSlider Variation36 = new NodeUserSlider();
        public NodeUserSlider Variation37 = new NodeUserSlider();
        public NodeUserSlider Variation38 = new NodeUserSlider();
        public NodeUserSlider Variation39 = new NodeUserSlider();
        public NodeUserSlider Variation40 = new NodeUserSlider();
        public NodeUserSlider Variation41 = new NodeUserSlider();
        public NodeUserSlider Variation42 = new NodeUserSlider();
        public NodeUserSlider Variation43 = new NodeUserSlider();
        public NodeUserSlider Variation44 = new NodeUserSlider();
        public NodeUserSlider Variation45 = new NodeUserSlider();
        public NodeUserSlider Variation46 = new NodeUserSlider();
        public NodeUserSlider Variation47 = new NodeUserSlider();
        public NodeUserSlider Variation48 = new NodeUserSlider();
        /// <summary>
        /// The fields from here to the end are not tied by name to any sound category.
        /// </summary>
        public NodeBoolean UserOwnsScene2 = new NodeBoolean();
        public NodeRandomSlider SimpleRandomBetween4 = new NodeRandomSlider();
        public NodeUserSlider SkyColor2 = new NodeUserSlider();
        public NodeBoolean ManualSkyColor2 = new NodeBoolean();
        public NodeBoolean DynamicSkySat2 = new NodeBoolean();
        public NodeUserSlider BgBrightness2 = new NodeUserSlider();
        /// <summary>
        /// MuteAll2 and MasterVolume2 use the same NodeBoolean and NodeUserSlider pairing as the
        /// per-category fields above.
        /// </summary>
        public NodeBoolean MuteAll2 = new NodeBoolean();
        public NodeUserSlider MasterVolume2 = new NodeUserSlider();
    }
}
