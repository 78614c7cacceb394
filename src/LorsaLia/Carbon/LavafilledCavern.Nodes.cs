/*
 * Creates one ticker loop and thirty-two control nodes as public fields of a partial class derived
 * from NodeGraphBase. Each field gets its own new instance through a field initializer. C# runs
 * field initializers before any constructor body, including the base class constructor, so every
 * node exists by then. The controls come in four kinds: ten booleans, eighteen user sliders, three
 * occurrence sliders and one random slider.
 */
namespace LorsaLia.Carbon
{
        public partial class LavafilledCavern : global::Carbon.Nodes.AppRuntime.NodeGraphBase
        {
            /// <summary>
            /// Field initializers run in textual order, so this ticker loop is created first and
            /// the controls after it. Moving a declaration changes only the construction order, not
            /// what kind of node a field holds.
            /// </summary>
            public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop17 = new global::Carbon.Nodes.Time.NodeTickerLoop();
            public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider39 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeBoolean LAVA = new global::Carbon.Nodes.AppControls.NodeBoolean();
            public global::Carbon.Nodes.AppControls.NodeUserSlider Variation195 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeUserSlider Variation196 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeUserSlider Variation197 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeBoolean UserOwnsScene16 = new global::Carbon.Nodes.AppControls.NodeBoolean();
            /// <summary>
            /// This is the first of three occurrence sliders, a node type distinct from the user
            /// sliders. Each field's declared type limits which node kind can be assigned to it
            /// later.
            /// </summary>
            public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider44 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
            public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider40 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeBoolean BUBBLES1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
            public global::Carbon.Nodes.AppControls.NodeUserSlider Variation198 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider41 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeBoolean BACKGROUND5 = new global::Carbon.Nodes.AppControls.NodeBoolean();
            public global::Carbon.Nodes.AppControls.NodeUserSlider Variation199 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider42 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeBoolean INFERI = new global::Carbon.Nodes.AppControls.NodeBoolean();
            public global::Carbon.Nodes.AppControls.NodeUserSlider Variation200 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider45 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
            public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider43 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeBoolean ROCKS1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
            public global::Carbon.Nodes.AppControls.NodeUserSlider Variation201 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider46 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
            public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider44 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeBoolean WEIRDNOISES5 = new global::Carbon.Nodes.AppControls.NodeBoolean();
            public global::Carbon.Nodes.AppControls.NodeUserSlider Variation202 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeUserSlider Variation203 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            /// <summary>
            /// This is the only random slider. Like every other field, it starts as a
            /// default-constructed instance, because no values are set in its initializer.
            /// </summary>
            public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween20 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
            public global::Carbon.Nodes.AppControls.NodeUserSlider SkyColor16 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeBoolean ManualSkyColor16 = new global::Carbon.Nodes.AppControls.NodeBoolean();
            public global::Carbon.Nodes.AppControls.NodeBoolean DynamicSkySat16 = new global::Carbon.Nodes.AppControls.NodeBoolean();
            public global::Carbon.Nodes.AppControls.NodeUserSlider BgBrightness16 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
            public global::Carbon.Nodes.AppControls.NodeBoolean MuteAll16 = new global::Carbon.Nodes.AppControls.NodeBoolean();
            /// <summary>
            /// This is the last initializer to run. All thirty-three nodes are separate objects, so
            /// no two fields share an instance when the graph is constructed.
            /// </summary>
            public global::Carbon.Nodes.AppControls.NodeUserSlider MasterVolume16 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        }

}
