/*
 * Declares the nodes that make up the ForlornCathedral graph, a class deriving from NodeGraphBase.
 * Each public field is created by its own initializer when the graph object is constructed, so
 * every graph instance owns a separate set of node objects. Nothing here connects the nodes or
 * sets their values, so each starts in the state its parameterless constructor gives. The fields
 * are public and not readonly, so code holding the graph can swap a node after construction.
 */
using Carbon.Nodes.Time;
using Carbon.Nodes.AppControls;

namespace LorsaLia.Carbon {


    public partial class ForlornCathedral : global::Carbon.Nodes.AppRuntime.NodeGraphBase {



        /// <summary>
        /// Instance field initializers run in textual order and before the NodeGraphBase
        /// constructor body, so every field here is already non-null while the base constructor
        /// runs.
        /// </summary>
        public NodeTickerLoop TimeLoop10 = new NodeTickerLoop();
        /// <summary>
        /// Most sound groups below repeat one pattern of a NodeUserSlider, a NodeBoolean and often
        /// a NodeOccurrenceSlider, sharing a suffix such as Music10 or Owls2; the declaration order
        /// within a group varies.
        /// </summary>
        public NodeUserSlider UserSliderMusic10 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider20 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMusic10 = new NodeBoolean();
        public NodeUserSlider UserSliderChurchBells1 = new NodeUserSlider();
        public NodeBoolean BooleanChurchBells1 = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderChurchBells1 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderOwls2 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderOwls2 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanOwls2 = new NodeBoolean();
        public NodeUserSlider UserSliderCrows3 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderCrows3 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanCrows3 = new NodeBoolean();
        public NodeUserSlider UserSliderRavens1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderRavens1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanRavens1 = new NodeBoolean();
        public NodeUserSlider UserSliderRain2 = new NodeUserSlider();
        public NodeBoolean BooleanRain2 = new NodeBoolean();
        public NodeUserSlider UserSliderWind7 = new NodeUserSlider();
        public NodeBoolean BooleanWind7 = new NodeBoolean();
        public NodeUserSlider UserSliderOrgans = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderOrgans = new NodeOccurrenceSlider();
        public NodeBoolean BooleanOrgans = new NodeBoolean();
        public NodeUserSlider UserSliderPrayer = new NodeUserSlider();
        public NodeBoolean BooleanPrayer = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderPrayer = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderTorches1 = new NodeUserSlider();
        public NodeBoolean BooleanTorches1 = new NodeBoolean();
        /// <summary>
        /// This is one of only two NodeRandomSlider fields in the graph; the other is
        /// SimpleRandomBetween12.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween11 = new NodeRandomSlider();
        public NodeOccurrenceSlider OccurrenceSliderTorches1 = new NodeOccurrenceSlider();
        /// <summary>
        /// The Variation fields are plain NodeUserSlider instances, the same type as the UserSlider
        /// fields, and differ only by name.
        /// </summary>
        public NodeUserSlider Variation126 = new NodeUserSlider();
        public NodeUserSlider Variation127 = new NodeUserSlider();
        public NodeUserSlider UserSlider5 = new NodeUserSlider();
        public NodeUserSlider Variation128 = new NodeUserSlider();
        public NodeUserSlider Variation129 = new NodeUserSlider();
        public NodeUserSlider Variation130 = new NodeUserSlider();
        public NodeUserSlider Variation131 = new NodeUserSlider();
        public NodeUserSlider Variation132 = new NodeUserSlider();
        public NodeUserSlider Variation133 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderThunder5 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderThunder5 = new NodeUserSlider();
        public NodeBoolean BooleanThunder5 = new NodeBoolean();
        public NodeUserSlider Variation134 = new NodeUserSlider();
        /// <summary>
        /// These final fields use suffix 9 and follow the same slider and boolean node types as the
        /// sound groups above.
        /// </summary>
        public NodeBoolean UserOwnsScene9 = new NodeBoolean();
        public NodeRandomSlider SimpleRandomBetween12 = new NodeRandomSlider();
        public NodeUserSlider SkyColor9 = new NodeUserSlider();
        public NodeBoolean ManualSkyColor9 = new NodeBoolean();
        public NodeBoolean DynamicSkySat9 = new NodeBoolean();
        public NodeUserSlider BgBrightness9 = new NodeUserSlider();
        public NodeBoolean MuteAll9 = new NodeBoolean();
        public NodeUserSlider MasterVolume9 = new NodeUserSlider();

    }
}
