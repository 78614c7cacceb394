/*
 * Declares one part of a partial node graph class, derived from NodeGraphBase, whose job here is
 * to create its node objects. Each public field is given a fresh instance of its own declared node
 * type: one ticker loop, one random slider, and many boolean, user-slider and occurrence-slider
 * nodes. The constructor is empty, so all setup in this part comes from the field initializers,
 * which C# runs in textual order when the object is created. Nothing shown here connects the
 * fields to each other; each node is simply a separate object that code holding the graph can
 * reach by field name.
 */
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Time;
using Carbon.Nodes.AppRuntime;

namespace LorsaLia.Carbon
{
    public partial class TheAlchemistsLab : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        /// <summary>
        /// The type names are written with global:: because this code sits inside the
        /// LorsaLia.Carbon namespace, where a plain Carbon would resolve to LorsaLia.Carbon first
        /// rather than the top-level Carbon.Nodes namespaces. This is the only NodeTickerLoop field
        /// shown. Like every field in this part, it is created inline, so it is never null after
        /// construction unless other code assigns it.
        /// </summary>
        public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop27 = new global::Carbon.Nodes.Time.NodeTickerLoop();
    /// <summary>
    /// C# runs instance field initializers before the NodeGraphBase constructor. So every field in
    /// this part already holds its own node object by the time any base constructor code runs.
    /// Initializers in other parts of this partial class have no defined order relative to these.
    /// </summary>
    public global::Carbon.Nodes.AppControls.NodeBoolean UserOwnsScene7 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderStream5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    /// <summary>
    /// From here the fields come in runs that mix one or more NodeBoolean nodes with user sliders
    /// and, in some runs, an occurrence slider. Within a run the position of the boolean varies:
    /// FROGS2 comes before OccurrenceSliderFrogs2, while POURING3 comes after
    /// OccurrenceSliderPouring2. Position alone therefore says nothing about which nodes belong
    /// together.
    /// </summary>
    public global::Carbon.Nodes.AppControls.NodeBoolean MUSIC12 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation141 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFrogs2 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean FROGS2 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    /// <summary>
    /// Each field gets its own new NodeOccurrenceSlider; no instance is shared between fields.
    /// Changing the state of one field's node therefore leaves every other field untouched.
    /// </summary>
    public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderFrogs2 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation142 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider68 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    /// <summary>
    /// The numeric suffixes are part of the public identifiers. Renaming any field here breaks any
    /// code that reaches it by that name.
    /// </summary>
    public global::Carbon.Nodes.AppControls.NodeBoolean BOILINGCAULDRON1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation143 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation144 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFire3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean FIRE8 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation145 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider69 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean DRIPPING1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation146 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation147 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderPouring2 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    /// <summary>
    /// The occurrence slider here is declared before POURING3. By contrast, the
    /// OccurrenceSliderCorks and BOTTLES1 run just below follows the same order, while the
    /// Tableware1 run puts UTENSILS1 between its two sliders.
    /// </summary>
    public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderPouring2 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean POURING3 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderCorks = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderCorks = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean BOTTLES1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderTableware1 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean UTENSILS1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderTableware1 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation148 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation149 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation150 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFrogs3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean MORTARANDPESTLE1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderFrogs3 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation151 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFrogs4 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean QUILL1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderFrogs4 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation152 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFrogs5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean BOOK1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderFrogs5 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation153 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFrogs6 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean STIRRING1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderFrogs6 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation154 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderPouring3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderPouring3 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean SIZZLING1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation155 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderStream6 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    /// <summary>
    /// Not every run has an occurrence slider. This one, like the Stream5, Stream6, Stream7 and
    /// Stream8 runs, pairs a NodeBoolean only with user sliders.
    /// </summary>
    public global::Carbon.Nodes.AppControls.NodeBoolean BACKGROUND16 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation156 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderStream7 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean CLOCK1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation157 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFrogs7 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean WHISPERS1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderFrogs7 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation158 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderStream8 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean HOLLOWBACKGROUND = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation159 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderExplosions1 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderExplosions1 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean EXPLOSIONS2 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider Variation160 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    /// <summary>
    /// This is the only NodeRandomSlider field shown. It is created with its type's parameterless
    /// constructor, so any range or starting value comes from that type's defaults or from later
    /// assignment.
    /// </summary>
    public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween10 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
    /// <summary>
    /// The closing fields mix user sliders and booleans with no occurrence slider. Like all the
    /// others, each is a separate default-constructed instance.
    /// </summary>
    public global::Carbon.Nodes.AppControls.NodeUserSlider SkyColor9 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    public global::Carbon.Nodes.AppControls.NodeBoolean ManualSkyColor9 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeBoolean DynamicSkySat9 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider BgBrightness9 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    /// <summary>
    /// Being public fields rather than properties, these can be read or replaced directly by any
    /// code holding the graph. Replacing one swaps the node object itself, not just its value.
    /// </summary>
    public global::Carbon.Nodes.AppControls.NodeBoolean MuteAll9 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    public global::Carbon.Nodes.AppControls.NodeUserSlider MasterVolume9 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    
    /// <summary>
    /// The body is empty, so it runs only after both the field initializers above and the
    /// NodeGraphBase constructor have finished. Any extra setup added here can rely on every field
    /// already holding its node.
    /// </summary>
    public TheAlchemistsLab()
    {
    }
}
}
