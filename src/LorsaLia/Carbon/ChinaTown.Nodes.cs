/*
 * Declares the node objects of the partial ChinaTown graph as public fields. There are five node
 * types: a ticker loop, user sliders, booleans, occurrence sliders and one random slider. Each
 * node is created by its own field initializer when a ChinaTown is constructed, and the
 * constructor shown adds nothing after that. The class derives from NodeGraphBase, so whatever the
 * base class does with these nodes runs alongside them.
 */
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;
using Carbon.Nodes.AppControls;

namespace LorsaLia.Carbon
{
    public partial class ChinaTown : NodeGraphBase
    {
        /// <summary>
        /// C# runs instance field initializers before the NodeGraphBase constructor is called, so
        /// every node field here is already non-null when any base constructor code runs.
        /// </summary>
        public NodeTickerLoop TimeLoop34 = new NodeTickerLoop();
        public NodeUserSlider UserSliderChatter1 = new NodeUserSlider();
        public NodeBoolean CHATTER1 = new NodeBoolean();
        public NodeUserSlider Variation31 = new NodeUserSlider();
        public NodeUserSlider Variation32 = new NodeUserSlider();
        public NodeUserSlider UserSliderWind2 = new NodeUserSlider();
        public NodeBoolean MUSIC2 = new NodeBoolean();
        public NodeUserSlider UserSliderChatter2 = new NodeUserSlider();
        public NodeBoolean FIREWORKS = new NodeBoolean();
        public NodeUserSlider Variation33 = new NodeUserSlider();
        public NodeUserSlider Variation34 = new NodeUserSlider();
        public NodeUserSlider Variation35 = new NodeUserSlider();
        /// <summary>
        /// Within this file the initializers run in declaration order, top to bottom. Their order
        /// relative to fields in other parts of the partial class is not defined by C#, so no
        /// initializer should depend on a field declared in another part.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSliderfootsteps1 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderRooster1 = new NodeUserSlider();
        public NodeBoolean GONG = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderRooster1 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation36 = new NodeUserSlider();
        public NodeUserSlider UserSliderChickens1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderChickens1 = new NodeOccurrenceSlider();
        public NodeBoolean CHICKENS1 = new NodeBoolean();
        public NodeUserSlider Variation37 = new NodeUserSlider();
        public NodeUserSlider UserSliderDogs1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderDogs1 = new NodeOccurrenceSlider();
        public NodeBoolean DOGS2 = new NodeBoolean();
        public NodeUserSlider Variation38 = new NodeUserSlider();
        public NodeUserSlider UserSliderPigs1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderPigs1 = new NodeOccurrenceSlider();
        public NodeBoolean PIGS1 = new NodeBoolean();
        public NodeUserSlider Variation39 = new NodeUserSlider();
        public NodeUserSlider UserSliderFootsteps1 = new NodeUserSlider();
        public NodeBoolean FOOTSTEPS1 = new NodeBoolean();
        public NodeUserSlider Variation40 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderfootsteps2 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderChatter3 = new NodeUserSlider();
        public NodeBoolean BAMBOOCHIME = new NodeBoolean();
        public NodeUserSlider Variation41 = new NodeUserSlider();
        public NodeUserSlider Variation42 = new NodeUserSlider();
        public NodeUserSlider UserSlider33 = new NodeUserSlider();
        public NodeBoolean WINDCHIME = new NodeBoolean();
        public NodeUserSlider Variation43 = new NodeUserSlider();
        /// <summary>
        /// These fields are public and not readonly, so any code holding a ChinaTown can replace a
        /// node with another instance after construction. Code that kept the earlier reference
        /// would go on using the old node.
        /// </summary>
        public NodeBoolean UserOwnsScene1 = new NodeBoolean();
        public NodeBoolean MuteAll2 = new NodeBoolean();
        public NodeUserSlider MasterVolume2 = new NodeUserSlider();
        public NodeUserSlider UserSliderChatter4 = new NodeUserSlider();
        public NodeBoolean CHATTERLOUD = new NodeBoolean();
        public NodeUserSlider Variation44 = new NodeUserSlider();
        public NodeUserSlider UserSlider34 = new NodeUserSlider();
        public NodeBoolean BACKGROUND1 = new NodeBoolean();
        public NodeUserSlider Variation45 = new NodeUserSlider();
        public NodeUserSlider UserSliderCoins = new NodeUserSlider();
        public NodeBoolean COINS2 = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderCoins = new NodeOccurrenceSlider();
        public NodeUserSlider Variation46 = new NodeUserSlider();
        public NodeUserSlider UserSliderWind3 = new NodeUserSlider();
        public NodeBoolean MUSIC4 = new NodeBoolean();
        /// <summary>
        /// This is the only NodeRandomSlider in the list, and it is built with its default
        /// constructor like every other field.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween3 = new NodeRandomSlider();
        public NodeUserSlider SkyColor2 = new NodeUserSlider();
        public NodeBoolean ManualSkyColor2 = new NodeBoolean();
        public NodeBoolean DynamicSkySat2 = new NodeBoolean();
        public NodeUserSlider BgBrightness2 = new NodeUserSlider();
        public NodeUserSlider UserSliderRooster2 = new NodeUserSlider();
        public NodeBoolean DRONE = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderRooster2 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation47 = new NodeUserSlider();
        public NodeUserSlider UserSliderRooster3 = new NodeUserSlider();
        public NodeBoolean BACKGROUNDRUMBLE1 = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderRooster3 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation48 = new NodeUserSlider();

        /// <summary>
        /// The parameterless constructor has an empty body, so all node setup comes from the field
        /// initializers, which finish before this body runs.
        /// </summary>
        public ChinaTown()
        {
        }
    }
}
