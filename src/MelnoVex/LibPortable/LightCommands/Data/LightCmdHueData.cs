/*
 * Turns a LightCmd into the JSON body of a Hue light state request, either with hue, saturation
 * and brightness or with a CIE xy colour. NullValueHandling.Ignore drops null fields from the
 * JSON, so only the properties the command sets are sent. transitiontime is always filled, with 0
 * when the command has none.
 */
using System.Runtime.Serialization;
using MelnoVex.LibPortable.Debug;
using Newtonsoft.Json;

namespace MelnoVex.LibPortable.LightCommands.Data
{
    public class LightCmdHueData
    {
        [DataMember(Name = "hue")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? hue;

        [DataMember(Name = "sat")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? sat;

        [DataMember(Name = "bri")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? bri;

        [DataMember(Name = "on")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? on;

        [DataMember(Name = "transitiontime")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? transitiontime;

        [DataMember(Name = "xy")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double[] xy;
        // can only be used with CIE xy, values between 0 and 1 for x(left right) and y(up down)

        public LightCmdHueData(LightCmd cmd)
        {
            // Scales degrees onto 0..65535: a Hue of 180 gives 180*65535/360, truncated to 32767.
            if (cmd.Hue != null) hue = (int)((cmd.Hue * 65535) / 360);
            // Saturation and brightness are multiplied by 255 and truncated, so a value of 0.5
            // becomes 127.
            if (cmd.Sat != null) sat = (int)(cmd.Sat * 255);
            if (cmd.Bri != null) bri = (int)(cmd.Bri * 255);

            if (cmd.On != null) { on = cmd.On; Dlog.v("cmd.On.HasValue", cmd.On.Value); }
            else Dlog.v("cmd.On.HasValue", "no value!");
            // A missing transition time becomes 0 rather than null, so the key is still written to
            // the JSON.
            if (cmd.Transitiontime != null) transitiontime = cmd.Transitiontime;
            else transitiontime = 0;
        }

        /// <summary>
        /// The xy variant sets no hue or sat, and brightness goes through the same 255 scaling.
        /// </summary>
        public LightCmdHueData(LightCmd cmd, double x, double y)
        {
            xy = new double[] { x, y };

            if (cmd.On != null)
            {
                on = cmd.On;
            }

            if (cmd.Bri != null) bri = (int)(cmd.Bri * 255);

            // For an off command, xy and bri are cleared again, so the body holds only on and
            // transitiontime.
            if (on != null)
            {
                if (on == false)
                {
                    xy = null;
                    bri = null;
                }
            }

            if (cmd.Transitiontime != null) transitiontime = cmd.Transitiontime;
            else transitiontime = 0;
        }

        /// <summary>
        /// Serialises this object's public fields and leaves out the null ones.
        /// </summary>
        public override string ToString()
        {
            //use to object for serialization
            return JsonConvert.SerializeObject(this);
        }
    }
}
