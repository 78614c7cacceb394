/*
 * Declares the nodes of the SirensSong graph as public fields, each created by its own initializer
 * with a parameterless constructor. No node is linked to another in these declarations. Field
 * initializers run before the constructor body, so every field already holds a new node when
 * construction returns, and code using a fresh graph can read any field without a null check.
 */
namespace LorsaLia.Carbon
{
	using global::Carbon.Nodes.AppRuntime;
	using global::Carbon.Nodes.Time;
	using global::Carbon.Nodes.AppControls;

	public partial class SirensSong : NodeGraphBase
	{
		
		/// <summary>
		/// This is the only ticker-loop field. Putting it first sets only the order in which the
		/// initializers run, and no initializer here reads another field.
		/// </summary>
		public NodeTickerLoop TimeLoop28 = new NodeTickerLoop();
		
		public NodeUserSlider UserSlider63 = new NodeUserSlider();
		
		/// <summary>
		/// Each field gets its own new instance. Two fields of the same type, such as this one and
		/// OccurrenceSlider19, never share a node.
		/// </summary>
		public NodeOccurrenceSlider OccurrenceSlider18 = new NodeOccurrenceSlider();
		
		public NodeBoolean MUSIC9 = new NodeBoolean();
		
		public NodeBoolean UserOwnsScene6 = new NodeBoolean();
		
		public NodeUserSlider UserSliderStream4 = new NodeUserSlider();
		
		public NodeBoolean BACKGROUND13 = new NodeBoolean();
		
		public NodeUserSlider Variation133 = new NodeUserSlider();
		
		public NodeUserSlider UserSliderWaves3 = new NodeUserSlider();
		
		public NodeBoolean WAVES2 = new NodeBoolean();
		
		public NodeUserSlider Variation134 = new NodeUserSlider();
		
		public NodeUserSlider UserSliderSplashes3 = new NodeUserSlider();
		
		public NodeOccurrenceSlider OccurrenceSliderSplashes3 = new NodeOccurrenceSlider();
		
		public NodeBoolean SPLASHES4 = new NodeBoolean();
		
		public NodeUserSlider UserSlider64 = new NodeUserSlider();
		
		public NodeOccurrenceSlider OccurrenceSlider19 = new NodeOccurrenceSlider();
		
		public NodeUserSlider UserSliderBubbles1 = new NodeUserSlider();
		
		public NodeBoolean BUBBLES2 = new NodeBoolean();
		
		public NodeUserSlider Variation135 = new NodeUserSlider();
		
		public NodeUserSlider UserSliderBackgroundRumble3 = new NodeUserSlider();
		
		public NodeBoolean RUMBLE1 = new NodeBoolean();
		
		public NodeUserSlider UserSlider65 = new NodeUserSlider();
		
		public NodeOccurrenceSlider OccurrenceSliderOminousSounds1 = new NodeOccurrenceSlider();
		
		public NodeUserSlider UserSliderOminousSounds1 = new NodeUserSlider();
		
		public NodeBoolean UNDERWATERCREATURES3 = new NodeBoolean();
		
		public NodeUserSlider UserSlider66 = new NodeUserSlider();
		
		public NodeUserSlider UserSlider67 = new NodeUserSlider();
		
		public NodeBoolean DRONE9 = new NodeBoolean();
		
		public NodeUserSlider Variation136 = new NodeUserSlider();
		
		public NodeUserSlider UserSliderBackground5 = new NodeUserSlider();
		
		public NodeBoolean AQUEOUSCHIMES1 = new NodeBoolean();
		
		public NodeUserSlider Variation137 = new NodeUserSlider();
		
		public NodeUserSlider UserSliderLaughs5 = new NodeUserSlider();
		
		public NodeOccurrenceSlider OccurrenceSliderLaughs5 = new NodeOccurrenceSlider();
		
		public NodeBoolean GIGGLING1 = new NodeBoolean();
		
		public NodeUserSlider Variation138 = new NodeUserSlider();
		
		public NodeUserSlider UserSliderLaughs6 = new NodeUserSlider();
		
		public NodeOccurrenceSlider OccurrenceSliderLaughs6 = new NodeOccurrenceSlider();
		
		public NodeBoolean WHALES3 = new NodeBoolean();
		
		public NodeUserSlider Variation139 = new NodeUserSlider();
		
		public NodeUserSlider UserSliderLaughs7 = new NodeUserSlider();
		
		public NodeOccurrenceSlider OccurrenceSliderLaughs7 = new NodeOccurrenceSlider();
		
		public NodeBoolean DOLPHINS3 = new NodeBoolean();
		
		public NodeUserSlider Variation140 = new NodeUserSlider();
		
		/// <summary>
		/// This is the only NodeRandomSlider field. Like every other field, it is built with no
		/// arguments.
		/// </summary>
		public NodeRandomSlider SimpleRandomBetween9 = new NodeRandomSlider();
		
		public NodeUserSlider SkyColor8 = new NodeUserSlider();
		
		public NodeBoolean ManualSkyColor8 = new NodeBoolean();
		
		public NodeBoolean DynamicSkySat8 = new NodeBoolean();
		
		public NodeUserSlider BgBrightness8 = new NodeUserSlider();
		
		public NodeBoolean MuteAll8 = new NodeBoolean();
		
		/// <summary>
		/// These fields are public and not readonly. Any holder of the graph can replace a node
		/// after construction, and later reads of that field then see the replacement.
		/// </summary>
		public NodeUserSlider MasterVolume8 = new NodeUserSlider();
		
		/// <summary>
		/// The body is empty because all setup happens in the field initializers, which run first.
		/// Code added here can therefore rely on every node field being non-null.
		/// </summary>
		public SirensSong ()
		{
		}
	}
}
