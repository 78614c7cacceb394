/*
 * Builds the JSON body for a LIFX command from a LightCmd, setting power, brightness and a colour
 * string only for the fields the command has, so unset fields stay null and drop out of the
 * serialised output.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace MelnoVex.LibPortable.LightCommands.Data
{
    public class LightCmdLifxData
    {
        [DataMember(Name = "power")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String power;


        [DataMember(Name = "color")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String color;


        [DataMember(Name = "brightness")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public float? brightness;

        public LightCmdLifxData(LightCmd cmd)
        {
            if (cmd.On != null)
                power = (cmd.On == true) ? "on" : "off";

            // Brightness is copied as given, without the 0-254 scaling used for IKEA.
            if (cmd.Bri != null)
                brightness = cmd.Bri;

            if (cmd.Hue != null || cmd.Sat != null)
            {
                List<String> colorStringList = new List<String>();

                //Colorstring: 'hue:120 saturation:0.5' 
                if (cmd.Hue != null) colorStringList.Add("hue:" + cmd.Hue.Value.ToString(CultureInfo.InvariantCulture));
                // InvariantCulture keeps a decimal point in any locale, so 0.5 never becomes
                // "0,5".
                if (cmd.Sat != null) colorStringList.Add("saturation:" + cmd.Sat.Value.ToString(CultureInfo.InvariantCulture));

                // With only one part present the string is just that part, e.g. "saturation:0.5".
                color = String.Join(" ", colorStringList.ToArray());
            }
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

    }
}
