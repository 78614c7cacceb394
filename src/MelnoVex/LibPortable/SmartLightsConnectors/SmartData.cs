/*
 * Declares the SmartPlatform enum, nested in SmartData, which the connectors import statically to
 * name the platform each one runs.
 */
using MelnoVex.LibPortable.LightsModel.Models;

namespace MelnoVex.LibPortable.SmartLightsConnectors
{
    public class SmartData
    {
        #region Platforms
        public enum SmartPlatform
        {
            AudioOnly,
            Hue,
            Lifx,
            Ikea,
            Torch,
            HomeKit,
            VirtualBulbs,
            HueStreaming,
            VirtualBulbs5x5            
        }
        #endregion
        public SmartData()
        {
        }
    }//EoC
}//EoN
