using System.Collections.Generic;
using MelnoVex.LibPortable.LightsModel.Models;

namespace MelnoVex.LibPortable.LightsModel
{
    /// <summary>
    /// The lights of a lights model: every light, and the ids of the selected ones with their odd
    /// and even halves.
    /// </summary>
    public class LightsModelData
    {
        public List<string> activeLights = new List<string>();
        public List<string> activeOddLights = new List<string>();
        public List<string> activeEvenLights = new List<string>();
        public List<BulbDataRow> allLights = new List<BulbDataRow>();
    }
}
