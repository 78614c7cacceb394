/*
 * Declares the nodes held by this part of the Masquerade graph as public fields, each created by
 * its own field initializer. Because C# runs field initializers before the NodeGraphBase
 * constructor, every node here already exists when that constructor executes.
 */
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;
using Carbon.Nodes.AppControls;

namespace LorsaLia.Carbon
{
    public partial class Masquerade : NodeGraphBase
    {
        /// <summary>
        /// This is the only NodeTickerLoop field here. Each field is public and not readonly, so
        /// outside code can swap in another instance after construction.
        /// </summary>
        public NodeTickerLoop TimeLoop13 = new NodeTickerLoop();
        public NodeUserSlider UserSlider17 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider29 = new NodeOccurrenceSlider();
        public NodeBoolean MUSIC11 = new NodeBoolean();
        public NodeUserSlider UserSlider18 = new NodeUserSlider();
        public NodeBoolean CHATTER3 = new NodeBoolean();
        public NodeUserSlider UserSlider19 = new NodeUserSlider();
        public NodeBoolean DANCINGFEET = new NodeBoolean();
        public NodeBoolean UserOwnsScene12 = new NodeBoolean();
        /// <summary>
        /// Variation167 through Variation171 are five separate NodeUserSlider objects, each created
        /// by its own initializer rather than shared.
        /// </summary>
        public NodeUserSlider Variation167 = new NodeUserSlider();
        public NodeUserSlider Variation168 = new NodeUserSlider();
        public NodeUserSlider Variation169 = new NodeUserSlider();
        public NodeUserSlider Variation170 = new NodeUserSlider();
        public NodeUserSlider Variation171 = new NodeUserSlider();
        public NodeUserSlider UserSlider20 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider30 = new NodeOccurrenceSlider();
        public NodeBoolean CHAMPAGNE = new NodeBoolean();
        public NodeUserSlider Variation172 = new NodeUserSlider();
        public NodeUserSlider Variation173 = new NodeUserSlider();
        public NodeUserSlider UserSlider21 = new NodeUserSlider();
        public NodeBoolean FOUNTAIN = new NodeBoolean();
        /// <summary>
        /// This is the only NodeRandomSlider field here, and each Masquerade instance gets its own.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween15 = new NodeRandomSlider();
        public NodeUserSlider SkyColor12 = new NodeUserSlider();
        public NodeBoolean ManualSkyColor12 = new NodeBoolean();
        public NodeBoolean DynamicSkySat12 = new NodeBoolean();
        public NodeUserSlider BgBrightness12 = new NodeUserSlider();
        public NodeBoolean MuteAll12 = new NodeBoolean();
        public NodeUserSlider MasterVolume12 = new NodeUserSlider();
    }
}
