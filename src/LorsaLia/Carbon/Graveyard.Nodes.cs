/*
 * Declares the node members of the Graveyard graph: sixty-four public fields, each given its own
 * newly constructed node, made up of one ticker loop, one random slider and many user sliders,
 * occurrence sliders and booleans. C# runs these field initializers in declaration order and
 * before the NodeGraphBase constructor, so code in the base constructor already finds every field
 * non-null. The fields are writable rather than readonly, so any code may swap in a different
 * node. Anything that kept a reference to the replaced node keeps that old object.
 */
namespace LorsaLia.Carbon
{
	public partial class Graveyard : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		/// <summary>
		/// TimeLoop22 is the only NodeTickerLoop among these fields. Every other field is a slider
		/// or a boolean node, so this is the one time-related node created here.
		/// </summary>
		public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop22 = new global::Carbon.Nodes.Time.NodeTickerLoop();

		/// <summary>
		/// The digits at the end of these names are not indices or counts. UserSlider64 sits beside
		/// OccurrenceSlider57 and MUSIC21, and nothing here derives a field from its number.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider64 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider57 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		/// <summary>
		/// MUSIC21 and UserOwnsScene21 are both NodeBoolean instances but are separate objects.
		/// Setting one has no effect on the other through anything declared here.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean MUSIC21 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeBoolean UserOwnsScene21 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		/// <summary>
		/// The Crows fields form a set only by name: a user slider, an occurrence slider and a
		/// boolean, followed by Variation247. They are distinct objects with no link between them
		/// in these declarations.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderCrows5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderCrows5 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanCrows5 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation247 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// In the Thunder set the occurrence slider is declared before the user slider, unlike
		/// Crows. Each initializer only calls a parameterless constructor, so this order carries no
		/// dependency.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderThunder7 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderThunder7 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean THUNDER11 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation248 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// No occurrence slider carries the Wind name. The Wind user slider and boolean also end in
		/// different digits (14 and 12), so pairing fields by suffix would match them wrongly.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWind14 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanWind12 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation249 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider65 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// No occurrence slider is declared in RAIN6's run either. Its neighbours are the
		/// generically named UserSlider65 and Variation250.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean RAIN6 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation250 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderBats4 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderBats4 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanBats4 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderRavens2 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderRavens2 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanRavens2 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		/// <summary>
		/// Variation251 and Variation252 are declared back to back between the Ravens and Owls
		/// sets. Variation253 and Variation254 follow the same pattern after Monsters.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation251 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation252 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderOwls5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderOwls5 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanOwls5 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderMonsters5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// In the Monsters set the boolean comes before the occurrence slider, another order that
		/// carries no dependency because no initializer reads another field.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanMonsters5 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderMonsters5 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation253 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation254 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider66 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider58 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean TOMBSTONE2 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation255 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWolfs4 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderWolfs4 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		/// <summary>
		/// BooleanWolfs2 ends in 2 while the other Wolfs fields end in 4, another case where the
		/// suffix differs inside a named set.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanWolfs2 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation256 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider67 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean BACKGROUND11 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation257 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// OccurrenceSlider59 opens the ZOMBIES run, and OccurrenceSlider60 opens the SPIRITS2 run.
		/// Each of these runs reads occurrence slider, user slider, boolean, then Variation slider.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider59 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider68 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean ZOMBIES = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation258 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider60 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider69 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeBoolean SPIRITS2 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation259 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider70 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// DRONE1, like RAIN6 and BACKGROUND11, has a user slider before it and a Variation slider
		/// after it, but no occurrence slider in its run.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean DRONE1 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation260 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// SimpleRandomBetween25 is the only NodeRandomSlider here. The fields after it carry none
		/// of the set names above.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween25 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();

		public global::Carbon.Nodes.AppControls.NodeUserSlider SkyColor21 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// ManualSkyColor21 and DynamicSkySat21 are separate booleans from SkyColor21. These
		/// declarations set no value on them and place no constraint between them.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean ManualSkyColor21 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeBoolean DynamicSkySat21 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider BgBrightness21 = new global::Carbon.Nodes.AppControls.NodeUserSlider();

		/// <summary>
		/// MuteAll21 and MasterVolume21 are created independently, with no value or link set
		/// between them in these declarations.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean MuteAll21 = new global::Carbon.Nodes.AppControls.NodeBoolean();

		public global::Carbon.Nodes.AppControls.NodeUserSlider MasterVolume21 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
	}
}
