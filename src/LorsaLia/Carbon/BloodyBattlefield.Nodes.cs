/*
 * Gives each instance of this NodeGraphBase subclass its own freshly created node object per
 * public field, so two graph instances never share a node. C# runs instance field initializers in
 * declaration order and before the base class constructor, so every field here is already non-null
 * when NodeGraphBase's constructor body runs. The fields are public and not readonly, so any
 * holder of the graph can replace a node after construction, and a reference cached earlier would
 * then point at a node no longer stored here.
 */
using Carbon.Nodes.Filters;
using Carbon.Nodes.Time;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Audio;
using Carbon.Nodes.AppRuntime;
using CoreSharedLibraryv2;

namespace LorsaLia.Carbon
{
    public partial class BloodyBattlefield : NodeGraphBase
    {
        /// <summary>
        /// As the first declaration, this node is created before every other field below.
        /// </summary>
        public NodeTickerLoop TimeLoop2 = new NodeTickerLoop();
        /// <summary>
        /// From here many fields come in sets of a NodeUserSlider, a NodeOccurrenceSlider and a
        /// NodeBoolean sharing a name suffix. Some sets lack the occurrence slider, such as Fire1
        /// here. The order inside a set varies, and that only changes creation order.
        /// </summary>
        public NodeUserSlider UserSliderFire1 = new NodeUserSlider();
        public NodeBoolean BooleanFire1 = new NodeBoolean();
        public NodeUserSlider UserSliderMusic1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider1 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMusic1 = new NodeBoolean();
        public NodeUserSlider UserSliderPunches = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderPunches = new NodeOccurrenceSlider();
        public NodeBoolean BooleanPunches = new NodeBoolean();
        public NodeUserSlider UserSliderMoans = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderMoans = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMoans = new NodeBoolean();
        public NodeUserSlider UserSliderFootsteps1 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderFootsteps = new NodeOccurrenceSlider();
        public NodeBoolean BooleanFootsteps1 = new NodeBoolean();
        public NodeUserSlider UserSliderHorses1 = new NodeUserSlider();
        /// <summary>
        /// These names break the suffix pattern: OccurrenceSlider2 sits between the horse slider
        /// and BooleanHorses1, with OccurrenceSliderHorses1 and OccurrenceSlider3 after it, so look
        /// these fields up by name, not by position.
        /// </summary>
        public NodeOccurrenceSlider OccurrenceSlider2 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanHorses1 = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderHorses1 = new NodeOccurrenceSlider();
        public NodeOccurrenceSlider OccurrenceSlider3 = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderWind1 = new NodeUserSlider();
        public NodeBoolean BooleanWind1 = new NodeBoolean();
        public NodeUserSlider UserSliderExplosions = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderExplosions = new NodeOccurrenceSlider();
        public NodeBoolean BooleanExplosions = new NodeBoolean();
        /// <summary>
        /// The Swords set declares its NodeBoolean first, unlike the sets above; this changes only
        /// the order in which the three are created.
        /// </summary>
        public NodeBoolean BooleanSwords = new NodeBoolean();
        public NodeUserSlider UserSliderSwords = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderSwords = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderBowsAndArrows = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderBowsAndArrows = new NodeOccurrenceSlider();
        public NodeBoolean BooleanBowsAndArrows = new NodeBoolean();
        public NodeUserSlider UserSliderFireballs = new NodeUserSlider();
        public NodeBoolean BooleanFireballs = new NodeBoolean();
        public NodeOccurrenceSlider OccurrenceSliderFireballs = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderKnights = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderKnights = new NodeOccurrenceSlider();
        public NodeBoolean BooleanKnights = new NodeBoolean();
        /// <summary>
        /// NodeRandomSlider is used only here and in SimpleRandomBetween2, and it is created once
        /// per graph instance like every other field.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween1 = new NodeRandomSlider();
        public NodeUserSlider UserSlider1 = new NodeUserSlider();
        /// <summary>
        /// Variation20 through Variation34 are all NodeUserSlider instances; Variation34 is
        /// declared apart from this run, after the thunder set.
        /// </summary>
        public NodeUserSlider Variation20 = new NodeUserSlider();
        public NodeUserSlider Variation21 = new NodeUserSlider();
        public NodeUserSlider Variation22 = new NodeUserSlider();
        public NodeUserSlider Variation23 = new NodeUserSlider();
        public NodeUserSlider Variation24 = new NodeUserSlider();
        public NodeUserSlider Variation25 = new NodeUserSlider();
        public NodeUserSlider Variation26 = new NodeUserSlider();
        public NodeUserSlider Variation27 = new NodeUserSlider();
        public NodeUserSlider Variation28 = new NodeUserSlider();
        public NodeUserSlider Variation29 = new NodeUserSlider();
        public NodeUserSlider Variation30 = new NodeUserSlider();
        public NodeUserSlider Variation31 = new NodeUserSlider();
        public NodeUserSlider Variation32 = new NodeUserSlider();
        public NodeUserSlider Variation33 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSliderThunder = new NodeOccurrenceSlider();
        public NodeUserSlider UserSliderThunder = new NodeUserSlider();
        public NodeBoolean BooleanThunder = new NodeBoolean();
        public NodeUserSlider Variation34 = new NodeUserSlider();
        /// <summary>
        /// A NodeBoolean created the same way as the per-set toggles, with no initial value given
        /// here.
        /// </summary>
        public NodeBoolean UserOwnsScene1 = new NodeBoolean();
        public NodeUserSlider UserSliderMusic2 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider4 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMusic2 = new NodeBoolean();
        public NodeUserSlider UserSliderMusic3 = new NodeUserSlider();
        public NodeOccurrenceSlider OccurrenceSlider5 = new NodeOccurrenceSlider();
        public NodeBoolean BooleanMusic3 = new NodeBoolean();
        public NodeRandomSlider SimpleRandomBetween2 = new NodeRandomSlider();
        /// <summary>
        /// SkyColor1 through MasterVolume1 mix NodeUserSlider and NodeBoolean fields that belong to
        /// none of the suffix-named sets.
        /// </summary>
        public NodeUserSlider SkyColor1 = new NodeUserSlider();
        public NodeBoolean ManualSkyColor1 = new NodeBoolean();
        public NodeBoolean DynamicSkySat1 = new NodeBoolean();
        public NodeUserSlider BgBrightness1 = new NodeUserSlider();
        public NodeBoolean MuteAll1 = new NodeBoolean();
        /// <summary>
        /// As the last declaration in this class declaration, this node is created after every
        /// other field in it.
        /// </summary>
        public NodeUserSlider MasterVolume1 = new NodeUserSlider();
    }
}
