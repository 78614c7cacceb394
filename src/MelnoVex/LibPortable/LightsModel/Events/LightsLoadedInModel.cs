using System.Collections.Generic;
using MelnoVex.LibPortable.LightsModel.Models;

namespace MelnoVex.LibPortable.LightsModel.Events
{
    /// <summary>
    /// Posted when a lights model holds a new list of lights.
    /// </summary>
    public class LightsLoadedInModel
    {
        public List<BulbDataRow> NewLights { get; private set; }

        public LightsLoadedInModel(List<BulbDataRow> newLights)
        {
            NewLights = newLights;
        }
    }
}
