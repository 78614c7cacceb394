/*
 * Declares the node objects that make up OldWesternTown, a partial class deriving from
 * NodeGraphBase: one NodeTickerLoop, one NodeRandomSlider, and many NodeUserSlider,
 * NodeOccurrenceSlider and NodeBoolean instances. Every field has an initializer, so each node
 * exists as soon as an OldWesternTown is constructed, before any constructor body runs. The fields
 * are public and not readonly, so any code holding the graph can read each node or assign a
 * different node object to the field.
 */
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;
using Carbon.Nodes.AppControls;

namespace LorsaLia.Carbon
{
    public partial class OldWesternTown : NodeGraphBase
    {
        /// <summary>
        /// C# runs field initializers in the order they are written within one file, so this node
        /// is created first among those here. The order relative to fields in other files of the
        /// same partial class is not specified by the language.
        /// </summary>
        public NodeTickerLoop TimeLoop23 = new NodeTickerLoop();
        /// <summary>
        /// Each field gets its own new instance, even where types repeat, so no two fields here
        /// start out sharing a node object.
        /// </summary>
        public NodeUserSlider UserSlider71 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider61 = new NodeOccurrenceSlider();
        public NodeBoolean MUSIC23 = new NodeBoolean();
        public NodeBoolean UserOwnsScene22 = new NodeBoolean();
        public NodeUserSlider UserSliderMonsters6 = new NodeUserSlider();
        public NodeBoolean GUNSHOT = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderMonsters6 = new NodeOccurrenceSlider();
        /// <summary>
        /// The Variation fields have the same NodeUserSlider type as the UserSlider fields, so any
        /// code that accepts one kind accepts the other.
        /// </summary>
        public NodeUserSlider Variation261 = new NodeUserSlider();
        public NodeUserSlider UserSliderHorses5 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderHorses5 = new NodeOccurrenceSlider();
        public NodeBoolean HORSES5 = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSlider62 = new NodeOccurrenceSlider();
        public NodeOccurrenceSlider OccurrenceSlider63 = new NodeOccurrenceSlider();
        public NodeOccurrenceSlider OccurrenceSlider64 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation262 = new NodeUserSlider();
        public NodeUserSlider Variation263 = new NodeUserSlider();
        public NodeUserSlider Variation264 = new NodeUserSlider();
        public NodeUserSlider Variation265 = new NodeUserSlider();
        public NodeUserSlider UserSlider72 = new NodeUserSlider();
        public NodeBoolean WIND20 = new NodeBoolean();
        public NodeUserSlider Variation266 = new NodeUserSlider();
        public NodeUserSlider UserSlider73 = new NodeUserSlider();
        public NodeBoolean FIRE8 = new NodeBoolean();
        public NodeUserSlider Variation267 = new NodeUserSlider();
        public NodeUserSlider UserSliderDogs3 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderDogs3 = new NodeOccurrenceSlider();
        public NodeBoolean DOGS4 = new NodeBoolean();
        public NodeUserSlider Variation268 = new NodeUserSlider();
        public NodeUserSlider UserSliderDoors6 = new NodeUserSlider();
        public NodeBoolean SALOONDOORS1 = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderDoors6 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation269 = new NodeUserSlider();
        public NodeUserSlider UserSlider74 = new NodeUserSlider();
        public NodeBoolean BACKGROUNDRUMBLE2 = new NodeBoolean();
        public NodeUserSlider Variation270 = new NodeUserSlider();
        public NodeUserSlider UserSliderFootsteps11 = new NodeUserSlider();
        public NodeBoolean FOOTSTEPS18 = new NodeBoolean();
        public NodeUserSlider Variation271 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderfootsteps3 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderBlacksmith1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderBlacksmith1 = new NodeOccurrenceSlider();
        public NodeBoolean BLACKSMITH2 = new NodeBoolean();
        public NodeUserSlider Variation272 = new NodeUserSlider();
        public NodeUserSlider UserSliderRooster2 = new NodeUserSlider();
        public NodeBoolean ROOSTER3 = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderRooster2 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation273 = new NodeUserSlider();
        public NodeUserSlider UserSlider75 = new NodeUserSlider();
        public NodeBoolean BACKGROUND14 = new NodeBoolean();
        public NodeUserSlider Variation274 = new NodeUserSlider();
        public NodeUserSlider UserSliderRooster3 = new NodeUserSlider();
        public NodeBoolean EAGLE = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderRooster3 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation275 = new NodeUserSlider();
        public NodeUserSlider UserSliderRooster4 = new NodeUserSlider();
        public NodeBoolean STOREBELL = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderRooster4 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation276 = new NodeUserSlider();
        public NodeUserSlider UserSliderRooster5 = new NodeUserSlider();
        public NodeBoolean COYOTE = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderRooster5 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation277 = new NodeUserSlider();
        public NodeUserSlider UserSliderRooster6 = new NodeUserSlider();
        public NodeBoolean LASSO = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderRooster6 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation278 = new NodeUserSlider();
        public NodeUserSlider UserSliderRooster7 = new NodeUserSlider();
        public NodeBoolean CATTLEDRIVE = new NodeBoolean();
        public NodeUserSlider Variation279 = new NodeUserSlider();
        public NodeUserSlider UserSlider76 = new NodeUserSlider();
        public NodeBoolean HORIZON = new NodeBoolean();
        public NodeUserSlider Variation280 = new NodeUserSlider();
        /// <summary>
        /// This is the only NodeRandomSlider field. Like every field here it uses the parameterless
        /// constructor with no settings, so its starting range and value are the type's own
        /// defaults.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween26 = new NodeRandomSlider();
        public NodeUserSlider SkyColor22 = new NodeUserSlider();
        public NodeBoolean ManualSkyColor22 = new NodeBoolean();
        public NodeBoolean DynamicSkySat22 = new NodeBoolean();
        public NodeUserSlider BgBrightness22 = new NodeUserSlider();
        /// <summary>
        /// NodeBoolean fields are built the same way, so their starting state is whatever
        /// NodeBoolean sets by default.
        /// </summary>
        public NodeBoolean MuteAll22 = new NodeBoolean();
        public NodeUserSlider MasterVolume22 = new NodeUserSlider();
    }
}
