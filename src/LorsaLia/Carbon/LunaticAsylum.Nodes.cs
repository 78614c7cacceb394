/*
 * Declares the node instances that make up the LunaticAsylum graph as public fields, each built by
 * its own field initializer. The fields use five node types: NodeBoolean switches, NodeUserSlider
 * values, NodeOccurrenceSlider values, one NodeRandomSlider and one NodeTickerLoop. Nothing here
 * sets node properties, adds nodes to the graph or attaches them to each other. Every field
 * therefore starts in the state that its type's parameterless constructor gives it.
 */
using System.Dynamic;
using System.Runtime.Serialization.Formatters.Binary;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Base;
using Carbon.Nodes.Conditional;
using Carbon.Nodes.Events;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Time;


namespace LorsaLia.Carbon {
public partial class LunaticAsylum : NodeGraphBase {
/// <summary>
/// Field initializers run each time a LunaticAsylum is constructed, before any constructor body, so
/// every instance of the graph owns its own set of node objects rather than sharing them. The
/// fields are public and not readonly, so other code can replace a node after construction.
/// </summary>
public NodeTickerLoop TimeLoop25=new NodeTickerLoop();public NodeUserSlider UserSlider79=new NodeUserSlider();
/// <summary>
/// Many switches sit on the same line as, or next to, a UserSlider and a Variation slider, but that
/// pairing exists only in the layout of the source; no field here refers to another.
/// </summary>
public NodeBoolean INFERNALVOICES=new NodeBoolean();public NodeUserSlider Variation174=new NodeUserSlider();
public NodeOccurrenceSlider OccurrenceSlider24=new NodeOccurrenceSlider();public NodeUserSlider UserSlider80=new NodeUserSlider();
public NodeBoolean CRYING=new NodeBoolean();public NodeUserSlider Variation175=new NodeUserSlider();
public NodeBoolean UserOwnsScene9=new NodeBoolean();public NodeUserSlider UserSlider81=new NodeUserSlider();
public NodeBoolean BREATHING2=new NodeBoolean();public NodeUserSlider Variation176=new NodeUserSlider();
public NodeUserSlider UserSliderDrone1=new NodeUserSlider();public NodeBoolean HEARTBEATFAST1=new NodeBoolean();
public NodeUserSlider Variation177=new NodeUserSlider();public NodeUserSlider UserSliderBackground7=new NodeUserSlider();
public NodeBoolean BACKGROUND19=new NodeBoolean();public NodeUserSlider Variation178=new NodeUserSlider();
public NodeOccurrenceSlider OccurrenceSliderGlacier2=new NodeOccurrenceSlider();public NodeUserSlider UserSliderGlacier2=new NodeUserSlider();
public NodeBoolean TICTIC=new NodeBoolean();public NodeUserSlider UserSlider82=new NodeUserSlider();
public NodeUserSlider UserSliderBackgroundRumble5=new NodeUserSlider();public NodeBoolean HEARTBEATSLOW1=new NodeBoolean();
/// <summary>
/// SimpleRandomBetween12 is the only NodeRandomSlider among these fields; every other value node is
/// a user or occurrence slider.
/// </summary>
public NodeUserSlider UserSlider83=new NodeUserSlider();public NodeRandomSlider SimpleRandomBetween12=new NodeRandomSlider();
/// <summary>
/// SkyColor11, ManualSkyColor11, DynamicSkySat11 and BgBrightness11 share the suffix 11 with
/// MuteAll11 and MasterVolume11 at the end of the list. The shared suffix is only part of the names
/// and creates no connection between the nodes.
/// </summary>
public NodeUserSlider SkyColor11=new NodeUserSlider();public NodeBoolean ManualSkyColor11=new NodeBoolean();
public NodeBoolean DynamicSkySat11=new NodeBoolean();public NodeUserSlider BgBrightness11=new NodeUserSlider();
public NodeUserSlider Variation179=new NodeUserSlider();public NodeUserSlider UserSlider84=new NodeUserSlider();
public NodeBoolean PANTING1=new NodeBoolean();public NodeUserSlider UserSlider85=new NodeUserSlider();
public NodeOccurrenceSlider OccurrenceSlider25=new NodeOccurrenceSlider();public NodeBoolean MUSIC17=new NodeBoolean();
public NodeUserSlider UserSliderScreams=new NodeUserSlider();public NodeOccurrenceSlider OccurrenceSliderScreams=new NodeOccurrenceSlider();
public NodeBoolean SCREAMS=new NodeBoolean();public NodeUserSlider Variation180=new NodeUserSlider();
public NodeUserSlider UserSliderLaughs8=new NodeUserSlider();public NodeOccurrenceSlider OccurrenceSliderLaughs8=new NodeOccurrenceSlider();
public NodeBoolean LAUGHS3=new NodeBoolean();public NodeUserSlider Variation181=new NodeUserSlider();
public NodeUserSlider UserSlider86=new NodeUserSlider();public NodeBoolean WIND11=new NodeBoolean();
public NodeUserSlider Variation182=new NodeUserSlider();public NodeUserSlider UserSliderStream9=new NodeUserSlider();
public NodeBoolean CLOCK3=new NodeBoolean();public NodeUserSlider Variation183=new NodeUserSlider();
public NodeOccurrenceSlider OccurrenceSliderFootsteps1=new NodeOccurrenceSlider();public NodeUserSlider UserSliderFootsteps8=new NodeUserSlider();
public NodeBoolean FOOTSTEPS11=new NodeBoolean();public NodeUserSlider Variation184=new NodeUserSlider();
public NodeOccurrenceSlider OccurrenceSliderWeirdNoises=new NodeOccurrenceSlider();public NodeUserSlider UserSliderWeirdNoises=new NodeUserSlider();
public NodeBoolean WEIRDNOISES5=new NodeBoolean();public NodeUserSlider Variation185=new NodeUserSlider();
public NodeUserSlider UserSliderDoors1=new NodeUserSlider();public NodeBoolean DOORS1=new NodeBoolean();
public NodeOccurrenceSlider OccurrenceSliderDoors1=new NodeOccurrenceSlider();public NodeUserSlider Variation186=new NodeUserSlider();
public NodeUserSlider UserSliderFrogs8=new NodeUserSlider();public NodeBoolean MUMBLING2=new NodeBoolean();
public NodeOccurrenceSlider OccurrenceSliderFrogs8=new NodeOccurrenceSlider();public NodeUserSlider Variation187=new NodeUserSlider();
public NodeUserSlider UserSliderFrogs9=new NodeUserSlider();public NodeBoolean WHISPERS3=new NodeBoolean();
public NodeOccurrenceSlider OccurrenceSliderFrogs9=new NodeOccurrenceSlider();public NodeUserSlider Variation188=new NodeUserSlider();
/// <summary>
/// MuteAll11 and MasterVolume11 are created like every other field, and this declaration gives the
/// boolean no effect on the slider.
/// </summary>
public NodeBoolean MuteAll11=new NodeBoolean();public NodeUserSlider MasterVolume11=new NodeUserSlider();
}
}
