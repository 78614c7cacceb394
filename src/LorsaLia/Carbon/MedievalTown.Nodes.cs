/*
 * Declares the node instances of a graph type derived from NodeGraphBase as public fields, one
 * object per field, each created by its own initializer. Most fields come in small sets that share
 * a name stem, pairing a NodeUserSlider with a NodeBoolean and, for many stems, a
 * NodeOccurrenceSlider. A block of Variation sliders, one NodeRandomSlider, one NodeTickerLoop and
 * a closing set of sky and volume nodes complete the list. Because C# runs instance field
 * initializers in textual order before the base constructor, every field already holds its node
 * when NodeGraphBase's constructor runs.
 */
using Newtonsoft.Json;
using Android.OS;
using ManagedBass;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;


namespace LorsaLia.Carbon
{
    public partial class MedievalTown : NodeGraphBase
    {
        /// <summary>
        /// The only NodeTickerLoop declared here; each MedievalTown gets its own instance, so two
        /// graphs never share this loop object through these initializers.
        /// </summary>
        public NodeTickerLoop TimeLoop20 = new NodeTickerLoop();
        /// <summary>
        /// Chatter2 has a slider and a boolean but no NodeOccurrenceSlider, unlike the stems
        /// declared right after it, so the sets here are not uniform.
        /// </summary>
        public NodeUserSlider UserSliderChatter2 = new NodeUserSlider();
        public NodeBoolean BooleanChatter2 = new NodeBoolean();
        public NodeUserSlider UserSliderChurchBells2 = new NodeUserSlider();
        public NodeBoolean BooleanChurchBells2 = new NodeBoolean();
        /// <summary>
        /// OccurrenceSliderChurchBells2 follows its boolean, while Chickens1 below places the
        /// occurrence slider before its boolean; order within a set varies, so fields cannot be
        /// paired by position.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSliderChurchBells2 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderChickens1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderChickens1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanChickens1 = new NodeBoolean();
        public NodeUserSlider UserSliderDogs2 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderDogs2 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanDogs2 = new NodeBoolean();
        public NodeUserSlider UserSliderMusic14 = new NodeUserSlider();
        /// <summary>
        /// OccurrenceSlider51 and the boolean MUSICPEACEFUL3 sit directly after UserSliderMusic14,
        /// and no shared name stem links them to it.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSlider51 = new NodeOccurrenceSlider();
        public NodeBoolean MUSICPEACEFUL3 = new NodeBoolean();
        public NodeUserSlider UserSliderWind13 = new NodeUserSlider();
        public NodeBoolean BooleanWind11 = new NodeBoolean();
        public NodeUserSlider UserSliderFootsteps10 = new NodeUserSlider();
        public NodeBoolean BooleanFootsteps10 = new NodeBoolean();
        public NodeUserSlider UserSliderHorses3 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderHorses3 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanHorses3 = new NodeBoolean();
        public NodeUserSlider UserSliderBirds2 = new NodeUserSlider();
        public NodeBoolean BooleanBirds3 = new NodeBoolean();
        public NodeUserSlider UserSliderFire4 = new NodeUserSlider();
        public NodeBoolean BooleanFire4 = new NodeBoolean();
        public NodeUserSlider UserSliderRooster1 = new NodeUserSlider();
        public NodeBoolean BooleanRooster1 = new NodeBoolean();
        public NodeUserSlider UserSliderPigeons1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderPigeons1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanPigeons1 = new NodeBoolean();
        public NodeUserSlider UserSliderCow1 = new NodeUserSlider();
        public NodeBoolean BooleanCow1 = new NodeBoolean();
        public NodeUserSlider UserSliderHandCarts1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderHandCarts1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanHandCarts1 = new NodeBoolean();
        public NodeUserSlider UserSliderSheep1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderSheep1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanSheep1 = new NodeBoolean();
        /// <summary>
        /// The occurrence sliders for Rooster1 and Cow1 are declared here, apart from their user
        /// sliders and booleans above, so a set's members are not always adjacent.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSliderRooster1 = new NodeOccurrenceSlider();
        public NodeOccurrenceSlider OccurrenceSliderCow1 = new NodeOccurrenceSlider();
        /// <summary>
        /// Fourteen consecutive NodeUserSlider fields, Variation220 through Variation233, share one
        /// naming pattern with no matching boolean; Variation234 to Variation239 are scattered
        /// among later sets.
        /// </summary>
        public NodeUserSlider Variation220 = new NodeUserSlider();
        public NodeUserSlider Variation221 = new NodeUserSlider();
        public NodeUserSlider Variation222 = new NodeUserSlider();
        public NodeUserSlider Variation223 = new NodeUserSlider();
        public NodeUserSlider Variation224 = new NodeUserSlider();
        public NodeUserSlider Variation225 = new NodeUserSlider();
        public NodeUserSlider Variation226 = new NodeUserSlider();
        public NodeUserSlider Variation227 = new NodeUserSlider();
        public NodeUserSlider Variation228 = new NodeUserSlider();
        public NodeUserSlider Variation229 = new NodeUserSlider();
        public NodeUserSlider Variation230 = new NodeUserSlider();
        public NodeUserSlider Variation231 = new NodeUserSlider();
        public NodeUserSlider Variation232 = new NodeUserSlider();
        public NodeUserSlider Variation233 = new NodeUserSlider();
        /// <summary>
        /// UserOwnsScene19 is a NodeBoolean like the per-sound toggles but has no slider paired
        /// with it in this list.
        /// </summary>
        public NodeBoolean UserOwnsScene19 = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderfootsteps2 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderPigs1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderPigs1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanPigs1 = new NodeBoolean();
        public NodeUserSlider Variation234 = new NodeUserSlider();
        public NodeUserSlider UserSliderChatter3 = new NodeUserSlider();
        /// <summary>
        /// WATERMILL, RIVER1 and CARRIAGES are NodeBoolean fields named in capitals without the
        /// Boolean prefix; each follows sliders of a different stem (Chatter3, Stream2, Horses4).
        /// </summary>
        public NodeBoolean WATERMILL = new NodeBoolean();
        public NodeUserSlider Variation235 = new NodeUserSlider();
        public NodeUserSlider UserSliderCrickets3 = new NodeUserSlider();
        public NodeBoolean BooleanCrickets3 = new NodeBoolean();
        public NodeUserSlider UserSliderStream2 = new NodeUserSlider();
        public NodeBoolean RIVER1 = new NodeBoolean();
        public NodeUserSlider Variation236 = new NodeUserSlider();
        public NodeUserSlider Variation237 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderSongbirds1 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderDoors5 = new NodeUserSlider();
        public NodeBoolean BooleanDoors4 = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderDoors5 = new NodeOccurrenceSlider();
        public NodeUserSlider Variation238 = new NodeUserSlider();
        public NodeUserSlider UserSliderHorses4 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderHorses4 = new NodeOccurrenceSlider();
        public NodeBoolean CARRIAGES = new NodeBoolean();
        public NodeUserSlider Variation239 = new NodeUserSlider();
        public NodeUserSlider UserSliderMusic15 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider52 = new NodeOccurrenceSlider();
        public NodeBoolean MUSICCELTIC1 = new NodeBoolean();
        /// <summary>
        /// SimpleRandomBetween23 is the only NodeRandomSlider in this list.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween23 = new NodeRandomSlider();
        /// <summary>
        /// Sky color, background brightness and master volume close the list as NodeUserSlider
        /// fields with NodeBoolean fields beside them; they share the suffix 19 with
        /// UserOwnsScene19 rather than a sound stem.
        /// </summary>
        public NodeUserSlider SkyColor19 = new NodeUserSlider();
        public NodeBoolean ManualSkyColor19 = new NodeBoolean();
        public NodeBoolean DynamicSkySat19 = new NodeBoolean();
        public NodeUserSlider BgBrightness19 = new NodeUserSlider();
        public NodeBoolean MuteAll19 = new NodeBoolean();
        /// <summary>
        /// Like every field here, MasterVolume19 is public and not readonly, so any caller can
        /// replace the node after construction, and code holding the old reference would keep a
        /// node this field no longer points to.
        /// </summary>
        public NodeUserSlider MasterVolume19 = new NodeUserSlider();
    }
}
