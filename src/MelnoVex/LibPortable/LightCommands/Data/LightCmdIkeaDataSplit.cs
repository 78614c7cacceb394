/*
 * Turns a LightCmd into up to three IKEA value tables with per-table delays, so that switching on,
 * dimming and changing colour can be sent as separate requests. The one-argument SplitCommand
 * converts hue, saturation and brightness to a CIE xy pair scaled to 0..65535 and hands it to the
 * three-argument overload. That overload decides from the command's fields whether one table is
 * enough or the work must be split. ValuesToPayload then wraps each filled table into a JSON body.
 * The split path can set the caller's cmd.On to null.
 */
using System;
using System.Collections;
using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.Debug;
using Newtonsoft.Json;

namespace MelnoVex.LibPortable.LightCommands.Data
{
    public class LightCmdIkeaDataSplit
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
        /// Tables and delays are picked by index 0, 1 or 2. SetDelay ignores any other index, while
        /// GetValues sends every index from 2 up to Values3.
        /// </summary>
        public class SplittedData
        {
            public Hashtable Values1 = new Hashtable();
            public Hashtable Values2 = new Hashtable();
            public Hashtable Values3 = new Hashtable();

            public int delayCommand1 = 0;
            public int delayCommand2 = 0;
            public int delayCommand3 = 0;

            public void SetDelay(Int32 cmdsSet, Int32 delay)
            {
                if (cmdsSet == 0) delayCommand1 = delay;
                if (cmdsSet == 1) delayCommand2 = delay;
                if (cmdsSet == 2) delayCommand3 = delay;
            }

            public Hashtable GetValues(Int32 commandsCreated)
            {
                if (commandsCreated == 0) return Values1;
                if (commandsCreated == 1) return Values2;
                return Values3;
            }

        }

        /// <summary>
        /// Transform Light command properties into ikea specific properties and split the command into multiple commands if needed
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns>splitted data</returns>
        public static SplittedData SplitCommand(LightCmd cmd)
        {
            Int64 ikea_color_X;
            Int64 ikea_color_Y;
            //split command in two, the colors cannot be set when turning on the light (IKEA firmware) <-- not completely true
            if (cmd.Hue != null)
            {
                // Sat and Bri must be set whenever Hue is set, since their .Value is read without
                // a check. The hue is passed as a fraction, so 180 degrees becomes 0.5.
                float[] rgb = AColor.HSBtoRGB(cmd.Hue.Value / 360f, cmd.Sat.Value, cmd.Bri.Value);
                ColorXY col = AColor.ConvertRGBToXY(rgb[0], rgb[1], rgb[2]);

                // Scales the xy fractions to the light's integer range: an x of 0.3 becomes 19660
                // after truncation.
                ikea_color_X = (Int64)(col.X * 65535);
                ikea_color_Y = (Int64)(col.Y * 65535);
            }
            else
            {
                // With no hue the colour is 0,0, which the values leave out.
                ikea_color_X = 0;
                ikea_color_Y = 0;
            }

            return SplitCommand(cmd, ikea_color_X, ikea_color_Y);
        }

