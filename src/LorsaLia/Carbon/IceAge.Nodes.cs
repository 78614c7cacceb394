/*
 * Declares the Ice Age node graph's controls as public fields of the partial class, each created
 * by a field initializer so that every instance gets its own node objects before any constructor
 * body runs. There is one ticker loop and one random slider; the rest are booleans, user sliders
 * and occurrence sliders. Nothing in this part links one field to another: the grouping by sound
 * or sky setting shows only in field names and declaration order. The Prepare override in
 * IceAge.cs sets metadata and does not touch these fields.
 */
namespace LorsaLia.Carbon
{
	public partial class IceAge : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		/// <summary>
		/// TimeLoop19 is the only ticker-loop node in the class.
		/// </summary>
		public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop19 = new global::Carbon.Nodes.Time.NodeTickerLoop();
		/// <summary>
		/// The suffix 18 also appears on SkyColor18, ManualSkyColor18, DynamicSkySat18,
		/// BgBrightness18, MuteAll18 and MasterVolume18, and it equals the Index value that Prepare
		/// assigns. The match is by name only.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean UserOwnsScene18 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// The music group starts here with a user slider, an occurrence slider and a boolean.
		/// OccurrenceSlider50 has no sound in its name, so it belongs to music only by its
		/// position. Eight of the twelve sound groups have all three kinds of node. Background,
		/// PolarWind, Wind and BackgroundRumble have no occurrence slider.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderMusic13 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider50 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanMusic13 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderPolarBears = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderPolarBears = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanPolarBears = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// UserSlider47 through UserSlider56 carry no sound name. Each one sits just before a group
		/// or before MuteAll18, and nothing in the code ties it to a group.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider47 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderBackground3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanBackground4 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider48 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Here the occurrence slider comes before the named user slider, and the later groups keep
		/// that order. Any code that walks these fields by declaration order has to allow for the
		/// order changing.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderOminousSounds = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderOminousSounds = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanOminousSounds = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider49 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderPolarWind = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanPolarWind = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider50 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWind12 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanWind10 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider51 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderCrackingIce = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderCrackingIce = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanCrackingIce = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider52 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderGlacier = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderGlacier = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanGlacier = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider53 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderFootsteps6 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderFootsteps9 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanFootsteps9 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider54 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderBackgroundRumble = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean BooleanBackgroundRumble = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider55 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderWeirdNoises2 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWeirdNoises2 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// The WeirdNoises2 group's boolean is BIGFOOT rather than a Boolean-prefixed name.
		/// Searching for Boolean fields will miss it and FROZENLAKE.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean BIGFOOT = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// Variation219 is a plain user slider placed beside the class's only random slider. The
		/// pairing is by position alone.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation219 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween22 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
	/// <summary>
	/// These four fields set sky colour, the manual and dynamic sky flags and background
	/// brightness. They are the only fields here that are not sound controls, apart from the ticker
	/// loop and the user-owns-scene flag.
	/// </summary>
	public global::Carbon.Nodes.AppControls.NodeUserSlider SkyColor18 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
	public global::Carbon.Nodes.AppControls.NodeBoolean ManualSkyColor18 = new global::Carbon.Nodes.AppControls.NodeBoolean();
	public global::Carbon.Nodes.AppControls.NodeBoolean DynamicSkySat18 = new global::Carbon.Nodes.AppControls.NodeBoolean();
	public global::Carbon.Nodes.AppControls.NodeUserSlider BgBrightness18 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// The second glacier group reuses the Glacier name with a 1 suffix. Its boolean is
		/// FROZENLAKE, so renaming one glacier group must not touch the other.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderGlacier1 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderGlacier1 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean FROZENLAKE = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider56 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// The master mute flag and the master volume slider close the list after UserSlider56.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean MuteAll18 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider MasterVolume18 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
	}
}
