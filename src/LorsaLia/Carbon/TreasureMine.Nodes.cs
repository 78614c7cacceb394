/*
 * Creates the node objects of the TreasureMine graph, a NodeGraphBase subclass, as public instance
 * fields, each built by its own field initializer. Every node therefore exists as soon as an
 * instance is constructed, before any constructor body runs, and the initializers within this part
 * run in declaration order. This part only creates the nodes from the three imported Carbon.Nodes
 * namespaces: it sets no values and links none of them to each other.
 */
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;

namespace LorsaLia.Carbon
{
    public partial class TreasureMine : NodeGraphBase
    {
        /// <summary>
        /// The only NodeTickerLoop in this part. It is declared first, so its initializer runs
        /// before those of the other fields here.
        /// </summary>
        public NodeTickerLoop TimeLoop8 = new NodeTickerLoop();
        /// <summary>
        /// Most fields from here on come in runs that share a word, such as Bats or Rocks: a
        /// NodeUserSlider, sometimes a NodeOccurrenceSlider, then a NodeBoolean. The runs for
        /// Background2, Hewing, Carriage, Machine and Belt have no occurrence slider. The Music
        /// run's occurrence slider, OccurrenceSlider18, carries no word in its name.
        /// </summary>
        public NodeUserSlider UserSliderMusic8 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider18 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMusic8 = new NodeBoolean();
        public NodeUserSlider UserSliderBackground2 = new NodeUserSlider();
        public NodeBoolean BooleanBackground2 = new NodeBoolean();
        public NodeUserSlider UserSliderHewing = new NodeUserSlider();
        public NodeBoolean BooleanHewing = new NodeBoolean();
        public NodeUserSlider UserSliderCarriage = new NodeUserSlider();
        public NodeBoolean BooleanCarriage = new NodeBoolean();
        public NodeUserSlider UserSliderBats2 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderBats2 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanBats2 = new NodeBoolean();
        public NodeUserSlider UserSliderMonsters3 = new NodeUserSlider();
        public NodeBoolean BooleanMonsters3 = new NodeBoolean();
        public NodeUserSlider UserSliderFootsteps6 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderFootsteps4 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanFootsteps6 = new NodeBoolean();
        public NodeUserSlider UserSliderVermin2 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderVermin2 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanVermin2 = new NodeBoolean();
        public NodeUserSlider UserSliderRocks = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderRocks = new NodeOccurrenceSlider();
        public NodeBoolean BooleanRocks = new NodeBoolean();
        public NodeUserSlider UserSliderMetal1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderMetal1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMetal1 = new NodeBoolean();
        public NodeUserSlider UserSliderParakeet = new NodeUserSlider();
        public NodeBoolean BooleanParakeet = new NodeBoolean();
        public NodeUserSlider UserSliderExplosions1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderExplosions1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanExplosions1 = new NodeBoolean();
        public NodeUserSlider UserSliderMachine = new NodeUserSlider();
        public NodeBoolean BooleanMachine = new NodeBoolean();
        public NodeUserSlider UserSliderBelt = new NodeUserSlider();
        public NodeBoolean BooleanBelt = new NodeBoolean();
        /// <summary>
        /// These two occurrence sliders carry the Monsters3 and Parakeet words but sit apart from
        /// those runs above, so check here too when changing either run.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSliderMonsters3 = new NodeOccurrenceSlider();
        public NodeOccurrenceSlider OccurrenceSliderParakeet = new NodeOccurrenceSlider();
        /// <summary>
        /// Thirteen NodeUserSlider fields, numbered consecutively from Variation104 to
        /// Variation116.
        /// </summary>
        public NodeUserSlider Variation104 = new NodeUserSlider();
        public NodeUserSlider Variation105 = new NodeUserSlider();
        public NodeUserSlider Variation106 = new NodeUserSlider();
        public NodeUserSlider Variation107 = new NodeUserSlider();
        public NodeUserSlider Variation108 = new NodeUserSlider();
        public NodeUserSlider Variation109 = new NodeUserSlider();
        public NodeUserSlider Variation110 = new NodeUserSlider();
        public NodeUserSlider Variation111 = new NodeUserSlider();
        public NodeUserSlider Variation112 = new NodeUserSlider();
        public NodeUserSlider Variation113 = new NodeUserSlider();
        public NodeUserSlider Variation114 = new NodeUserSlider();
        public NodeUserSlider Variation115 = new NodeUserSlider();
        public NodeUserSlider Variation116 = new NodeUserSlider();
        /// <summary>
        /// The last group mixes booleans and user sliders with one random slider. Each of them ends
        /// in 7 except SimpleRandomBetween9.
        /// </summary>
        public NodeBoolean UserOwnsScene7 = new NodeBoolean();
        /// <summary>
        /// The only NodeRandomSlider here. Like every field in this part, it starts as a
        /// default-constructed instance with nothing configured.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween9 = new NodeRandomSlider();
        public NodeUserSlider SkyColor7 = new NodeUserSlider();
        public NodeBoolean ManualSkyColor7 = new NodeBoolean();
        public NodeBoolean DynamicSkySat7 = new NodeBoolean();
        public NodeUserSlider BgBrightness7 = new NodeUserSlider();
        public NodeBoolean MuteAll7 = new NodeBoolean();
        public NodeUserSlider MasterVolume7 = new NodeUserSlider();
    }
}
