/*
 * Creates one node graph and holds each of its nodes in a public field. Every node is built as
 * soon as the graph object is. The class derives from NodeGraphBase and adds no behaviour of its
 * own, because the constructor body is empty. Right after construction, the graph's state is just
 * the set of freshly built nodes declared below. These are one NodeTickerLoop, one
 * NodeRandomSlider, and otherwise NodeUserSlider, NodeOccurrenceSlider and NodeBoolean instances.
 * Nothing here links one node to another or sets a value on any node, so each starts with whatever
 * its own parameterless constructor gives it.
 */
namespace LorsaLia.Carbon {
    public partial class WildWestSaloon : global::Carbon.Nodes.AppRuntime.NodeGraphBase {
        /// <summary>
        /// TimeLoop30 is the only NodeTickerLoop in this class, and the only field here that is
        /// neither a slider nor a boolean. Nothing in this class calls any member on it after
        /// construction. Whatever it does once built has to be set in motion by code that holds the
        /// graph.
        /// </summary>
        public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop30 = new global::Carbon.Nodes.Time.NodeTickerLoop();
        /// <summary>
        /// Each field gets its own new instance, so no two fields share a node. Changing
        /// UserSlider54 leaves every other NodeUserSlider, such as UserSlider55 or the Variation
        /// fields, untouched.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider54 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider11 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        /// <summary>
        /// Boolean nodes such as MUSICCOUNTRY2 are interleaved with the sliders rather than grouped
        /// by type. Where a field sits in the list affects only when its constructor runs, not how
        /// the field can be reached or what it can hold.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeBoolean MUSICCOUNTRY2 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeBoolean UserOwnsScene4 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderMonsters = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean GUNSHOT = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderMonsters = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        /// <summary>
        /// These fields are public and not readonly, so any code holding a WildWestSaloon can
        /// assign a different node to Variation88 or any other field. Code that kept a reference to
        /// the earlier instance keeps using that one. A replacement therefore does not reach
        /// anything that captured the old node before the assignment.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation88 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderHorses5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderHorses2 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean HORSES2 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider12 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider13 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider14 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation89 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation90 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation91 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation92 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider55 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean FIRE3 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation93 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderDogs3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderDogs3 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean DOGS7 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation94 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// Nothing in the declaration stops a caller from setting UserSliderDoors, or any other
        /// field here, to null. Later code that reads such a field without checking it would then
        /// throw a NullReferenceException. The initializers only guarantee a non-null value until
        /// the first outside assignment.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderDoors = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean SALOONDOORS = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderDoors = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation95 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider56 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BACKGROUNDRUMBLE6 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation96 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFootsteps5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean FOOTSTEPSSPURS3 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation97 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderfootsteps6 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider57 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BACKGROUND9 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation98 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderRooster8 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean EAGLE1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderRooster8 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation99 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderRooster9 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean COYOTE1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderRooster9 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation100 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// SimpleRandomBetween7 is the only NodeRandomSlider in this class. Like every other node
        /// here, it is built with no arguments and gets no settings afterwards in this class.
        /// Whatever values it starts with come entirely from its own constructor.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween7 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
        /// <summary>
        /// SkyColor6 and BgBrightness6 are user sliders, while ManualSkyColor6 and DynamicSkySat6
        /// are booleans. Nothing in this class ties any of the four to the others. If one is to
        /// influence another, that link has to be made by code that reaches the fields through a
        /// graph instance.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider SkyColor6 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean ManualSkyColor6 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeBoolean DynamicSkySat6 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider BgBrightness6 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderPouring = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderPouring = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean POURING1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderTableware = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean TABLEWARE1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderTableware = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation101 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation102 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderCoins1 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean COINS5 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderCoins1 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation103 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderGlass = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderGlass = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean GLASS1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation104 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider58 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider15 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean MUSICHARMONICA1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider59 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider16 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean MUSICTENSION3 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderChatter5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean CHATTER4 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation105 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderLaughs2 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderLaughs2 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean LAUGHS = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation106 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderLaughs3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderLaughs3 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean PLAYINGCARDS = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation107 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation108 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// Suffix numbers carry no ordering rule here. Variation108 is declared before
        /// OccurrenceSliderFootsteps and UserSliderFootsteps6, and numbered fields of one type are
        /// split by fields of other types. A field is identified only by its name, not by its
        /// suffix or position.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderFootsteps = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFootsteps6 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean FOOTSTEPS7 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation109 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderLaughs4 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderLaughs4 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean DRUNKMEN1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation110 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderChatter6 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean CHATTERLOUD3 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation111 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation112 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// MuteAll6 and MasterVolume6 are declared last, so their initializers run after every
        /// other node in this class has been constructed. Nothing else here reads them. That order
        /// could only matter if a node's constructor depended on another node already existing.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeBoolean MuteAll6 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider MasterVolume6 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// The parameterless constructor adds nothing to what the language already does. The field
        /// initializers run first, then the NodeGraphBase constructor, then this empty body. By the
        /// time the body executes, every field declared above holds its own non-null instance. Any
        /// setup added here, such as setting starting values or connecting nodes, can rely on that
        /// without null checks.
        /// </summary>
        public WildWestSaloon() {
        }
    }
}
