/*
 * Declares the node objects of the MedievalMarket graph as public fields. They are a ticker loop,
 * per-sound groups made of a user slider, an on/off boolean and mostly an occurrence slider, a run
 * of Variation sliders, one random slider, sky and background controls, and a mute flag with a
 * master volume. Each field is created by its own initializer when the graph object is
 * constructed, so every node exists before any method of the class runs. No properties, links or
 * node registration happen here; the fields only hold the instances.
 */
using Carbon.Nodes;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Audio;
using Carbon.Nodes.Connectors;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Light;
using Carbon.Nodes.Mathf;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.LightCommands;
using Nodes;
using Nodes.JsonConverters;
using Nodes.UIPresets;
using Newtonsoft.Json;

namespace LorsaLia.Carbon
{
    public partial class MedievalMarket:NodeGraphBase
    {   
        //Main Objects
        public NodeTickerLoop TimeLoop1 = new NodeTickerLoop();
        /// <summary>
        /// Each sound is a group of fields, a user slider with a boolean and often an occurrence
        /// slider, but the order inside a group varies: ChurchBells puts the boolean before the
        /// occurrence slider, Chickens, Dogs and most others put it after. Chatter, Wind, Birds and
        /// Fire have no occurrence slider at all.
        /// </summary>
        public NodeUserSlider UserSliderChatter = new NodeUserSlider();
        public NodeBoolean BooleanChatter = new NodeBoolean();
        public NodeUserSlider UserSliderChurchBells = new NodeUserSlider();
        public NodeBoolean BooleanChurchBells = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderChurchBells = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderChickens = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderChickens = new NodeOccurrenceSlider();
        public NodeBoolean BooleanChickens = new NodeBoolean();
        public NodeUserSlider UserSliderDogs = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderDogs = new NodeOccurrenceSlider();
        public NodeBoolean BooleanDogs = new NodeBoolean();
        public NodeUserSlider UserSliderMusic = new NodeUserSlider();
        /// <summary>
        /// This occurrence slider has no sound suffix, unlike its neighbours, yet it sits inside
        /// the Music group between UserSliderMusic and BooleanMusic.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSlider = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMusic = new NodeBoolean();
        public NodeUserSlider UserSliderWind = new NodeUserSlider();
        public NodeBoolean BooleanWind = new NodeBoolean();
        /// <summary>
        /// UserSlider has no suffix and stands alone between the Wind and Footsteps groups, with no
        /// boolean or occurrence slider next to it.
        /// </summary>
        public NodeUserSlider UserSlider = new NodeUserSlider();
        public NodeUserSlider UserSliderFootsteps = new NodeUserSlider();
        public NodeBoolean BooleanFootsteps = new NodeBoolean();
        public NodeUserSlider UserSliderBoxes = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderBoxes = new NodeOccurrenceSlider();
        public NodeBoolean BooleanBoxes = new NodeBoolean();
        public NodeUserSlider UserSliderHorses = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderHorses = new NodeOccurrenceSlider();
        public NodeBoolean BooleanHorses = new NodeBoolean();
        public NodeUserSlider UserSliderBirds = new NodeUserSlider();
        public NodeBoolean BooleanBirds = new NodeBoolean();
        public NodeUserSlider UserSliderBlacksmith = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderBlacksmith = new NodeOccurrenceSlider();
        public NodeBoolean BooleanBlacksmith = new NodeBoolean();
        public NodeUserSlider UserSliderFire = new NodeUserSlider();
        public NodeBoolean BooleanFire = new NodeBoolean();
        public NodeUserSlider UserSliderRooster = new NodeUserSlider();
        public NodeBoolean BooleanRooster = new NodeBoolean();
        public NodeUserSlider UserSliderPigeons = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderPigeons = new NodeOccurrenceSlider();
        public NodeBoolean BooleanPigeons = new NodeBoolean();
        public NodeUserSlider UserSliderCow = new NodeUserSlider();
        public NodeBoolean BooleanCow = new NodeBoolean();
        public NodeUserSlider UserSliderHandCarts = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderHandCarts = new NodeOccurrenceSlider();
        public NodeBoolean BooleanHandCarts = new NodeBoolean();
        public NodeUserSlider UserSliderSheep = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderSheep = new NodeOccurrenceSlider();
        public NodeBoolean BooleanSheep = new NodeBoolean();
        /// <summary>
        /// Rooster and Cow get their occurrence sliders here, after the Sheep group, rather than
        /// beside their own user sliders and booleans.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSliderRooster = new NodeOccurrenceSlider();
        public NodeOccurrenceSlider OccurrenceSliderCow = new NodeOccurrenceSlider();
        /// <summary>
        /// Twenty NodeUserSlider fields share the Variation name: Variation and Variation1 to
        /// Variation18 here, and Variation19 further down after the Pigs group.
        /// </summary>
        public NodeUserSlider Variation = new NodeUserSlider();
        public NodeUserSlider Variation1 = new NodeUserSlider();
        public NodeUserSlider Variation2 = new NodeUserSlider();
        public NodeUserSlider Variation3 = new NodeUserSlider();
        public NodeUserSlider Variation4 = new NodeUserSlider();
        public NodeUserSlider Variation5 = new NodeUserSlider();
        public NodeUserSlider Variation6 = new NodeUserSlider();
        public NodeUserSlider Variation7 = new NodeUserSlider();
        public NodeUserSlider Variation8 = new NodeUserSlider();
        public NodeUserSlider Variation9 = new NodeUserSlider();
        public NodeUserSlider Variation10 = new NodeUserSlider();
        public NodeUserSlider Variation11 = new NodeUserSlider();
        public NodeUserSlider Variation12 = new NodeUserSlider();
        public NodeUserSlider Variation13 = new NodeUserSlider();
        public NodeUserSlider Variation14 = new NodeUserSlider();
        public NodeUserSlider Variation15 = new NodeUserSlider();
        public NodeUserSlider Variation16 = new NodeUserSlider();
        public NodeUserSlider Variation17 = new NodeUserSlider();
        public NodeUserSlider Variation18 = new NodeUserSlider();
        /// <summary>
        /// UserOwnsScene has the same name as the boolean that River configures with a default of
        /// true; in this class it is only declared.
        /// </summary>
        public NodeBoolean UserOwnsScene = new NodeBoolean();
        /// <summary>
        /// The Footsteps occurrence slider is spelled with a lower-case f, unlike
        /// UserSliderFootsteps and BooleanFootsteps, and it is declared well away from them.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSliderfootsteps = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderPigs = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderPigs = new NodeOccurrenceSlider();
        public NodeBoolean BooleanPigs = new NodeBoolean();
        public NodeUserSlider Variation19 = new NodeUserSlider();
        /// <summary>
        /// This is the only NodeRandomSlider among the fields.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween = new NodeRandomSlider();
        /// <summary>
        /// SkyColor and BgBrightness are sliders, while ManualSkyColor and DynamicSkySat are
        /// booleans; no light platform node is declared among these fields.
        /// </summary>
        public NodeUserSlider SkyColor = new NodeUserSlider();
        public NodeBoolean ManualSkyColor = new NodeBoolean();
        public NodeBoolean DynamicSkySat = new NodeBoolean();
        public NodeUserSlider BgBrightness = new NodeUserSlider();
        /// <summary>
        /// MuteAll and MasterVolume use the same node types as River's muteAll and MasterVolume
        /// nodes, which River wires through an inverse and a multiply node into its mixer's
        /// MasterVolume input.
        /// </summary>
        public NodeBoolean MuteAll = new NodeBoolean();
        public NodeUserSlider MasterVolume = new NodeUserSlider();
    }

}
