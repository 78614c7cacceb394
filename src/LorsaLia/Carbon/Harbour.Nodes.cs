/*
 * Declares one part of the Harbour node graph as a flat set of public node fields, each built by
 * its own initializer when a Harbour is constructed. The node types come from the Carbon.Nodes
 * namespaces for app controls, runtime, audio and time, and are mostly user and occurrence sliders
 * plus boolean switches. In this part the nodes are only created: none is linked to another, given
 * a value or registered with the graph here. Because the fields are public and not readonly, any
 * code holding a Harbour can read or replace them.
 */
using Carbon.Nodes;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Audio;
using Carbon.Nodes.Time;

namespace LorsaLia.Carbon
{
    public partial class Harbour : NodeGraphBase
    {
        /// <summary>
        /// The body is empty because all node creation happens in the field initializers. C# runs
        /// those in declaration order before the NodeGraphBase constructor, so every node below
        /// already exists while the base constructor runs.
        /// </summary>
        public Harbour()
        {
        }

        /// <summary>
        /// This is the only time-based node in this part, and it is not grouped with any slider.
        /// </summary>
        public NodeTickerLoop TimeLoop29 = new NodeTickerLoop();
        /// <summary>
        /// Fields fall into groups only by position. A group is usually a UserSlider, sometimes an
        /// OccurrenceSlider, a capitalised NodeBoolean and often a VariationNNN slider. Nothing
        /// here ties the members of a group together, so moving a line changes the grouping a
        /// reader sees.
        /// </summary>
        public NodeUserSlider UserSliderChatter7 = new NodeUserSlider();
        public NodeBoolean CHATTER5 = new NodeBoolean();
        public NodeUserSlider UserSliderDogs4 = new NodeUserSlider();
        /// <summary>
        /// Numeric suffixes do not match within a group (UserSliderDogs4 sits with DOGS8), so
        /// groups cannot be found by matching numbers.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSliderDogs4 = new NodeOccurrenceSlider();
        public NodeBoolean DOGS8 = new NodeBoolean();
        public NodeUserSlider Variation113 = new NodeUserSlider();
        public NodeUserSlider UserSliderMusic4 = new NodeUserSlider();
        /// <summary>
        /// This occurrence slider carries no sound name and belongs to the Music group only by its
        /// position.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSlider17 = new NodeOccurrenceSlider();
        public NodeBoolean MUSIC7 = new NodeBoolean();
        public NodeUserSlider UserSliderFire2 = new NodeUserSlider();
        public NodeBoolean FIRE5 = new NodeBoolean();
        public NodeUserSlider Variation114 = new NodeUserSlider();
        public NodeUserSlider UserSliderWind8 = new NodeUserSlider();
        public NodeBoolean WIND6 = new NodeBoolean();
        public NodeUserSlider Variation115 = new NodeUserSlider();
        public NodeUserSlider UserSliderHandCarts1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderHandCarts1 = new NodeOccurrenceSlider();
        public NodeBoolean HANDCARTS1 = new NodeBoolean();
        public NodeUserSlider Variation116 = new NodeUserSlider();
        public NodeUserSlider UserSliderChurchBells1 = new NodeUserSlider();
        public NodeBoolean CHURCHBELLS1 = new NodeBoolean();
        /// <summary>
        /// The order inside a group varies; here the boolean comes before the occurrence slider.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSliderChurchBells1 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderHorses6 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderHorses3 = new NodeOccurrenceSlider();
        public NodeBoolean HORSES3 = new NodeBoolean();
        public NodeUserSlider Variation117 = new NodeUserSlider();
        public NodeUserSlider Variation118 = new NodeUserSlider();
        public NodeUserSlider UserSliderBoxes1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderBoxes1 = new NodeOccurrenceSlider();
        public NodeBoolean BOXES1 = new NodeBoolean();
        public NodeUserSlider UserSliderRooster10 = new NodeUserSlider();
        public NodeBoolean ROOSTER3 = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderRooster10 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation119 = new NodeUserSlider();
        public NodeUserSlider Variation120 = new NodeUserSlider();
        public NodeUserSlider UserSliderPouring1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderPouring1 = new NodeOccurrenceSlider();
        /// <summary>
        /// CARPENTER takes the boolean position in the group whose sliders are named Pouring1.
        /// </summary>
        public NodeBoolean CARPENTER = new NodeBoolean();
        public NodeUserSlider Variation121 = new NodeUserSlider();
        public NodeUserSlider UserSliderCoins2 = new NodeUserSlider();
        public NodeBoolean COINS6 = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderCoins2 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation122 = new NodeUserSlider();
        public NodeUserSlider UserSliderWaves1 = new NodeUserSlider();
        public NodeBoolean WATER2 = new NodeBoolean();
        public NodeUserSlider Variation123 = new NodeUserSlider();
        public NodeUserSlider UserSliderHorns = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderHorns = new NodeOccurrenceSlider();
        public NodeBoolean HORNS = new NodeBoolean();
        public NodeUserSlider Variation124 = new NodeUserSlider();
        public NodeUserSlider UserSliderSeagulls = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderSeagulls = new NodeOccurrenceSlider();
        public NodeBoolean SEAGULLS = new NodeBoolean();
        public NodeUserSlider UserSliderSplashes2 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderSplashes2 = new NodeOccurrenceSlider();
        public NodeBoolean SPLASHES2 = new NodeBoolean();
        /// <summary>
        /// This group holds two plain user sliders, UserSlider60 and Variation125, after SPLASHES2.
        /// </summary>
        public NodeUserSlider UserSlider60 = new NodeUserSlider();
        public NodeUserSlider Variation125 = new NodeUserSlider();
        public NodeUserSlider UserSliderSails = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderSails = new NodeOccurrenceSlider();
        public NodeBoolean SAILS = new NodeBoolean();
        public NodeUserSlider Variation126 = new NodeUserSlider();
        public NodeUserSlider UserSliderStream3 = new NodeUserSlider();
        public NodeBoolean STREAM2 = new NodeBoolean();
        public NodeUserSlider Variation127 = new NodeUserSlider();
        public NodeUserSlider UserSliderBackground3 = new NodeUserSlider();
        public NodeBoolean BACKGROUND11 = new NodeBoolean();
        public NodeUserSlider UserSlider61 = new NodeUserSlider();
        /// <summary>
        /// SimpleRandomBetween8 is the only NodeRandomSlider in this part.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween8 = new NodeRandomSlider();
        /// <summary>
        /// These four sky and brightness nodes form their own block, with no occurrence slider.
        /// </summary>
        public NodeUserSlider SkyColor7 = new NodeUserSlider();
        public NodeBoolean ManualSkyColor7 = new NodeBoolean();
        public NodeBoolean DynamicSkySat7 = new NodeBoolean();
        public NodeUserSlider BgBrightness7 = new NodeUserSlider();
        public NodeUserSlider UserSliderChickens3 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderChickens3 = new NodeOccurrenceSlider();
        public NodeBoolean CHICKENS6 = new NodeBoolean();
        public NodeUserSlider Variation128 = new NodeUserSlider();
        public NodeUserSlider UserSliderFootsteps7 = new NodeUserSlider();
        public NodeBoolean FOOTSTEPS10 = new NodeBoolean();
        public NodeUserSlider Variation129 = new NodeUserSlider();
        public NodeUserSlider Variation130 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderfootsteps7 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderSails1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderSails1 = new NodeOccurrenceSlider();
        /// <summary>
        /// FISHINGROD1 takes the boolean position in the group whose sliders are named Sails1.
        /// </summary>
        public NodeBoolean FISHINGROD1 = new NodeBoolean();
        public NodeUserSlider Variation131 = new NodeUserSlider();
        public NodeUserSlider UserSliderBackground4 = new NodeUserSlider();
        public NodeBoolean BOAT = new NodeBoolean();
        public NodeUserSlider UserSlider62 = new NodeUserSlider();
        /// <summary>
        /// UserOwnsScene5, MuteAll7 and MasterVolume7 stand apart from the sound groups.
        /// </summary>
        public NodeBoolean UserOwnsScene5 = new NodeBoolean();
        public NodeBoolean MuteAll7 = new NodeBoolean();
        public NodeUserSlider MasterVolume7 = new NodeUserSlider();
        public NodeUserSlider UserSliderWaves2 = new NodeUserSlider();
        public NodeBoolean WAVES = new NodeBoolean();
        /// <summary>
        /// Variation numbers run from 113 to 132 in declaration order, each used once, so the next
        /// free number is 133.
        /// </summary>
        public NodeUserSlider Variation132 = new NodeUserSlider();
    }
}
