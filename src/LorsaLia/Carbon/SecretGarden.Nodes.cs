/*
 * Declares, as public fields of the partial SecretGarden graph, the node objects it holds: one
 * ticker loop, then a long run of user sliders, occurrence sliders, booleans and a single random
 * slider. Each field is built by its own initializer when a SecretGarden is constructed, so every
 * instance owns separate node objects and none starts out null. No wiring between the nodes
 * happens here; they are only created and exposed for other code to read, connect or replace.
 */
namespace LorsaLia.Carbon
{
	using global::Carbon.Nodes;
	using global::Carbon.Nodes.AppControls;
	using global::Carbon.Nodes.AppRuntime;
	using global::Carbon.Nodes.Time;
	using System;
	using System.Collections.Concurrent;
	#region PUBLIC-CLASS 
	public partial class SecretGarden : NodeGraphBase
	{
		#region PUBLIC-MEMBERS

		#region NODES

		#region TIME
		
		/// <summary>
		/// The only time node declared here; like every field initializer, it runs before any
		/// constructor body, so constructor code can already use it.
		/// </summary>
		public NodeTickerLoop TimeLoop24 = new NodeTickerLoop();
		
		#endregion TIME


		#region APPCONTROLS
		
		/// <summary>
		/// Stands apart from the per-sound groups that follow and from the master controls at the
		/// end.
		/// </summary>
		public NodeBoolean UserOwnsScene23 = new NodeBoolean();
		
		/// <summary>
		/// From here the controls mostly repeat one pattern per sound: a user slider, often an
		/// occurrence slider, a boolean, then a Variation-numbered user slider.
		/// </summary>
		public NodeUserSlider UserSliderBirds3 = new NodeUserSlider();
		public NodeBoolean BooleanBirds4 = new NodeBoolean();
		public NodeUserSlider UserSliderCrickets4 = new NodeUserSlider();
		public NodeBoolean BooleanCrickets4 = new NodeBoolean();
		public NodeUserSlider UserSliderWind15 = new NodeUserSlider();
		public NodeBoolean BooleanWind13 = new NodeBoolean();
		/// <summary>
		/// Four Variation sliders follow in a row, breaking the one-variation-per-group pattern
		/// used by most later groups.
		/// </summary>
		public NodeUserSlider Variation281 = new NodeUserSlider();
		public NodeUserSlider Variation282 = new NodeUserSlider();
		public NodeUserSlider Variation283 = new NodeUserSlider();
		public NodeUserSlider Variation284 = new NodeUserSlider();
		public NodeUserSlider UserSliderBackground4 = new NodeUserSlider();
		public NodeBoolean BooleanBackground5 = new NodeBoolean();
		public NodeUserSlider Variation285 = new NodeUserSlider();
		public NodeUserSlider UserSlider77 = new NodeUserSlider();
		/// <summary>
		/// This group and the one near MYSTERIOUS use generically numbered slider names, with the
		/// boolean named in capitals instead.
		/// </summary>
		public NodeOccurrenceSlider OccurrenceSlider65 = new NodeOccurrenceSlider();
		public NodeBoolean PEACEFUL1 = new NodeBoolean();
		public NodeUserSlider UserSliderWoodpeckers1 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderWoodpeckers1 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanWoodpeckers1 = new NodeBoolean();
		public NodeUserSlider Variation286 = new NodeUserSlider();
		public NodeUserSlider UserSliderOwls6 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderOwls6 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanOwls6 = new NodeBoolean();
		public NodeUserSlider Variation287 = new NodeUserSlider();
		public NodeUserSlider UserSliderSongbirds1 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderSongbirds2 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanSongbirds1 = new NodeBoolean();
		public NodeUserSlider Variation288 = new NodeUserSlider();
		public NodeUserSlider UserSliderStream3 = new NodeUserSlider();
		public NodeBoolean BooleanStream2 = new NodeBoolean();
		public NodeUserSlider Variation289 = new NodeUserSlider();
		public NodeUserSlider UserSliderBugs1 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderBugs1 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanBugs1 = new NodeBoolean();
		public NodeUserSlider Variation290 = new NodeUserSlider();
		public NodeUserSlider UserSlider78 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider66 = new NodeOccurrenceSlider();
		public NodeBoolean MYSTERIOUS = new NodeBoolean();
		public NodeUserSlider UserSliderRavens3 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderRavens3 = new NodeOccurrenceSlider();
		public NodeBoolean NIGHTINGALE = new NodeBoolean();
		public NodeUserSlider Variation291 = new NodeUserSlider();
		public NodeUserSlider UserSliderBackground5 = new NodeUserSlider();
		public NodeBoolean FairyBells = new NodeBoolean();
		public NodeUserSlider Variation292 = new NodeUserSlider();
		public NodeUserSlider UserSliderRavens4 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderRavens4 = new NodeOccurrenceSlider();
		public NodeBoolean BELLS = new NodeBoolean();
		public NodeUserSlider Variation293 = new NodeUserSlider();
		public NodeUserSlider UserSliderFrogs2 = new NodeUserSlider();
		/// <summary>
		/// The frogs group holds two occurrence sliders, this generically numbered one and
		/// OccurrenceSliderFrogs2, plus two Variation sliders after it.
		/// </summary>
		public NodeOccurrenceSlider OccurrenceSlider67 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanFrogs2 = new NodeBoolean();
		public NodeOccurrenceSlider OccurrenceSliderFrogs2 = new NodeOccurrenceSlider();
		public NodeUserSlider Variation294 = new NodeUserSlider();
		public NodeUserSlider Variation295 = new NodeUserSlider();
		public NodeUserSlider UserSliderWoodpeckers2 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderWoodpeckers2 = new NodeOccurrenceSlider();
		public NodeBoolean GATE = new NodeBoolean();
		public NodeUserSlider Variation296 = new NodeUserSlider();
		/// <summary>
		/// The only random slider in the declaration, placed just before the sky and background
		/// controls.
		/// </summary>
		public NodeRandomSlider SimpleRandomBetween27 = new NodeRandomSlider();
		public NodeUserSlider SkyColor23 = new NodeUserSlider();
		public NodeBoolean ManualSkyColor23 = new NodeBoolean();
		public NodeBoolean DynamicSkySat23 = new NodeBoolean();
		public NodeUserSlider BgBrightness23 = new NodeUserSlider();

		/// <summary>
		/// Mute and master volume come last, kept apart from the per-sound sliders by a blank line.
		/// </summary>
		public NodeBoolean MuteAll23 = new NodeBoolean();
		public NodeUserSlider MasterVolume23 = new NodeUserSlider();
		#endregion APPCONTROLS

		#endregion NODES

		#endregion PUBLIC-MEMBERS
	}
	#endregion PUBLIC-CLASS
}
