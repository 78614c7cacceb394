/*
 * Declares one partial piece of a node graph built on NodeGraphBase, holding its nodes as public
 * fields. Each node is created by its own field initializer, so every field is non-null from
 * construction onward. Most fields come in runs of a user slider, an upper-case boolean and a
 * Variation slider, some with an occurrence slider as well. No links between nodes are made here,
 * and the fields being public lets other code reach each node directly.
 */
using Carbon;
using Carbon.Nodes;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;

namespace LorsaLia.Carbon
{
	public partial class ColossalCave : NodeGraphBase
	{
		/// <summary>
		/// This is the only ticker-loop node in the class. Like every field here, it is built by
		/// its initializer before any constructor body runs.
		/// </summary>
		public NodeTickerLoop TimeLoop26 = new NodeTickerLoop();
		public NodeUserSlider UserSlider1 = new NodeUserSlider();
		public NodeBoolean DRIPPING = new NodeBoolean();
		public NodeUserSlider Variation20 = new NodeUserSlider();
		/// <summary>
		/// Occurrence sliders appear in only some of the runs, so a run's shape cannot be assumed
		/// when adding or reordering fields.
		/// </summary>
		public NodeOccurrenceSlider OccurrenceSlider1 = new NodeOccurrenceSlider();
		public NodeUserSlider UserSlider2 = new NodeUserSlider();
		public NodeBoolean WEIRDNOISES = new NodeBoolean();
		public NodeUserSlider Variation21 = new NodeUserSlider();
		public NodeBoolean UserOwnsScene1 = new NodeBoolean();
		public NodeUserSlider UserSlider3 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider2 = new NodeOccurrenceSlider();
		public NodeBoolean VERMIN = new NodeBoolean();
		public NodeUserSlider Variation22 = new NodeUserSlider();
		public NodeUserSlider UserSlider4 = new NodeUserSlider();
		public NodeBoolean MONSTERS = new NodeBoolean();
		public NodeOccurrenceSlider OccurrenceSlider3 = new NodeOccurrenceSlider();
		public NodeUserSlider Variation23 = new NodeUserSlider();
		public NodeUserSlider UserSlider5 = new NodeUserSlider();
		public NodeBoolean WIND1 = new NodeBoolean();
		public NodeUserSlider Variation24 = new NodeUserSlider();
		public NodeUserSlider UserSliderBats = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderBats = new NodeOccurrenceSlider();
		public NodeBoolean BATS1 = new NodeBoolean();
		public NodeUserSlider Variation25 = new NodeUserSlider();
		public NodeUserSlider UserSliderDrone = new NodeUserSlider();
		public NodeBoolean DRONE1 = new NodeBoolean();
		public NodeUserSlider Variation26 = new NodeUserSlider();
		public NodeUserSlider UserSliderBackground = new NodeUserSlider();
		public NodeBoolean BACKGROUND1 = new NodeBoolean();
		public NodeUserSlider Variation27 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderGlacier = new NodeOccurrenceSlider();
		public NodeUserSlider UserSliderGlacier = new NodeUserSlider();
		public NodeBoolean ROCKS1 = new NodeBoolean();
		public NodeUserSlider UserSlider6 = new NodeUserSlider();
		public NodeUserSlider UserSliderBackgroundRumble = new NodeUserSlider();
		public NodeBoolean BACKGROUNDRUMBLE1 = new NodeBoolean();
		public NodeUserSlider UserSlider7 = new NodeUserSlider();
		public NodeUserSlider Variation28 = new NodeUserSlider();
		public NodeUserSlider UserSliderBats1 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderBats1 = new NodeOccurrenceSlider();
		public NodeBoolean RHYTHM1 = new NodeBoolean();
		public NodeUserSlider Variation29 = new NodeUserSlider();
		public NodeUserSlider UserSlider8 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider4 = new NodeOccurrenceSlider();
		public NodeBoolean SNAKES = new NodeBoolean();
		public NodeUserSlider Variation30 = new NodeUserSlider();
		public NodeUserSlider UserSliderWolfs = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderWolfs = new NodeOccurrenceSlider();
		public NodeBoolean BooleanWolfs = new NodeBoolean();
		public NodeUserSlider Variation31 = new NodeUserSlider();
		/// <summary>
		/// This is the only random-slider node, and it sits outside the runs, just before the
		/// sky-color fields.
		/// </summary>
		public NodeRandomSlider SimpleRandomBetween1 = new NodeRandomSlider();
		public NodeUserSlider SkyColor1 = new NodeUserSlider();
		/// <summary>
		/// These two sky booleans have no Variation slider beside them, unlike the upper-case
		/// booleans above.
		/// </summary>
		public NodeBoolean ManualSkyColor1 = new NodeBoolean();
		public NodeBoolean DynamicSkySat1 = new NodeBoolean();
		public NodeUserSlider BgBrightness1 = new NodeUserSlider();
		public NodeUserSlider UserSlider9 = new NodeUserSlider();
		public NodeBoolean MUSIC1 = new NodeBoolean();
		public NodeUserSlider Variation32 = new NodeUserSlider();
		/// <summary>
		/// The mute flag and master-volume slider close the list with no Variation slider, unlike
		/// the per-name runs.
		/// </summary>
		public NodeBoolean MuteAll1 = new NodeBoolean();
		public NodeUserSlider MasterVolume1 = new NodeUserSlider();

		/// <summary>
		/// The body is empty because all nodes come from field initializers. C# runs those before
		/// the NodeGraphBase constructor, so every node field is already set when the base
		/// constructor runs.
		/// </summary>
		public ColossalCave()
		{
		}
	}
}
