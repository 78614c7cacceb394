/*
 * Creates the node objects one scene graph holds, as public fields on a partial subclass of
 * NodeGraphBase. Every field is built by its own initializer, so each SoggySwamp instance owns a
 * separate set of nodes. The set holds one NodeTickerLoop, one NodeRandomSlider, and many
 * NodeUserSlider, NodeOccurrenceSlider and NodeBoolean fields. Most of these are grouped by a
 * shared name suffix. No method here reads or links the fields. The constructor adds no work
 * beyond calling the base constructor.
 */
using CoreSharedLibraryv2;
using Carbon.Nodes;
using Newtonsoft.Json;
using System.Timers;
using Android.Views;
using LorsaLia;

namespace LorsaLia.Carbon
{
	using Nodes = global::Carbon.Nodes;
	public partial class SoggySwamp : Nodes.AppRuntime.NodeGraphBase
    {
		/// <summary>
		/// TimeLoop11 is the file's only NodeTickerLoop. Because it is a public, non-readonly
		/// field, any code holding the graph can read it or replace it with another instance.
		/// </summary>
		public Nodes.Time.NodeTickerLoop TimeLoop11 = new Nodes.Time.NodeTickerLoop();

		/// <summary>
		/// OccurrenceSlider21, OccurrenceSlider22 and OccurrenceSlider23 have no group suffix. Only
		/// their place among the declarations puts them near other fields; nothing in this file
		/// connects them to their neighbours.
		/// </summary>
		public Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider21 = new Nodes.AppControls.NodeOccurrenceSlider();

		/// <summary>
		/// Starts the suffix-grouped fields. Each group pairs a NodeUserSlider with a NodeBoolean,
		/// and some groups add a NodeOccurrenceSlider. The matching suffix, here Crows4, is the
		/// only link between a group's members in this file.
		/// </summary>
		public Nodes.AppControls.NodeUserSlider UserSliderCrows4 = new Nodes.AppControls.NodeUserSlider();
		public Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderCrows4 = new Nodes.AppControls.NodeOccurrenceSlider();

		public Nodes.AppControls.NodeBoolean BooleanCrows4 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderMusic11 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider22 = new Nodes.AppControls.NodeOccurrenceSlider();

		public Nodes.AppControls.NodeBoolean BooleanMusic11 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderStream1 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeBoolean BooleanStream1 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderBubbles = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeBoolean BooleanBubbles = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderToads = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeBoolean BooleanToads = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderFrogs1 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider23 = new Nodes.AppControls.NodeOccurrenceSlider();

		public Nodes.AppControls.NodeBoolean BooleanFrogs1 = new Nodes.AppControls.NodeBoolean();

		/// <summary>
		/// Within a group the declaration order varies. This only changes the order in which the
		/// initializers create the objects, not which objects exist.
		/// </summary>
		public Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderFrogs1 = new Nodes.AppControls.NodeOccurrenceSlider();

		public Nodes.AppControls.NodeUserSlider UserSliderOwls3 = new Nodes.AppControls.NodeUserSlider();
		public Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderOwls3 = new Nodes.AppControls.NodeOccurrenceSlider();

		public Nodes.AppControls.NodeBoolean BooleanOwls3 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderCrickets2 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeBoolean BooleanCrickets2 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderRain3 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeBoolean BooleanRain3 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderWind8 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeBoolean BooleanWind8 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderSnakes1 = new Nodes.AppControls.NodeUserSlider();
		public Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderSnakes1 = new Nodes.AppControls.NodeOccurrenceSlider();

		public Nodes.AppControls.NodeBoolean BooleanSnakes1 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderDrops = new Nodes.AppControls.NodeUserSlider();
		public Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderDrops = new Nodes.AppControls.NodeOccurrenceSlider();

		public Nodes.AppControls.NodeBoolean BooleanDrops = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderBugs = new Nodes.AppControls.NodeUserSlider();
		public Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderBugs = new Nodes.AppControls.NodeOccurrenceSlider();

		public Nodes.AppControls.NodeBoolean BooleanBugs = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderMonsters4 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeBoolean BooleanMonsters4 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider UserSliderFootsteps7 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeBoolean BooleanFootsteps7 = new Nodes.AppControls.NodeBoolean();

		/// <summary>
		/// OccurrenceSliderMonsters4 is declared after the Footsteps7 fields rather than next to
		/// the other Monsters4 members. Code looking for a group by its suffix must not assume that
		/// a group's fields are declared together.
		/// </summary>
		public Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderMonsters4 = new Nodes.AppControls.NodeOccurrenceSlider();

		/// <summary>
		/// Variation135 through Variation151 are declared in one unbroken numbered run of
		/// NodeUserSlider fields. The numbering picks up again at Variation152, after the Thunder6
		/// group.
		/// </summary>
		public Nodes.AppControls.NodeUserSlider Variation135 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation136 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation137 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation138 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation139 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation140 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation141 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation142 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation143 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation144 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation145 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation146 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation147 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation148 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation149 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation150 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeUserSlider Variation151 = new Nodes.AppControls.NodeUserSlider();
		public Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderThunder6 = new Nodes.AppControls.NodeOccurrenceSlider();

		public Nodes.AppControls.NodeUserSlider UserSliderThunder6 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeBoolean BooleanThunder6 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider Variation152 = new Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// The fields with suffix 10 are all single toggles or sliders. No group here pairs a
		/// NodeUserSlider with a NodeBoolean under one subject name, so each stands on its own.
		/// </summary>
		public Nodes.AppControls.NodeBoolean UserOwnsScene10 = new Nodes.AppControls.NodeBoolean();

		/// <summary>
		/// SimpleRandomBetween13 is the file's only NodeRandomSlider.
		/// </summary>
		public Nodes.AppControls.NodeRandomSlider SimpleRandomBetween13 = new Nodes.AppControls.NodeRandomSlider();

		public Nodes.AppControls.NodeUserSlider SkyColor10 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeBoolean ManualSkyColor10 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeBoolean DynamicSkySat10 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider BgBrightness10 = new Nodes.AppControls.NodeUserSlider();

		public Nodes.AppControls.NodeBoolean MuteAll10 = new Nodes.AppControls.NodeBoolean();

		public Nodes.AppControls.NodeUserSlider MasterVolume10 = new Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// In C#, instance field initializers run before the base constructor is invoked. So every
		/// node above is already non-null when the NodeGraphBase constructor runs. Initializers in
		/// this part run in textual order, but their order relative to fields in other parts of the
		/// partial class is not fixed by the language.
		/// </summary>
		public SoggySwamp() : base()
        {
		}
	}
}
