/*
 * Declares a node graph, derived from NodeGraphBase, whose state is a set of public fields that
 * each hold a freshly constructed node. There is one ticker loop from the Time namespace and one
 * random slider. Every other field is a boolean, user-slider or occurrence-slider control from the
 * AppControls namespace. Each field is filled by its own initializer, so no node is null once an
 * instance exists, and each graph instance owns its own node objects. Nothing in this class
 * connects the nodes to one another, and the constructor adds no logic of its own.
 */
using Carbon.Nodes;
using Carbon.Nodes.AppRuntime;

namespace LorsaLia.Carbon
{
	public partial class HauntedMansion : NodeGraphBase
	{
		/// <summary>
		/// Every node type here is written with the global:: prefix because inside namespace
		/// LorsaLia.Carbon an unqualified Carbon would first bind to LorsaLia.Carbon rather than
		/// the root Carbon namespace. The using directives above sit outside the namespace block,
		/// so they resolve from the root without the prefix. This is the only field taken from the
		/// Time namespace.
		/// </summary>
		public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop18 = new global::Carbon.Nodes.Time.NodeTickerLoop();

		/// <summary>
		/// UserOwnsScene17 has the same NodeBoolean type as the per-sound toggles. Only its name
		/// sets it apart, since this class treats all of these fields alike.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean UserOwnsScene17 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderMusic12 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider47 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanMusic12 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderFootsteps5 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFootsteps8 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanFootsteps8 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		/// <summary>
		/// Despite its name, Variation204 is a NodeUserSlider. Every Variation field through
		/// Variation218 shares that type, so code reading them should go by declared type rather
		/// than name.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation204 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider48 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		/// <summary>
		/// UserSlider45, THUNDER9 and similar fields follow no single naming pattern. Because all
		/// fields are public, renaming any of them breaks every piece of code that refers to it by
		/// name.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider45 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean THUNDER9 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation205 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderOwls4 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderOwls4 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanOwls4 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation206 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderGhosts = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderGhosts = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanGhosts = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation207 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderWeirdNoises1 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWeirdNoises1 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanWeirdNoises1 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation208 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderBats3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderBats3 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanBats3 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation209 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderDoors3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanDoors3 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderDoors3 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation210 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider46 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// DRIPPING3 is grouped with UserSlider46 and Variation211 and has no occurrence slider
		/// beside it. Grouping by neighbourhood is only layout, since nothing here links these
		/// fields.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean DRIPPING3 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation211 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWolfs1 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderWolfs1 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanWolfs1 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation212 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// This wind group has a user slider, a boolean and a Variation slider but no
		/// NodeOccurrenceSlider, unlike the owl or bat groups. The same holds for the groups around
		/// UserSliderWind10 and UserSliderWind11.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWind9 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanWind9 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation213 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderDoors4 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// BooleanClock sits between the Doors4 sliders. Pairing a boolean with a slider by name
		/// suffix is convention only, as no code in this class ties them together.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanClock = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderDoors4 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation214 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWolfs2 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderWolfs2 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		/// <summary>
		/// BooleanGhoul is declared next to the Wolfs2 sliders, so finding a group's toggle by its
		/// sound name does not always work.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanGhoul = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation215 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWind10 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanBackground3 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation216 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWind11 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanGramophone = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation217 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWolfs3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderWolfs3 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanChainsaw = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation218 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// OccurrenceSlider49 and SimpleRandomBetween21 belong to no named group.
		/// SimpleRandomBetween21 is the only NodeRandomSlider in the class.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider49 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween21 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();

		/// <summary>
		/// Like UserOwnsScene17, the last six fields end in 17 and mix user sliders with booleans.
		/// Their starting values, like those of every field here, are whatever each node type's
		/// parameterless constructor sets.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider SkyColor17 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean ManualSkyColor17 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeBoolean DynamicSkySat17 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider BgBrightness17 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean MuteAll17 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider MasterVolume17 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Every field initializer above runs in textual order, then NodeGraphBase's parameterless
		/// constructor runs, then this empty body. So the base constructor already sees every node
		/// in place. The fields are public and not readonly, so assigning one later replaces the
		/// node, while any reference captured before that keeps pointing at the old instance.
		/// </summary>
		public HauntedMansion() : base()
		{}
	}
}
