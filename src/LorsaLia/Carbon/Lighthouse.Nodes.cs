/*
 * Declares the node instances held by the partial Lighthouse graph: one ticker loop, four
 * occurrence sliders, nineteen user sliders, twelve boolean nodes and one random slider. Each one
 * is created by its field initializer. No node is linked to another in this part, and the
 * constructor adds no setup.
 */
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;

namespace LorsaLia.Carbon
{
    public partial class Lighthouse : NodeGraphBase
    {
        /// <summary>
        /// This is the graph's only NodeTickerLoop.
        /// </summary>
        public NodeTickerLoop TimeLoop14 = new NodeTickerLoop();

        public NodeOccurrenceSlider OccurrenceSlider31 = new NodeOccurrenceSlider();

        public NodeUserSlider UserSlider22 = new NodeUserSlider();

        public NodeBoolean THUNDER7 = new NodeBoolean();

        /// <summary>
        /// Variation fields have the same type as the UserSlider fields, so the different prefix
        /// does not change how they are built here.
        /// </summary>
        public NodeUserSlider Variation174 = new NodeUserSlider();

        public NodeUserSlider UserSlider23 = new NodeUserSlider();

        public NodeOccurrenceSlider OccurrenceSlider32 = new NodeOccurrenceSlider();

        public NodeBoolean MUSIC13 = new NodeBoolean();

        public NodeUserSlider UserSlider24 = new NodeUserSlider();

        public NodeBoolean RAIN4 = new NodeBoolean();

        public NodeUserSlider Variation175 = new NodeUserSlider();

        public NodeUserSlider UserSlider25 = new NodeUserSlider();

        public NodeBoolean WIND11 = new NodeBoolean();

        public NodeUserSlider Variation176 = new NodeUserSlider();

        public NodeUserSlider UserSlider26 = new NodeUserSlider();

        public NodeBoolean WAVES1 = new NodeBoolean();

        public NodeUserSlider Variation177 = new NodeUserSlider();

        /// <summary>
        /// WAVES1 is the one boolean followed by two Variation sliders rather than one.
        /// </summary>
        public NodeUserSlider Variation178 = new NodeUserSlider();

        public NodeUserSlider UserSlider27 = new NodeUserSlider();

        public NodeBoolean MACHINE1 = new NodeBoolean();

        public NodeUserSlider Variation179 = new NodeUserSlider();

        public NodeUserSlider UserSlider28 = new NodeUserSlider();

        public NodeOccurrenceSlider OccurrenceSlider33 = new NodeOccurrenceSlider();

        public NodeBoolean FOOTSTEPS10 = new NodeBoolean();

        public NodeUserSlider Variation180 = new NodeUserSlider();

        public NodeOccurrenceSlider OccurrenceSlider34 = new NodeOccurrenceSlider();

        public NodeUserSlider UserSlider29 = new NodeUserSlider();

        public NodeBoolean WEIRDNOISES3 = new NodeBoolean();

        public NodeUserSlider Variation181 = new NodeUserSlider();

        /// <summary>
        /// From here on, each field carries the suffix 13.
        /// </summary>
        public NodeBoolean UserOwnsScene13 = new NodeBoolean();

        /// <summary>
        /// This is the graph's only NodeRandomSlider.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween16 = new NodeRandomSlider();

        public NodeUserSlider SkyColor13 = new NodeUserSlider();

        public NodeBoolean ManualSkyColor13 = new NodeBoolean();

        public NodeBoolean DynamicSkySat13 = new NodeBoolean();

        public NodeUserSlider BgBrightness13 = new NodeUserSlider();

        public NodeBoolean MuteAll13 = new NodeBoolean();

        public NodeUserSlider MasterVolume13 = new NodeUserSlider();

        /// <summary>
        /// C# runs field initializers before the base constructor, so every node above already
        /// exists while NodeGraphBase's constructor runs.
        /// </summary>
        public Lighthouse()
        {
        }
    }
}
