using System.Collections.Generic;
using MelnoVex.LibPortable.Bridge.Models;

namespace MelnoVex.LibPortable.Bridge.Events
{
    /// <summary>
    /// The bridges a search found, for the user to pick one.
    /// </summary>
    public class AccessPointsFoundEvent
    {
        public List<HueBridgeDevice> Bridges { get; private set; }

        public AccessPointsFoundEvent(List<HueBridgeDevice> bridges)
        {
            Bridges = bridges;
        }
    }
}
