using System;
using System.Collections.Generic;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.LightCommands;
using Newtonsoft.Json;

namespace Carbon.Nodes.Nodes.Visualize
{
    /// <summary>
    /// Shows light commands on screen bulbs: each command sets the ARGB colour of the bulb it is
    /// for (its LightIdentifier; a group command, action "g", sets every bulb seen so far), and a
    /// switched-off bulb turns black. The view redraws from Bulbs on every tick.
    /// </summary>
    public class NodeVirtualBulbs : NodeBaseTick
    {
        private const int Off = unchecked((int)0xFF000000);

        [JsonIgnore]
        public Action CallBackOnUpdate;

        private LightCmd lightcmd;

        public NodeVirtualBulbs()
        {
        }

        public Dictionary<string, int> Bulbs { get; } = new Dictionary<string, int>();

        [PropIn]
        public LightCmd lightCmd
        {
            get { return lightcmd; }
            set
            {
                lightcmd = value;
                if (value == null) return;

                string id = value.LightIdentifier ?? "";
                int color = Bulbs.ContainsKey(id) ? Bulbs[id] : Off;
                if (value.On == false)
                {
                    color = Off;
                }
                else if (value.Hue.HasValue || value.Sat.HasValue || value.Bri.HasValue)
                {
                    color = AColor.HSBtoColor(new float[] {
                        (value.Hue ?? AColor.hue(color) * 360f) / 360f,
                        value.Sat ?? AColor.saturation(color),
                        value.Bri ?? AColor.brightness(color) });
                }

                lock (Bulbs)
                {
                    if (value.Action == "g")
                    {
                        foreach (var key in new List<string>(Bulbs.Keys))
                            Bulbs[key] = color;
                    }
                    Bulbs[id] = color;
                }
            }
        }

        public override void Update()
        {
            if (!Enabled) return;
            CallBackOnUpdate?.Invoke();
        }
    }
}
