using System.Collections.Generic;
using System.Threading.Tasks;
using LibPortable_v2.LightCommands.Enums;

namespace MelnoVex.LibPortable.LightCommands.System
{
    /// <summary>
    /// A light system (Hue bridge, Hue streaming, IKEA, Nanoleaf, virtual bulbs, torch) that the
    /// light platform sends its cues to. Lights are named by string identifiers.
    /// </summary>
    public interface ILightSystemInterface
    {
        bool Enabled { get; set; }

        void SystemStart();

        void SystemStop();

        Task ExecuteLightCmd(LightCmd cmd);

        List<string> SelectedLightsIdentifiers();

        List<string> RandomizedSelectedLightsIdentifiers();

        List<string> PositionOrderedLightsList(LightsPositionTypes lightsPositionMode);

        /// <summary>
        /// A random selected light other than oldLight, when there is more than one.
        /// </summary>
        string RandomUniqueLight(string oldLight);

        /// <summary>
        /// Forgets which lights were switched on, so the next cue to each light sends on=true.
        /// </summary>
        void resetOnOffMap();
    }
}