        /// <summary>
        /// Transform Light command properties into ikea specific properties and split the command into multiple commands if needed
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns>splitted data</returns>
        public static SplittedData SplitCommand(LightCmd cmd, Int64 x, Int64 y)
        {
            SplittedData data = new SplittedData();

            // Counts the properties to send: 1 for On, 2 for the xy pair (always counted), 1 for
            // Bri and 1 for a nonzero transition time. A command with On, Bri and a time gives 5.
            int commandsNeeded = 0;
            if (cmd.On != null) commandsNeeded++;
            commandsNeeded = commandsNeeded + 2;
            if (cmd.Bri != null) commandsNeeded++;
            if (cmd.Transitiontime != null) if (cmd.Transitiontime != 0) commandsNeeded++;


            Int32 commandsCreated = 0;

            // An off command is sent as dimmer 0 with transition 0 in the first table, with no
            // state key and nothing else.
            if (cmd.On != null)
                if (!cmd.On.Value)
                {
                    Dlog.v("HET OFF COMMAND", "KOMT NU");
                    data.Values1.Add(LightDimmer, 0);
                    data.Values1.Add(TransitionTime, 0);
                    return data;
                }

            //No delays
            if (commandsNeeded <= 3)
            {
                PortPropertiesToValues(data.GetValues(commandsCreated), cmd, x, y);
                commandsCreated++;
            }
            //Split commands needed
            else if (commandsNeeded > 3)
            {
                //create seperate on command
                if (cmd.On != null)
                {
                    data.GetValues(commandsCreated).Add(LightState, cmd.On.Value ? 1 : 0);

                    cmd.On = null;
                    commandsNeeded--;
                    commandsCreated++;
                }

                //create command containing color and/or bri
                if (commandsNeeded == 3)
                {
                    PortPropertiesToValues(data.GetValues(commandsCreated), cmd, x, y);
                    commandsCreated++;
                }
                else if (commandsNeeded > 3)
                {
                    //Create dim command
                    if (cmd.Transitiontime != null)
                    {
                        if (cmd.Transitiontime != 0)
                        {
                            // Splits the transition time between dimming and colour. A time of 5
                            // gives a dim of floor(2.5) = 2 and a colour time of ceil(2.5) = 3,
                            // with the colour table waiting 2.
                            Int32 dimtime = (Int32)(Math.Floor(cmd.Transitiontime.Value / 2f));


                            // With On, Bri and a time of 5, the tables become: state; then dimmer
                            // with time 2 and delay 0; then colour with time 3 and delay 2.
                            data.SetDelay(commandsCreated, 0);

                            if (cmd.Bri != null)
                            {
                                data.GetValues(commandsCreated).Add(LightDimmer, clamp((int)(cmd.Bri.Value * 255), 1, 254));
                            }

                            data.GetValues(commandsCreated).Add(TransitionTime, dimtime);

                            commandsCreated++;

                            //Create color command, only when a colour is given (not 0,0)
                            if (x != 0 || y != 0)
                            {
                            // Ceiling here and Floor above make the two parts add back up to the
                            // whole time, whether it is odd or even.
                            Int32 transitionTime4Colors = (Int32)(Math.Ceiling(cmd.Transitiontime.Value / 2f));

                            // The colour table's delay equals the dim's transition value, so the
                            // colour change starts after the dim.
                            data.SetDelay(commandsCreated, dimtime);

                            data.GetValues(commandsCreated).Add(LightColorX, x);
                            data.GetValues(commandsCreated).Add(LightColorY, y);

                            data.GetValues(commandsCreated).Add(TransitionTime, transitionTime4Colors);

                            commandsCreated++;
                            }

                            return data;
                        }
                    }

                    Dlog.v("ERROR", "SplitCommand Unknown situation");
                }
            }
            return data;
        }

        /// <summary>
        /// Writes one table for the unsplit path: state 0 alone for an off command. Otherwise it
        /// writes xy unless that is 0,0, then the state, brightness clamped to 1..254, and a
        /// nonzero transition time.
        /// </summary>
        private static void PortPropertiesToValues(Hashtable Values, LightCmd cmd, Int64 ikea_color_X, Int64 ikea_color_Y)
        {
            if (cmd.On != null)
            {
                if (!cmd.On.Value)
                {
                    Values.Add(LightState, 0);
                    return;
                }
            }

            // Colour is written only when it is not 0,0, as given for a hue-less command.
            if (ikea_color_X != 0 || ikea_color_Y != 0)
            {
                Values.Add(LightColorX, ikea_color_X);
                Values.Add(LightColorY, ikea_color_Y);
            }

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

        private static int clamp(int value, int min, int max)
        {
            value = Math.Min(value, max);
            value = Math.Max(value, min);

            return value;
        }

        public static String ValuesToPayload(Hashtable values)
        {
            Hashtable data = new Hashtable();
            // Produces the same {"3311":[{...}]} shape as LightCmdIkeaData, one call per table.
            data.Add(LightControl, new[] { values });
            return JsonConvert.SerializeObject(data);
        }
    }

}
