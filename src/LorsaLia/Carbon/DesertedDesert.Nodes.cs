/*
 * Declares the nodes of this partial graph class as public fields, covering a ticker loop and
 * boolean, user slider, occurrence slider and random slider nodes. Each field gets its own new
 * instance from a field initializer. Field initializers run before any constructor body of the
 * class, so code elsewhere in the class can use these nodes from its constructor onward.
 */
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;


namespace LorsaLia.Carbon
{
    public partial class DesertedDesert : NodeGraphBase
    {
        #region Node Graph Properties

        /// <summary>
        /// This is the only ticker loop node in this list. Like every field here it is public and
        /// not readonly, so outside code can swap the instance after construction.
        /// </summary>
        public NodeTickerLoop TimeLoop21 = new NodeTickerLoop();
        public NodeBoolean UserOwnsScene20 = new NodeBoolean();
        public NodeUserSlider UserSlider57 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider53 = new NodeOccurrenceSlider();
        public NodeBoolean MUSIC19 = new NodeBoolean();
        public NodeUserSlider UserSlider58 = new NodeUserSlider();
        public NodeBoolean BACKGROUND9 = new NodeBoolean();
        public NodeUserSlider Variation240 = new NodeUserSlider();
        public NodeUserSlider UserSlider59 = new NodeUserSlider();
        public NodeBoolean SANDSTORM = new NodeBoolean();
        public NodeUserSlider Variation241 = new NodeUserSlider();
        public NodeUserSlider Variation242 = new NodeUserSlider();
        public NodeUserSlider UserSlider60 = new NodeUserSlider();
        public NodeBoolean FIRE5 = new NodeBoolean();
        public NodeUserSlider Variation243 = new NodeUserSlider();
        public NodeUserSlider UserSlider61 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider54 = new NodeOccurrenceSlider();
        public NodeBoolean SNAKES2 = new NodeBoolean();
        public NodeUserSlider Variation244 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider55 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSlider62 = new NodeUserSlider();
        public NodeBoolean WEIRDNOISES8 = new NodeBoolean();
        public NodeUserSlider Variation245 = new NodeUserSlider();
        public NodeUserSlider UserSlider63 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider56 = new NodeOccurrenceSlider();
        public NodeBoolean SAND = new NodeBoolean();
        public NodeUserSlider Variation246 = new NodeUserSlider();
        /// <summary>
        /// This is the sole random slider node in this list, created the same way as the other
        /// nodes.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween24 = new NodeRandomSlider();
        /// <summary>
        /// The sky, background brightness, mute and volume nodes close the list, and all of them
        /// carry the suffix 20 in their names.
        /// </summary>
        public NodeUserSlider SkyColor20 = new NodeUserSlider();
        public NodeBoolean ManualSkyColor20 = new NodeBoolean();
        public NodeBoolean DynamicSkySat20 = new NodeBoolean();
        public NodeUserSlider BgBrightness20 = new NodeUserSlider();
        public NodeBoolean MuteAll20 = new NodeBoolean();
        public NodeUserSlider MasterVolume20 = new NodeUserSlider();

        #endregion
    }
}
