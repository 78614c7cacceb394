/*
 * Declares the node instances of the TombOfHorror graph as public fields, each created by its own
 * field initializer, so every node exists as soon as the object is built. Most of them are
 * NodeBoolean and NodeUserSlider fields, with NodeOccurrenceSlider fields interleaved among them.
 * One NodeTickerLoop and one NodeRandomSlider complete the set. The other half of this partial
 * class sets the graph's descriptive settings in Prepare.
 */
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;

namespace LorsaLia.Carbon
{
    public partial class TombOfHorror : NodeGraphBase
    {
        /// <summary>
        /// TimeLoop16 is the only NodeTickerLoop in the graph; like every field here it is public
        /// and assigned at construction, so code holding the graph can reach it without a lookup.
        /// </summary>
        public NodeTickerLoop TimeLoop16 = new NodeTickerLoop();
        public NodeUserSlider UserSlider30 = new NodeUserSlider();
        public NodeBoolean MUSIC15 = new NodeBoolean();
        public NodeUserSlider UserSlider31 = new NodeUserSlider();
        public NodeBoolean BACKGROUND3 = new NodeBoolean();
        public NodeBoolean UserOwnsScene15 = new NodeBoolean();
        public NodeUserSlider Variation186 = new NodeUserSlider();
        public NodeUserSlider Variation187 = new NodeUserSlider();
        /// <summary>
        /// Six NodeOccurrenceSlider fields, numbered 38 to 43, are spread among the boolean and
        /// slider fields rather than grouped together.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSlider38 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSlider32 = new NodeUserSlider();
        public NodeBoolean ZOMBIE1 = new NodeBoolean();
        public NodeUserSlider Variation188 = new NodeUserSlider();
        public NodeUserSlider UserSlider33 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider39 = new NodeOccurrenceSlider();
        public NodeBoolean ZOMBIE2 = new NodeBoolean();
        public NodeUserSlider Variation189 = new NodeUserSlider();
        public NodeUserSlider UserSlider34 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider40 = new NodeOccurrenceSlider();
        public NodeBoolean FOOTSTEPS12 = new NodeBoolean();
        public NodeUserSlider Variation190 = new NodeUserSlider();
        public NodeUserSlider UserSlider35 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider41 = new NodeOccurrenceSlider();
        public NodeBoolean TOMBSTONE = new NodeBoolean();
        public NodeUserSlider Variation191 = new NodeUserSlider();
        public NodeUserSlider UserSlider36 = new NodeUserSlider();
        public NodeBoolean WIND13 = new NodeBoolean();
        public NodeUserSlider Variation192 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider42 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSlider37 = new NodeUserSlider();
        public NodeBoolean SPIRITS = new NodeBoolean();
        public NodeUserSlider Variation193 = new NodeUserSlider();
        public NodeUserSlider UserSlider38 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider43 = new NodeOccurrenceSlider();
        public NodeBoolean RATS = new NodeBoolean();
        public NodeUserSlider Variation194 = new NodeUserSlider();
        /// <summary>
        /// SimpleRandomBetween19 is the only NodeRandomSlider in the graph.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween19 = new NodeRandomSlider();
        public NodeUserSlider SkyColor15 = new NodeUserSlider();
        public NodeBoolean ManualSkyColor15 = new NodeBoolean();
        public NodeBoolean DynamicSkySat15 = new NodeBoolean();
        public NodeUserSlider BgBrightness15 = new NodeUserSlider();
        public NodeBoolean MuteAll15 = new NodeBoolean();
        public NodeUserSlider MasterVolume15 = new NodeUserSlider();

        /// <summary>
        /// The body can stay empty because C# runs instance field initializers before the base
        /// constructor is invoked, so every node above already exists when the NodeGraphBase
        /// constructor runs.
        /// </summary>
        public TombOfHorror() : base()
        {
        }
    }
}
