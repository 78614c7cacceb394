/*
 * Sends each light command to a Hue bridge over HTTP, choosing the target from the command's
 * action: a random light, a named light, the active group, several shuffled lights, or the lights
 * used last. ExecuteLightCmd works in two locked phases around a wait. The first phase settles the
 * target light and bulb count and keeps them in locals. The wait then lasts the command's own
 * delay plus the measured HTTP latency. The second phase restores those choices, sets the on state
 * against the shared on/off map, builds the payload and sends it. The bridge and lights model are
 * static and shared by all instances, and SystemStart picks the first light and URL.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using LibPortable_v2.LightCommands.Enums;
using MelnoVex.LibPortable.Bridge;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.DelayProvider;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightsModel;
using MelnoVex.LibPortable.LightsModel.Models;

namespace MelnoVex.LibPortable.LightCommands.System
{
    public class SystemHue : ILightSystemInterface
    {
        public static String TAG = "SystemHue";

        public static BridgeConnect bridge;
        public static LightsModelGeneric lightsModel;

        public bool Enabled { get; set; } = true;

        private String currentLightIndex;
        private String currentAction = "r";
        /// <summary>
        /// Action of the previous command, read to decide what an empty action means.
        /// </summary>
        private String previousAction = "";
        private String currentUrl = "";

        /// <summary>
        /// Bulb count used for the "a" action.
        /// </summary>
        private int allCommandMaxCount = 4;
        private int bulbsToPlayCount = 1;

        private HttpClient client = new HttpClient();

        // Serialises cue handling across instances, since the lights model and its map are static.
        private static readonly object cueLock = new object();

        /// <summary>
        /// Lights sent to by the last single-bulb or multi-bulb play, which the "p" action replays.
        /// </summary>
        public List<String> Previous_bulbsToPlayList { get; private set; }

        private int previousBulbsToPlayCount = 1;

        public SystemHue()
        {
        }

        public void SystemStart()
        {
            // Without a lights model, nothing is chosen and the current light index stays as it
            // was.
            if (lightsModel == null) return;

            currentLightIndex = lightsModel.RandomLight;
            currentUrl = BridgeModel.getLightStateUrl(currentLightIndex);
            lightsModel.resetLightOnOffMap();
        }

        public async global::System.Threading.Tasks.Task ExecuteLightCmd(LightCmd cmd)
        {
            if (BridgeModel.IsConnected == false || Enabled == false) return;

            String cueLightIndex, cueUrl, cueAction;
            int cueBulbsCount;
            lock (cueLock)
            {
            this.currentAction = cmd.Action;

            //Execute first light command, afterward reuse last executed light, if current light_command action is empty.
            if (previousAction.Equals("g") || previousAction.Equals("a") || previousAction.Equals("2") || previousAction.Equals("3") || previousAction.Equals("4") || previousAction.Equals("5")
            || previousAction.Equals("6") || previousAction.Equals("7") || previousAction.Equals("8") || previousAction.Equals("9"))
            {
                // After a group or multi-bulb action, an empty action falls back to "r", a new
                // random light. After any other action, an empty action keeps the current light.
                if (currentAction.Equals(""))
                {
                    currentAction = "r";
                }
            }

            previousAction = currentAction;

            //Randomize color: hue from 0 untill 360.
            if (currentAction.Equals("rrc") || currentAction.Equals("rc"))
            {
                // "rc" recolours the current light, while "rrc" also picks a new random light
                // below.
                cmd.RndHue(0, 360);
            }

            if (currentAction.Equals("rrc") || currentAction.Equals("r"))
            {
                currentLightIndex = lightsModel.RandomLight;
                currentUrl = BridgeModel.getLightStateUrl(currentLightIndex);
            }

            // "sl" targets the light named in the command and is ignored when no identifier is
            // given.
            if (currentAction.Equals("sl") && !cmd.LightIdentifier.Equals(""))
            {
                currentUrl = BridgeModel.getLightStateUrl(cmd.LightIdentifier);
                currentLightIndex = cmd.LightIdentifier;
            }

            if (currentAction.Equals("a") || currentAction.Equals("2") || currentAction.Equals("3") || currentAction.Equals("4") || currentAction.Equals("5") || currentAction.Equals("6") || currentAction.Equals("7") || currentAction.Equals("8") || currentAction.Equals("9"))
            {
                // "a" plays to 4 bulbs and a digit plays to that many, so "3" gives 3. Any other
                // action plays to one.
                bulbsToPlayCount = currentAction.Equals("a") ? allCommandMaxCount : Int32.Parse(currentAction);
            }
            else
            {
                bulbsToPlayCount = 1;
            }

            // Snapshot of the choices, since another command may change the shared fields while
            // this one waits.
            cueLightIndex = currentLightIndex;
            cueUrl = currentUrl;
            cueAction = currentAction;
            cueBulbsCount = bulbsToPlayCount;
            }

            // A command with DelayInMs 100 and a measured latency of 40 waits 140 ms. A latency of
            // 0 or less adds nothing.
            int delay = cmd.DelayInMs;
            if (DelayProviderHttp.HttpLatencyInMS > 0)
            {
                delay += DelayProviderHttp.HttpLatencyInMS;
            }

            // A cancelled or failed wait is only logged, and the command is still sent.
            try
            {
                await global::System.Threading.Tasks.Task.Delay(delay);
            }
            catch (global::System.Threading.Tasks.TaskCanceledException ex)
            {
                Dlog.v(TAG, ex.Message);
            }
            catch (Exception ex)
            {
                Dlog.v(TAG, ex.Message);
            }

            lock (cueLock)
            {
            // Puts back this command's choices, as another command may have run its first phase
            // during the wait.
            currentLightIndex = cueLightIndex;
            currentUrl = cueUrl;
            currentAction = cueAction;
            bulbsToPlayCount = cueBulbsCount;

            Dlog.s("<---------------------------------------------");

            //Change overridden properties in cmd
            if (cmd.On.HasValue && !cmd.On.Value)
            {
                lightsModel.MapLightIsOn[currentLightIndex] = false;
                Dlog.s("Set to false! SystemHue");
            }
            else if (currentAction.Equals("g"))
            {
                Dlog.s("1");
                cmd.On = true;
                lightsModel.MapLightIsOn[currentLightIndex] = true;
            }
            else if (!lightsModel.MapLightIsOn.ContainsKey(currentLightIndex)  || lightsModel.MapLightIsOn[currentLightIndex] == false || bulbsToPlayCount != 1 || currentAction.Equals("p"))
            {
                Dlog.s("2");
                cmd.On = true;
                lightsModel.MapLightIsOn[currentLightIndex] = true;
            }
            else
            {
                Dlog.s("3");
                Dlog.s("index:" + currentLightIndex + ", map:" + lightsModel.MapLightIsOn[currentLightIndex]);
                cmd.On = null;
            }

            String payload;
            // Strobe keys use the xy payload, which needs the current bulb's model id.
            if (cmd.KeyType == LightCmd.Type.Strobe)
            {
                BulbDataRow bulb = lightsModel.GetBulbByIndex(currentLightIndex);
                payload = LightCmdFactory.HueProcessorXY(cmd, bulb.modelID);
            }
            else
            {
                payload = LightCmdFactory.HueProcessor(cmd);
            }

            String activeGroupId = lightsModel.GetActiveGroupID();

            try
            {
                // A group action with an active group sends one request to the group and returns
                // before the previous count is updated.
                if (currentAction.Equals("g") && !activeGroupId.Equals(""))
                {
                    HttpContent content = new StringContent(payload, Encoding.UTF8, "application/json");
                    // The PUT is started without awaiting its reply, so the lock is not held
                    // during the request and its result is not seen here.
                    client.PutAsync(BridgeModel.getGroupStateUrl(activeGroupId), content);
                    return;
                }
                else if (bulbsToPlayCount == 1 && !currentAction.Equals("p"))
                {
                    Dlog.s("Single bulb");
                    HttpContent content = new StringContent(payload, Encoding.UTF8, "application/json");
                    client.PutAsync(currentUrl, content);
                    Previous_bulbsToPlayList = new List<string> { currentLightIndex };
                }
                else
                {
                    Dlog.s("Multiple bulbs");

                    List<String> bulbsToPlayList = lightsModel.RandomizedActiveLights;

                    // "p" reuses the last list and count, for example replaying 3 bulbs after a
                    // "3" action.
                    if (currentAction.Equals("p"))
                    {
                        Dlog.s("Assing previous list");
                        bulbsToPlayList = Previous_bulbsToPlayList;
                        bulbsToPlayCount = previousBulbsToPlayCount;
                    }

                    // Sends to no more lights than the list holds: asking for 4 with 2 active
                    // lights sends to 2.
                    int bulbsToPlayMaxCount = bulbsToPlayList.Count <= bulbsToPlayCount ? bulbsToPlayList.Count : bulbsToPlayCount;

                    for (int i = 0; i < bulbsToPlayMaxCount; i++)
                    {
                        String bulbIdentifier = bulbsToPlayList[i];
                        String url = BridgeModel.getLightStateUrl(bulbIdentifier);
                        HttpContent content = new StringContent(payload, Encoding.UTF8, "application/json");
                        client.PutAsync(url, content);
                        // Each bulb's map entry follows the payload's on state, which is true on
                        // this path.
                        lightsModel.MapLightIsOn[bulbIdentifier] = cmd.On == true;
                    }

                    Dlog.v("bulbsToPlayList.count", bulbsToPlayList.Count);
                    // Stored as a copy of the list that was played.
                    Previous_bulbsToPlayList = new List<string>(bulbsToPlayList);
                    Dlog.v("Previous_bulbsToPlayList.count", bulbsToPlayList.Count);
                }

                // Kept for the next "p" action.
                previousBulbsToPlayCount = bulbsToPlayCount;
            }
            catch (Exception exception) 
            {
                // Errors thrown while building or starting the requests are only written to the
                // console.
                Console.WriteLine(exception.Message);
            }
            }
        }

        public List<String> SelectedLightsIdentifiers()
        {
            return lightsModel.SelectedLightsIndentifiers;
        }

        public List<String> RandomizedSelectedLightsIdentifiers()
        {
            return lightsModel.RandomizedActiveLights;
        }

        public void resetOnOffMap()
        {
            if (lightsModel != null)
            {
                lightsModel.resetLightOnOffMap();
            }
        }

        /// <summary>
        /// Returns "" when there is no lights model.
        /// </summary>
        public String RandomUniqueLight(String oldLight)
        {
            if (lightsModel != null)
            {
                return lightsModel.getRandomUniqueLight(oldLight);
            }
            return "";
        }

        public void SystemStop()
        {
            Dlog.s("SystemHue SystemStop()");
        }

        public List<String> PositionOrderedLightsList(LightsPositionTypes lightsPositionMode)
        {
            //Returns the selected lights.
            return lightsModel.SelectedLightsIndentifiers;
        }
    }
}
