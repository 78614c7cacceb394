/*
 * Sends colours to a fixed list of Nanoleaf panels over HTTP. ExecuteLightCmd converts the
 * command's hue, saturation and brightness to RGB. It writes a static "display" effect body that
 * lists either every panel or a few randomly drawn ones, each with that colour, and PUTs it to the
 * effects endpoint. The other interface members return empty lists, hand back their argument or do
 * nothing, so position ordering and on/off tracking have no effect for this system.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightCommands.System;
using System.Threading.Tasks;
using LibPortable_v2.LightCommands.Enums;
using System.Net.Http;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.ColorTools;

namespace LibPortable_v2.LightCommands.SystemNanoLeaf
{
    public class SystemNanoLeaf : ILightSystemInterface
    {
        /// <summary>
        /// A single HttpClient, reused for every command.
        /// </summary>
        HttpClient client = new HttpClient();
        

        static  Random rnd = new Random();
        public static string TAG = "SystemNanoLeaf";
        // The panels' address is a setting (NANOLEAF_ADDRESS), this machine by default.
        static readonly string NanoLeafAddress = Environment.GetEnvironmentVariable("NANOLEAF_ADDRESS") ?? "127.0.0.1:16021";
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// Panel ids filled in by the constructor. Their count is written at the head of an "a"
        /// effect body.
        /// </summary>
        public List<string> PanelIDs = new List<string>();
        string currentAction = "r";
        string previousAction = "";
        string currentUrl = "";
        int allCommandMaxCount = 4;
        int bulbsToPlayCount = 1;
        string currentLightIndex;
        public List<string> Previous_bulbsToPlayList { get; private set; }
        public SystemNanoLeaf()
        {
            PanelIDs.Add("54605");
            PanelIDs.Add("39982");
            PanelIDs.Add("3893");
            PanelIDs.Add("31900");
            PanelIDs.Add("57895");
            PanelIDs.Add("59270");
            PanelIDs.Add("38493");
            PanelIDs.Add("36162");
            PanelIDs.Add("3611");
        }

        public async Task ExecuteLightCmd(LightCmd cmd)
        {

            double count;

            
                // With 9 panels, 9/2 is 4 and Next(4) yields 0 to 3. A non-"a" command therefore
                // lights at most 3 entries and can light none. Rounding leaves the whole number
                // unchanged.
                count = rnd.Next((PanelIDs.Count/2));
                count = Math.Round(count);
            


            

            currentAction = cmd.Action;




          

            MelnoVex.LibPortable.ColorTools.HSB color;
            color = new HSB();
            // Example: hue 180 gives (int)32767.49 = 32767. Saturation 0.5 is truncated to 127,
            // while brightness 0.5 goes through Math.Round's round-half-to-even and becomes 128.
            color.Hue = (int)(cmd.Hue.GetValueOrDefault() * 182.041666);
            color.Saturation = (int)(cmd.Sat.GetValueOrDefault() * 255f);
            color.Brightness = (int)Math.Round(cmd.Bri.GetValueOrDefault() * 255d);
            

            System.Console.WriteLine($"{(int)cmd.Hue.GetValueOrDefault()}  {cmd.Sat} {cmd.Bri}");
            System.Console.WriteLine($"{color.GetRGB().R}  {color.GetRGB().G}  {color.GetRGB().B}");

            // Each GetRGB component is scaled by 255 and rounded before being written into the
            // effect text.
            double r = Math.Round(color.GetRGB().R * 255d);
            double g = Math.Round(color.GetRGB().G * 255d);
            double b = Math.Round(color.GetRGB().B * 255d);

            String message = "";
            String animData = "";
            

            if (cmd.Action == "a")
            {
                for (int i = 0; i < PanelIDs.Count; i++)
                {
                    // Each entry reads "id 1 r g b 0 t". A null Transitiontime concatenates as an
                    // empty string, so nothing follows the final 0.
                    message = message + " " + PanelIDs[i] + " 1 " + r + " " + g + " " + b + " 0 " + cmd.Transitiontime;
                }
                currentUrl = "http://" + NanoLeafAddress + "/api/v1/YOUR_AUTH_TOKEN/effects/";
                animData = "{\"write\" : {\"command\" : \"display\", \"animType\" : \"static\", \"animData\" : \"" + PanelIDs.Count + message + "\", \"loop\": false, \"palette\":[]}}";
            }
            else
            {
                // Each entry draws its panel independently, so a panel can appear more than once,
                // and the leading count includes repeats.
                for (int i = 0; i < count; i++)
                {
                    int index = rnd.Next(PanelIDs.Count);
                    message = message + " " + PanelIDs[index] + " 1 " + r + " " + g + " " + b + " 0 " + cmd.Transitiontime;
                }
                currentUrl = "http://" + NanoLeafAddress + "/api/v1/YOUR_AUTH_TOKEN/effects/";
                animData = "{\"write\" : {\"command\" : \"display\", \"animType\" : \"static\", \"animData\" : \"" + count + message + "\", \"loop\": false, \"palette\":[]}}";

            }

            

            // The PUT is started without awaiting, so ExecuteLightCmd completes without seeing the
            // response or any error.
            client.PutAsync(currentUrl, new StringContent(animData, Encoding.UTF8, "application/json"));
            Console.WriteLine(animData);


        }

        public List<string> PositionOrderedLightsList(LightsPositionTypes lightsPositionMode)
        {
            return new List<string>();
        }

        public List<string> RandomizedSelectedLightsIdentifiers()
        {
            return new List<string>();
        }

        /// <summary>
        /// Returns the given light unchanged, because this system keeps no light selection.
        /// </summary>
        public string RandomUniqueLight(string oldLight)
        {
            return oldLight;
        }

        public void resetOnOffMap()
        {
        }

        public List<string> SelectedLightsIdentifiers()
        {
            return new List<string>();
        }

        public void SystemStart()
        {
        }

        public void SystemStop()
        {
        }
    }
}
