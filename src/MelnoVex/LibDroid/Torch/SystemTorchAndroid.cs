/*
 * Carries out light commands as a torch: while Enabled, each command only writes an "On" or "Off"
 * debug log, chosen by its brightness. The light-selection queries report no lights, and the
 * start, stop and reset calls do nothing.
 */
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightCommands.System;
using MelnoVex.LibPortable.Torch;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MelnoVex.LibDroid.Torch
{
    public class SystemTorchAndroid : ITorch, ILightSystemInterface
    {
        /// <summary>
        /// Starts true. While false, ExecuteLightCmd ignores every command.
        /// </summary>
        public bool Enabled { get; set; } = true;

        public SystemTorchAndroid()
        {
        }

        public void SystemStart() { }
        /// <summary>
        /// There is no await, so the task completes synchronously.
        /// </summary>
        public async Task ExecuteLightCmd(LightCmd cmd)
        {
            if (Enabled)
            {
                // The threshold is strict: Bri 0.5 logs "Off" and 0.51 logs "On".
                if (cmd.Bri > 0.5d)
                {
                    Dlog.v("Torch", "On");
                }
                else
                {
                    Dlog.v("Torch", "Off");
                }
            }
        }

        /// <summary>
        /// Each call returns a new empty list, so callers may change it freely.
        /// </summary>
        public List<string> RandomizedSelectedLightsIdentifiers()
        {
            return new List<string>();
        }
        /// <summary>
        /// Returns an empty string whatever oldLight is.
        /// </summary>
        public string RandomUniqueLight(string oldLight)
        {
            return "";
        }

        public void resetOnOffMap() { }

        public List<string> SelectedLightsIdentifiers()
        {
            return new List<string>();
        }

        public string TorchType()
        {
            return "iOS torch implementation";
        }

        public void SystemStop() { }
        /// <summary>
        /// Every position mode gives the same empty list.
        /// </summary>
        public List<string> PositionOrderedLightsList(LibPortable_v2.LightCommands.Enums.LightsPositionTypes lightsPositionMode)
        {
            return new List<string>();
        }
    }
}
