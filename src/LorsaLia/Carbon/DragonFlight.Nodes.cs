/*
 * Declares the nodes of the DragonFlight graph as public fields, each created by its own
 * initializer when a DragonFlight is built, so none is null before any constructor body runs. Most
 * follow a repeated group: a user slider, usually an occurrence slider, then a boolean, sometimes
 * followed by a Variation slider.
 */
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Time;

namespace LorsaLia.Carbon
{
	public partial class DragonFlight: NodeGraphBase
	{
		public NodeTickerLoop TimeLoop15 = new NodeTickerLoop();
		public NodeUserSlider Peaceful = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider35 = new NodeOccurrenceSlider();
		public NodeBoolean MUSICPEACEFUL1 = new NodeBoolean();
		public NodeUserSlider Eerie = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider36 = new NodeOccurrenceSlider();
		public NodeBoolean MUSICEERIE1 = new NodeBoolean();
		public NodeBoolean UserOwnsScene14 = new NodeBoolean();
		public NodeUserSlider Wings = new NodeUserSlider();
		public NodeBoolean DRAGONWINGS = new NodeBoolean();
		public NodeUserSlider Variation182 = new NodeUserSlider();
		public NodeUserSlider Breath = new NodeUserSlider();
		/// <summary>
		/// Breath1 follows the same user, occurrence and boolean group as the numbered
		/// OccurrenceSlider fields.
		/// </summary>
		public NodeOccurrenceSlider Breath1 = new NodeOccurrenceSlider();
		public NodeBoolean DRAGONBREATH = new NodeBoolean();
		public NodeUserSlider Variation183 = new NodeUserSlider();
		public NodeUserSlider Attack = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider37 = new NodeOccurrenceSlider();
		public NodeBoolean MUSICATTACK = new NodeBoolean();
		public NodeUserSlider Flying = new NodeUserSlider();
		public NodeOccurrenceSlider Flying1 = new NodeOccurrenceSlider();
		public NodeBoolean FLYINGDRAGONS = new NodeBoolean();
		public NodeUserSlider Variation184 = new NodeUserSlider();
		public NodeUserSlider Fireballs = new NodeUserSlider();
		public NodeOccurrenceSlider Fireballs1 = new NodeOccurrenceSlider();
		public NodeBoolean FIREBALLS1 = new NodeBoolean();
		public NodeUserSlider Variation185 = new NodeUserSlider();
		/// <summary>
		/// Split over two lines but set up like the rest; the two random sliders are separate
		/// instances.
		/// </summary>
		public NodeRandomSlider SimpleRandomBetween17 = 
		new NodeRandomSlider();
		public NodeRandomSlider SimpleRandomBetween18 = 
		new NodeRandomSlider();
		/// <summary>
		/// From here the fields share the suffix 14 and do not follow the grouping above.
		/// </summary>
		public NodeUserSlider SkyColor14 = new NodeUserSlider();
		public NodeBoolean ManualSkyColor14 = new NodeBoolean();
		public NodeBoolean DynamicSkySat14 = new NodeBoolean();
		public NodeUserSlider BgBrightness14 = new NodeUserSlider();
		public NodeBoolean MuteAll14 = new NodeBoolean();
		public NodeUserSlider MasterVolume14 = new NodeUserSlider();
	}
}
