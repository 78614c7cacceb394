/*
 * Holds the node objects of an UndergroundLake graph as 33 public fields: one ticker loop, twenty
 * user sliders, two occurrence sliders and ten booleans. Each field gets a fresh instance in its
 * initializer, so every graph object owns its own nodes and none is shared between instances.
 * Nothing here links the nodes to each other.
 */
using Carbon.Nodes.Time;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.AppControls;

namespace LorsaLia.Carbon
{
    public partial class UndergroundLake : NodeGraphBase
    {

        /// <summary>
        /// C# runs field initializers before the NodeGraphBase constructor, so this node and all
        /// the fields below already exist when the base constructor runs.
        /// </summary>
        public NodeTickerLoop TimeLoop36 = new NodeTickerLoop();
        public NodeUserSlider UserSliderBackground1 = new NodeUserSlider();
        public NodeBoolean BACKGROUND1 = new NodeBoolean();
        public NodeUserSlider UserSlider8 = new NodeUserSlider();
        public NodeUserSlider UserSliderStream1 = new NodeUserSlider();
        public NodeBoolean RIVER = new NodeBoolean();
        public NodeUserSlider Variation29 = new NodeUserSlider();
        public NodeUserSlider UserSliderWaves1 = new NodeUserSlider();
        public NodeBoolean BooleanWaves1 = new NodeBoolean();
        public NodeUserSlider Variation30 = new NodeUserSlider();
        public NodeUserSlider UserSliderSplashes1 = new NodeUserSlider();
        /// <summary>
        /// This field and OccurrenceSlider3 are the only NodeOccurrenceSlider fields here; every
        /// other slider is a NodeUserSlider.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSliderSplashes1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanSplashes1 = new NodeBoolean();
        public NodeUserSlider UserSlider9 = new NodeUserSlider();
        public NodeUserSlider UserSlider10 = new NodeUserSlider();
        public NodeBoolean DRIPPING1 = new NodeBoolean();
        public NodeUserSlider Variation31 = new NodeUserSlider();
        public NodeUserSlider UserSlider11 = new NodeUserSlider();
        public NodeBoolean WIND1 = new NodeBoolean();
        public NodeUserSlider Variation32 = new NodeUserSlider();
        public NodeUserSlider Variation33 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider3 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderBubbles1 = new NodeUserSlider();
        public NodeBoolean BUBBLES1 = new NodeBoolean();
        public NodeUserSlider Variation34 = new NodeUserSlider();
        public NodeUserSlider UserSliderBackgroundRumble2 = new NodeUserSlider();
        public NodeBoolean RUMBLE2 = new NodeBoolean();
        public NodeUserSlider UserSlider12 = new NodeUserSlider();
        public NodeBoolean MuteAll2 = new NodeBoolean();
        public NodeUserSlider MasterVolume2 = new NodeUserSlider();
        public NodeUserSlider UserSlider14 = new NodeUserSlider();
        public NodeBoolean DRONE1 = new NodeBoolean();
        /// <summary>
        /// Initializers run in declaration order, so this is the last node created. The fields are
        /// not readonly, so code holding the graph can replace any of them after construction.
        /// </summary>
        public NodeUserSlider Variation35 = new NodeUserSlider();
    }
}
