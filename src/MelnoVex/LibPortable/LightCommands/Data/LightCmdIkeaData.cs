/*
 * Maps a LightCmd onto the numbered resource keys of an IKEA light, collected in a Hashtable and
 * sent as {"3311":[{...}]}. One constructor sends hue and saturation, and the other sends a
 * ready-made xy colour. Both send only state 0 for an off command. Otherwise they add brightness
 * and transition time when the command gives them.
 */
using System;
using System.Collections;
using MelnoVex.LibPortable.Debug;
using Newtonsoft.Json;

namespace MelnoVex.LibPortable.LightCommands.Data
{
    public class LightCmdIkeaData
    {
        private const string LightControl = "3311";
        private const string LightState = "5850";  //1=on, 0=off
        private const string LightDimmer = "5851"; //Value 0 ~ 254 / 0 = off
        private const string LightColorHex = "5706"; //example: "f5faf6"
        private const string LightColorX = "5709"; //value: 0 ~ 65.535
        private const string LightColorY = "5710"; //value: 0 ~ 65.535
        private const string LightColorSaturation = "5707"; //Value: 0 ~ 254
        private const string LightColorHue = "5708"; //Value: 0 ~ 254
        private const string TransitionTime = "5712";

        /// <summary>
        /// Filled once by a constructor. Hashtable.Add throws on a repeated key, so each code may
        /// be added only once per instance.
        /// </summary>
        Hashtable Values = new Hashtable();

        public LightCmdIkeaData(LightCmd cmd)
        {
            if (cmd.On != null)
            {
                // An off command carries nothing but state 0, and the early return keeps colour
                // and brightness out of it.
                if (!cmd.On.Value)
                {
                    Values.Add(LightState, 0);
                    return;
                }
            }

            if (cmd.On != null)
            {
                Values.Add(LightState, cmd.On.Value ? 1 : 0);
            }

            // Scales the hue in degrees (0 to 360) onto the light's range of 0 to 254.
            if (cmd.Hue != null)Values.Add(LightColorHue, clamp((int)(cmd.Hue.Value * 254 / 360), 0, 254));

            // Saturation times 255 is clamped to 1..254: 1.0 gives 255, which is sent as 254, and
            // 0 is raised to 1.
            if (cmd.Sat != null) Values.Add(LightColorSaturation, clamp((int)(cmd.Sat.Value * 255), 1, 254));

            // Brightness uses the same 1..254 range, so a dimmer of 0 is never sent from here, and
            // off goes only through the state key.
            if (cmd.Bri != null) Values.Add(LightDimmer, clamp((int)(cmd.Bri.Value * 255), 1, 254));


            // A zero transition time is left out, as is a null one.
            if (cmd.Transitiontime != null)
            {
                if (cmd.Transitiontime != 0)
                {
                    Values.Add(TransitionTime, cmd.Transitiontime);
                }
            }
        }

        /// <summary>
        /// x and y go in unscaled, so the caller must already have them in the light's 0..65535
        /// range.
        /// </summary>
        public LightCmdIkeaData(LightCmd cmd, long x, long y)
        {
            if (cmd.On != null)
            {
                if (!cmd.On.Value)
                {
                    Values.Add(LightState, 0);
                    return;
                }
            }

            Values.Add(LightColorX, x);
            Values.Add(LightColorY, y);

            if (cmd.On != null)
            {
                Values.Add(LightState, cmd.On.Value ? 1 : 0);
            }

            if (cmd.Bri != null)
            {
                Values.Add(LightDimmer, clamp((int)(cmd.Bri.Value * 255), 1, 254));
            }

            if (cmd.Transitiontime != null)
            {
                if (cmd.Transitiontime != 0)
                {
                    Values.Add(TransitionTime, cmd.Transitiontime);
                }
            }
        }

        /// <summary>
        /// Caps the value at max first, then raises it to min: clamp(300,1,254) gives 254 and
        /// clamp(-5,1,254) gives 1.
        /// </summary>
        private int clamp(int value, int min, int max)
        {
            value = Math.Min(value, max);
            value = Math.Max(value, min);

            return value;
        }

        /// <summary>
        /// Wraps the values in a one-element array under the light control key, for example
        /// {"3311":[{"5850":1,"5851":127}]}.
        /// </summary>
        public override string ToString()
        {
            Hashtable data = new Hashtable();
            data.Add(LightControl, new [] { Values });
            return JsonConvert.SerializeObject(data);
        }
    }
}
