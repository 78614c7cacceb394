/*
 * Holds the node objects of GiantInvasion, a class derived from NodeGraphBase, as public fields
 * that are each filled by their own initializer. Because the class is declared partial, these
 * fields are members of the whole type and can be used by any of its methods. Initializers run in
 * the order written whenever an instance is created, before any constructor body runs. So each
 * field already holds its own distinct object by the time constructor code can read it.
 */
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;

namespace LorsaLia.Carbon
{
    public partial class GiantInvasion : NodeGraphBase
    {
	    /// <summary>
	    /// The ticker loop is created first, and every initializer below runs after it in the order
	    /// the fields are written.
	    /// </summary>
	    public NodeTickerLoop TimeLoop31 = new NodeTickerLoop();
	    public NodeUserSlider UserSliderBackground2 = new NodeUserSlider();
	    /// <summary>
	    /// The fields are public and not readonly, so any code holding an instance can replace a
	    /// node with another object. References taken before such a swap keep pointing at the old
	    /// object.
	    /// </summary>
	    public NodeBoolean BACKGROUND7 = new NodeBoolean();
	    public NodeUserSlider UserSlider47 = new NodeUserSlider();
	    public NodeUserSlider UserSliderWind5 = new NodeUserSlider();
	    public NodeBoolean WIND4 = new NodeBoolean();
	    public NodeUserSlider Variation78 = new NodeUserSlider();
	    public NodeUserSlider UserSliderMusic2 = new NodeUserSlider();
	    /// <summary>
	    /// Occurrence sliders have their own type, NodeOccurrenceSlider, which is distinct from the
	    /// NodeUserSlider type used by the plain sliders around them.
	    /// </summary>
	    public NodeOccurrenceSlider OccurrenceSlider8 = new NodeOccurrenceSlider();
	    public NodeBoolean MUSICCHARGE = new NodeBoolean();
	    public NodeBoolean UserOwnsScene3 = new NodeBoolean();
	    public NodeBoolean MuteAll5 = new NodeBoolean();
	    public NodeUserSlider MasterVolume5 = new NodeUserSlider();
	    public NodeUserSlider UserSliderMusic3 = new NodeUserSlider();
	    public NodeOccurrenceSlider OccurrenceSlider9 = new NodeOccurrenceSlider();
	    public NodeBoolean MUSICBATTLE = new NodeBoolean();
	    public NodeUserSlider UserSliderWind6 = new NodeUserSlider();
	    public NodeBoolean MUSICPEACEFUL2 = new NodeBoolean();
	    public NodeUserSlider UserSliderFootsteps4 = new NodeUserSlider();
	    public NodeBoolean FOOTSTEPS5 = new NodeBoolean();
	    public NodeUserSlider Variation79 = new NodeUserSlider();
	    public NodeOccurrenceSlider OccurrenceSliderfootsteps5 = new NodeOccurrenceSlider();
	    public NodeUserSlider UserSliderWind7 = new NodeUserSlider();
	    public NodeBoolean SNORING = new NodeBoolean();
	    public NodeUserSlider Variation80 = new NodeUserSlider();
	    public NodeOccurrenceSlider OccurrenceSliderThunder = new NodeOccurrenceSlider();
	    public NodeUserSlider UserSliderThunder = new NodeUserSlider();
	    public NodeBoolean THUNDER = new NodeBoolean();
	    public NodeUserSlider Variation81 = new NodeUserSlider();
	    public NodeOccurrenceSlider OccurrenceSlider10 = new NodeOccurrenceSlider();
	    public NodeUserSlider UserSlider48 = new NodeUserSlider();
	    public NodeBoolean WEIRDNOISES = new NodeBoolean();
	    public NodeUserSlider Variation82 = new NodeUserSlider();
	    public NodeOccurrenceSlider OccurrenceSliderGlacier = new NodeOccurrenceSlider();
	    public NodeUserSlider UserSliderGlacier = new NodeUserSlider();
	    public NodeBoolean ROCKS = new NodeBoolean();
	    public NodeUserSlider UserSlider49 = new NodeUserSlider();
	    public NodeUserSlider UserSliderBackgroundRumble2 = new NodeUserSlider();
	    public NodeBoolean BACKGROUNDRUMBLE3 = new NodeBoolean();
	    public NodeUserSlider UserSlider50 = new NodeUserSlider();
	    public NodeUserSlider UserSlider51 = new NodeUserSlider();
	    public NodeBoolean BREATHING = new NodeBoolean();
	    public NodeUserSlider Variation83 = new NodeUserSlider();
	    public NodeUserSlider UserSliderFrogs1 = new NodeUserSlider();
	    public NodeBoolean MUMBLING = new NodeBoolean();
	    public NodeOccurrenceSlider OccurrenceSliderFrogs1 = new NodeOccurrenceSlider();
	    public NodeUserSlider Variation84 = new NodeUserSlider();
	    public NodeUserSlider UserSlider52 = new NodeUserSlider();
	    public NodeBoolean DRONE6 = new NodeBoolean();
	    public NodeUserSlider Variation85 = new NodeUserSlider();
	    public NodeUserSlider UserSliderExplosions = new NodeUserSlider();
	    public NodeBoolean EXPLOSIONS = new NodeBoolean();
	    public NodeOccurrenceSlider OccurrenceSliderExplosions = new NodeOccurrenceSlider();
	    public NodeUserSlider Variation86 = new NodeUserSlider();
	    public NodeUserSlider UserSlider53 = new NodeUserSlider();
	    public NodeBoolean RAIN = new NodeBoolean();
	    public NodeUserSlider Variation87 = new NodeUserSlider();
	    /// <summary>
	    /// This is the one NodeRandomSlider field. Like every field here, it gets a fresh object
	    /// for each GiantInvasion instance, so at construction no two instances share it.
	    /// </summary>
	    public NodeRandomSlider SimpleRandomBetween6 = new NodeRandomSlider();
	    public NodeUserSlider SkyColor5 = new NodeUserSlider();
	    public NodeBoolean ManualSkyColor5 = new NodeBoolean();
	    public NodeBoolean DynamicSkySat5 = new NodeBoolean();
	    /// <summary>
	    /// A field added without an initializer would stay null until something assigns it. Each
	    /// field here instead holds an object as soon as its initializer has run.
	    /// </summary>
	    public NodeUserSlider BgBrightness5 = new NodeUserSlider();

	}
}
