/*
 * Builds one graph object out of node instances held in public fields, each created by its own
 * field initializer. The class derives from NodeGraphBase, and the constructor body is empty, so
 * all setup here comes from those initializers. C# runs them in declaration order, and before the
 * NodeGraphBase constructor, so every field already refers to a fresh node when the base
 * constructor starts. The fields are public and not readonly, so any code holding the graph can
 * read a node or put a different one in its place.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Carbon.Nodes;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Time;
using Newtonsoft.Json.Linq;
using ManagedBass;
using Nodes;
using Android.Net.Wifi;
using Rssdp;
using LorsaLia.Carbon;

namespace LorsaLia.Carbon
{
	public partial class WesternHorseRanch : NodeGraphBase
	{
		/// <summary>
		/// Because it is declared first, this is the first node constructed whenever a
		/// WesternHorseRanch is created. Every other field is initialized after it, in the order
		/// written.
		/// </summary>
		public NodeTickerLoop TimeLoop32 = new NodeTickerLoop();   //timing ticker
		/// <summary>
		/// Nearly every field below is a NodeUserSlider, a NodeOccurrenceSlider or a NodeBoolean.
		/// Each is made with its parameterless constructor, and nothing in these declarations
		/// passes one node to another. So a new graph starts with the nodes' default states and no
		/// links between them.
		/// </summary>
		public NodeUserSlider UserSlider41 = new NodeUserSlider ();   
		public NodeOccurrenceSlider OccurrenceSlider4 = new NodeOccurrenceSlider (); 
		/// <summary>
		/// The all-caps names hold NodeBoolean nodes, while the numbered or suffixed names hold
		/// sliders. Only the type decides what each field holds, so check the type before relying
		/// on a name.
		/// </summary>
		public NodeBoolean MUSICCOUNTRY = new NodeBoolean ();		
		public NodeUserSlider UserSliderHorses1 = new NodeUserSlider ();   
		public NodeOccurrenceSlider OccurrenceSliderHorses1 = new NodeOccurrenceSlider (); 
		public NodeBoolean HORSESGALLOP = new NodeBoolean ();		
		public NodeOccurrenceSlider OccurrenceSlider5 = new NodeOccurrenceSlider (); 
		public NodeOccurrenceSlider OccurrenceSlider6 = new NodeOccurrenceSlider (); 
		public NodeOccurrenceSlider OccurrenceSlider7 = new NodeOccurrenceSlider (); 
		public NodeUserSlider Variation54 = new NodeUserSlider ();   
		public NodeUserSlider Variation55 = new NodeUserSlider ();   
		public NodeUserSlider Variation56 = new NodeUserSlider ();   
		public NodeUserSlider Variation57 = new NodeUserSlider ();   
		public NodeUserSlider UserSlider42 = new NodeUserSlider ();   
		public NodeBoolean FIRE1 = new NodeBoolean ();		
		public NodeUserSlider Variation58 = new NodeUserSlider ();   
		public NodeUserSlider UserSlider43 = new NodeUserSlider ();   
		public NodeBoolean DRONE4 = new NodeBoolean ();		
		public NodeUserSlider Variation59 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderFootsteps2 = new NodeUserSlider ();   
		public NodeBoolean FOOTSTEPSSPURS = new NodeBoolean ();		
		public NodeUserSlider Variation60 = new NodeUserSlider ();   
		public NodeOccurrenceSlider OccurrenceSliderfootsteps3 = new NodeOccurrenceSlider (); 
		public NodeUserSlider UserSlider44 = new NodeUserSlider ();   
		public NodeBoolean MUSICTENSION = new NodeBoolean ();		
		public NodeUserSlider Variation61 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderRooster4 = new NodeUserSlider ();   
		public NodeBoolean EAGLE = new NodeBoolean ();		
		public NodeOccurrenceSlider OccurrenceSliderRooster4 = new NodeOccurrenceSlider (); 
		public NodeUserSlider Variation62 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderRooster5 = new NodeUserSlider ();   
		public NodeBoolean LASSO = new NodeBoolean ();		
		public NodeOccurrenceSlider OccurrenceSliderRooster5 = new NodeOccurrenceSlider (); 
		public NodeUserSlider Variation63 = new NodeUserSlider ();   
		/// <summary>
		/// This is a NodeBoolean like the all-caps fields, even though its name is written
		/// differently.
		/// </summary>
		public NodeBoolean UserOwnsScene2 = new NodeBoolean ();		
		public NodeUserSlider UserSliderDogs2 = new NodeUserSlider ();   
		public NodeOccurrenceSlider OccurrenceSliderDogs2 = new NodeOccurrenceSlider (); 
		public NodeBoolean DOGS4 = new NodeBoolean ();		
		public NodeUserSlider Variation64 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderBlacksmith1 = new NodeUserSlider ();   
		public NodeOccurrenceSlider OccurrenceSliderBlacksmith1 = new NodeOccurrenceSlider (); 
		public NodeBoolean FARRIER1 = new NodeBoolean ();		
		public NodeUserSlider Variation65 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderRooster6 = new NodeUserSlider ();   
		public NodeBoolean ROOSTER2 = new NodeBoolean ();		
		public NodeOccurrenceSlider OccurrenceSliderRooster6 = new NodeOccurrenceSlider (); 
		public NodeUserSlider Variation66 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderRooster7 = new NodeUserSlider ();   
		public NodeBoolean COYOTE = new NodeBoolean ();		
		public NodeOccurrenceSlider OccurrenceSliderRooster7 = new NodeOccurrenceSlider (); 
		public NodeUserSlider Variation67 = new NodeUserSlider ();   
		/// <summary>
		/// SimpleRandomBetween5 is the only NodeRandomSlider among these fields. Like the rest, it
		/// starts in whatever state its parameterless constructor gives it.
		/// </summary>
		public NodeRandomSlider SimpleRandomBetween5 = new NodeRandomSlider (); 
		/// <summary>
		/// These four fields are declared together and mix two slider nodes with two boolean nodes.
		/// Nothing here ties their values to one another.
		/// </summary>
		public NodeUserSlider SkyColor4 = new NodeUserSlider ();   
		public NodeBoolean ManualSkyColor4 = new NodeBoolean ();		
		public NodeBoolean DynamicSkySat4 = new NodeBoolean ();		
		public NodeUserSlider BgBrightness4 = new NodeUserSlider ();   
		public NodeBoolean HORSESWHINNY = new NodeBoolean ();		
		public NodeUserSlider UserSliderHorses2 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderHorses3 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderHorses4 = new NodeUserSlider ();   
		public NodeBoolean HORSESSNORT = new NodeBoolean ();		
		public NodeBoolean HORSESWALKING = new NodeBoolean ();		
		public NodeUserSlider UserSliderCats = new NodeUserSlider ();   
		public NodeOccurrenceSlider OccurrenceSliderCats = new NodeOccurrenceSlider (); 
		public NodeBoolean CATS1 = new NodeBoolean ();		
		public NodeUserSlider Variation68 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderbirds = new NodeUserSlider ();   
		public NodeBoolean BIRDS3 = new NodeBoolean ();		
		public NodeUserSlider UserSlider45 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderSheep1 = new NodeUserSlider ();   
		public NodeOccurrenceSlider OccurrenceSliderSheep1 = new NodeOccurrenceSlider (); 
		public NodeBoolean SHEEP2 = new NodeBoolean ();		
		public NodeUserSlider Variation69 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderPigs2 = new NodeUserSlider ();   
		public NodeOccurrenceSlider OccurrenceSliderPigs2 = new NodeOccurrenceSlider (); 
		public NodeBoolean PIGS3 = new NodeBoolean ();		
		public NodeUserSlider Variation70 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderFootsteps3 = new NodeUserSlider ();   
		public NodeBoolean FOOTSTEPS3 = new NodeBoolean ();		
		public NodeUserSlider Variation71 = new NodeUserSlider ();   
		public NodeOccurrenceSlider OccurrenceSliderfootsteps4 = new NodeOccurrenceSlider (); 
		public NodeUserSlider UserSliderWind4 = new NodeUserSlider ();   
		public NodeBoolean WIND2 = new NodeBoolean ();		
		public NodeUserSlider UserSliderCrickets1 = new NodeUserSlider ();   
		public NodeBoolean CRICKETS1 = new NodeBoolean ();		
		public NodeUserSlider Variation72 = new NodeUserSlider ();   
		public NodeUserSlider Variation73 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderChickens2 = new NodeUserSlider ();   
		public NodeOccurrenceSlider OccurrenceSliderChickens2 = new NodeOccurrenceSlider (); 
		public NodeBoolean CHICKENS3 = new NodeBoolean ();		
		public NodeUserSlider Variation74 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderCow1 = new NodeUserSlider ();   
		public NodeBoolean COW1 = new NodeBoolean ();		
		public NodeOccurrenceSlider OccurrenceSliderCow1 = new NodeOccurrenceSlider (); 
		public NodeUserSlider Variation75 = new NodeUserSlider ();   
		public NodeUserSlider UserSliderCow2 = new NodeUserSlider ();   
		public NodeBoolean SWEEPING = new NodeBoolean ();		
		public NodeOccurrenceSlider OccurrenceSliderCow2 = new NodeOccurrenceSlider (); 
		public NodeUserSlider Variation76 = new NodeUserSlider ();   
		public NodeUserSlider UserSlider46 = new NodeUserSlider ();   
		public NodeBoolean BACKGROUND5 = new NodeBoolean ();		
		public NodeUserSlider Variation77 = new NodeUserSlider ();   
		/// <summary>
		/// These two fields are declared last, so they are the last nodes constructed. They are
		/// still in place before the base constructor and the body below run.
		/// </summary>
		public NodeBoolean MuteAll4 = new NodeBoolean ();		
		public NodeUserSlider MasterVolume4 = new NodeUserSlider ();   
	
         /// <summary>
         /// By the time this body runs, every field initializer above and the NodeGraphBase
         /// constructor have finished, so each node field is already non-null. Code added here
         /// could read any node without a null check, unless something earlier replaced a field
         /// with null.
         /// </summary>
         public WesternHorseRanch() 
         {
		 }
    }
}
