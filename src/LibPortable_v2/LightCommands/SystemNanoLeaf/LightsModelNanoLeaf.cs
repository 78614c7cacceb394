/*
 * Implements ILightState for Nanoleaf without any behaviour. The restore and on/off methods do
 * nothing, and SaveAllLightStates returns an already completed task, so a caller awaiting it
 * continues at once without anything being saved.
 */
using System.Threading.Tasks;
using MelnoVex.LibPortable.LightCommands;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Util;

namespace LibPortable_v2.LightCommands.SystemNanoLeaf
{
    public class LightsModelNanoLeaf : ILightState
    {
        public LightsModelNanoLeaf()
        {
        }

        public void RestoreAllLightStates(double timeSpan = 3)
        {
            
        }

        public void RestoreSelectedLightStates(double timeSpan = 3)
        {
           
        }

       

        public Task SaveAllLightStates()
        {
            return Task.CompletedTask;
        }

        

        public void SetSelectedLightsOnOff(bool state)
        {
          
        }

        
    }
}
