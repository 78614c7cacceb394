/*
 * Plays light cues on Tradfri bulbs. ExecuteLightCmd reads the command's action code under a
 * static lock to choose a target bulb and a bulb count. It then waits the command delay plus any
 * measured HTTP latency outside the lock. Back under the lock, it updates the shared on/off map
 * and sends the command to one or several bulbs through DoLightCmd. DoLightCmd splits a command
 * into up to three payloads that are sent to the gateway device with delays between them. The
 * lights model and gateway are static fields assigned by the connector's Setup.
 */
using LibPortable_v2.LightCommands.Enums;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.DelayProvider;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightCommands.Data;
using MelnoVex.LibPortable.LightCommands.System;
using MelnoVex.LibPortable.LightCommands.SystemIkea;
using MelnoVex.LibPortable.LightsModel.Models;
using MelnoVex.LibPortable.Redbus.Events;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Tradfri.SystemIkea
{
    public class SystemIkeaTradfri : ILightSystemInterface
    {
        /// <summary>
        /// Assigned externally and shared by all instances. Most members dereference it without a
        /// check; only RandomUniqueLight and resetOnOffMap tolerate null.
        /// </summary>
        public static lightsModelIkea lightsModel = null;
        public static Tradfri.Connect.ConnectToGateway gateway;
        public static string TAG = "SystemIkea";
        public bool Enabled { get; set; } = true;

        private int waitDelay;

        private string currentLightIndex;


        /// <summary>
        /// Remembers the bulbs from the last cue so that the "p" action can replay on them.
        /// </summary>
        public List<string> Previous_bulbsToPlayList { get; private set; }

        private CancellationTokenSource tokenSource;

        /// <summary>
        /// Clears the on/off map and picks a starting bulb. Without a lights model the index
        /// becomes empty.
        /// </summary>
        public void SystemStart()
        {
            resetOnOffMap();
            currentLightIndex = RandomUniqueLight("");
        }
        public void SystemStop()
        {
            if (tokenSource != null)
                tokenSource.Cancel();
        }
        /// <summary>
        /// Action codes handled below: "r" picks a new random bulb, "rc" randomises hue, "rrc" does
        /// both, "sl" targets the command's bulb, "a" and "2"-"9" set a multi-bulb count, and "p"
        /// replays the previous bulbs. "g" is treated as "a".
        /// </summary>
        private string currentAction = "r";
        private string previousAction = "";
        /// <summary>
        /// The bulb count used by "a", and therefore by "g".
        /// </summary>
        private int allCommandMaxCount = 4;

        private int bulbsToPlayCount = 1;
        /// <summary>
        /// Multiplier that turns split-command delays into milliseconds; for example, a delay of 5
        /// becomes 500 ms.
        /// </summary>
        private const int transitionUnit = 100;

        Random randomGenerator = new Random();

        /// <summary>
        /// The count from the previous cue, restored when "p" replays the previous bulb list.
        /// </summary>
        private int previousBulbsToPlayCount = 1;

        // Serialises cue handling across instances, since the lights model and its map are static.
        private static readonly object cueLock = new object();
 
        public async Task ExecuteLightCmd(LightCmd cmd)
        {
            if (!Enabled) {return;}
            string cueLightIndex, cueAction;
            int cueBulbsCount;
            lock (cueLock)
            {
            currentAction = cmd.Action;
            if (currentAction.Equals("g"))
            {
                currentAction = "a";
            }


            // After a multi-bulb cue, an empty action becomes "r", so the next cue moves to a new
            // random bulb instead of keeping the last one.
            if (previousAction.Equals("g") || previousAction.Equals("a") || previousAction.Equals("2") || previousAction.Equals("3") || previousAction.Equals("4") || previousAction.Equals("5") || previousAction.Equals("6") || previousAction.Equals("7") || previousAction.Equals("8") || previousAction.Equals("9"))
            {
                if (currentAction.Equals(""))
                {
                    currentAction = "r";
                }
            }

            // The action is stored after the rewrites, so the next call compares against the
            // normalised code.
            previousAction = currentAction;


            if (currentAction.Equals("rrc") || currentAction.Equals("rc"))
            {
                // Changes the hue on the shared cmd object in place, somewhere in the 0-360 range.
                cmd.RndHue(0f, 360f);
            }
            if (currentAction.Equals("rrc") || currentAction.Equals("r"))
            {
                currentLightIndex = RandomUniqueLight("");
            }



            // "sl" with an empty identifier keeps the current bulb.
            if (currentAction.Equals("sl") && !cmd.LightIdentifier.Equals(""))
            {
                currentLightIndex = cmd.LightIdentifier;
            }



            if (currentAction.Equals("a") ||
                currentAction.Equals("2") ||
                currentAction.Equals("3") ||
                currentAction.Equals("4") ||
                currentAction.Equals("5") ||
                currentAction.Equals("6") ||
                currentAction.Equals("7") ||
                currentAction.Equals("8") ||
                currentAction.Equals("9"))
            {
                // For example, "3" gives 3 bulbs and "a" gives allCommandMaxCount (4). Every other
                // action, "p" included, gives 1 here; "p" overrides this later with the previous
                // count.
                bulbsToPlayCount = currentAction.Equals("a") ? allCommandMaxCount : int.Parse(currentAction);

            }
            else
            {
                bulbsToPlayCount = 1;
            }

            // The choices are copied out before the lock is released, because the delay below lets
            // other calls rewrite the shared fields in the meantime.
            cueLightIndex = currentLightIndex;
            cueAction = currentAction;
            cueBulbsCount = bulbsToPlayCount;
            }


            // For example, a 200 ms command delay with 50 ms of latency waits 250 ms; latency of
            // zero or below is ignored.
            int totalDelay = cmd.DelayInMs;
            if (DelayProviderHttp.HttpLatencyInMS > 0)
            {
                totalDelay += DelayProviderHttp.HttpLatencyInMS;
            }
            try
            {
                // The wait is not tied to a cancellation token. Any failure is only logged, and
                // the command is still played afterwards.
                await System.Threading.Tasks.Task.Delay(totalDelay);
            }
            catch (TaskCanceledException e)
            {

                Dlog.v(TAG, e.Message);
            }
            catch (Exception e)
            {
                Dlog.v(TAG, e.Message);
            }

            lock (cueLock)
            {
            // Restores this cue's own choices, overwriting whatever another call set during the
            // wait.
            currentLightIndex = cueLightIndex;
            currentAction = cueAction;
            bulbsToPlayCount = cueBulbsCount;

            Dlog.v("currentLightIndex", currentLightIndex);
            Dlog.s("<---------------------------------------------");

            // Unless the command explicitly turns lights off, On is sent only if the map shows the
            // current bulb as off or unknown. If the bulb is already on, On is cleared to null so
            // it is not sent again. An explicit off marks the bulb off in the map.
            if (!(cmd.On != null && !(bool)cmd.On))
            {
                if (currentAction.Equals("g"))
                {
                    Dlog.s("1");
                    cmd.On = true;
                    lightsModel.MapLightIsOn[currentLightIndex] = true;

                }
                else if (!lightsModel.MapLightIsOn.ContainsKey(currentLightIndex) || !lightsModel.MapLightIsOn[currentLightIndex])
                {
                    Dlog.s("2");
                    cmd.On = true;
                    lightsModel.MapLightIsOn[currentLightIndex] = true;
                }
                else
                {
                    Dlog.s("3");
                    Dlog.s("index:" + currentLightIndex + ", map:" + lightsModel.MapLightIsOn[currentLightIndex].ToString());
                    // cmd is shared by every bulb in this cue, so the on/off decision made for
                    // currentLightIndex applies to all bulbs played below.
                    cmd.On = null;
                }
            }
            else
            {
                lightsModel.MapLightIsOn[currentLightIndex] = false;
                Dlog.s("Set to false! SystemIkeaTradfri");
            }


            // "p" always takes the multi-bulb path, even when the count is 1.
            if (bulbsToPlayCount == 1 && !currentAction.Equals("p"))
            {
                Dlog.s("Single bulb");
                // DoLightCmd is not awaited, so its delayed payload sends carry on after the lock
                // is released.
                DoLightCmd(currentLightIndex, cmd);

                Previous_bulbsToPlayList = new List<string>() { currentLightIndex };
            }
            else
            {
                var lightIndices = RandomizedSelectedLightsIdentifiers();
                if (currentAction.Equals("p"))
                {
                    Dlog.s("Assing previous list");
                    // Replays the stored list, or an empty list if none exists yet, using the
                    // previous bulb count.
                    lightIndices = Previous_bulbsToPlayList ?? new List<string>();
                    bulbsToPlayCount = previousBulbsToPlayCount;



                }

                // Plays at most as many bulbs as there are candidates; for example, 2 candidates
                // with action "5" plays 2.
                var bulbToDisplayCount = lightIndices.Count <= bulbsToPlayCount ? lightIndices.Count : bulbsToPlayCount;
                Dlog.v("bulbsToPlayCount", bulbsToPlayCount);


                for (int index = 0; index < bulbToDisplayCount; index++)
                {

                    Dlog.v("index", lightIndices[index]);

                    // The looked-up bulb is used without a null check, and the command goes to the
                    // identifier stored on that bulb.
                    BulbDataRow bulbToPlay = lightsModel.GetBulbByIndex(lightIndices[index]);

                    DoLightCmd(bulbToPlay.index, cmd);

                }

                // Stores the whole candidate list, not only the bulbs played, so a later "p" takes
                // its first previousBulbsToPlayCount entries.
                Previous_bulbsToPlayList = new List<string>(lightIndices);
            }


            previousBulbsToPlayCount = bulbsToPlayCount;
            }
        }
        /// <summary>
        /// Identifiers missing from the gateway's device dictionary are only logged. Each later
        /// payload group is sent only if the earlier ones were non-empty, and any exception during
        /// sending is swallowed.
        /// </summary>
        private async System.Threading.Tasks.Task DoLightCmd(string index, LightCmd cmd)
        {

            if (gateway.DevicesDict.ContainsKey(index))
            {

                LightCmdIkeaDataSplit.SplittedData splittedData = LightCmdIkeaDataSplit.SplitCommand(cmd);
                if (splittedData.Values1.Count > 0)
                {


                    try
                    {
                    

                        // For example, a delayCommand1 of 3 waits 300 ms before the first payload
                        // is sent.
                        await Task.Delay(splittedData.delayCommand1 * transitionUnit);
                        string s = LightCmdIkeaDataSplit.ValuesToPayload(splittedData.Values1);
                        gateway.DevicesDict[index].SetPayload(s);
                        if (splittedData.Values2.Count > 0)
                        {
                            await Task.Delay(splittedData.delayCommand2 * transitionUnit);



                            string s2 = LightCmdIkeaDataSplit.ValuesToPayload(splittedData.Values2);
                            gateway.DevicesDict[index].SetPayload(s2);
                            if (splittedData.Values3.Count > 0)
                            {



                                await Task.Delay(splittedData.delayCommand3 * transitionUnit);



                                string s3 = LightCmdIkeaDataSplit.ValuesToPayload(splittedData.Values3);
                                gateway.DevicesDict[index].SetPayload(s3);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    Dlog.v("Empty", "Command");
                }
            }
            else
            {
                Dlog.v("LIGHT ID NOT IN DICTIONARY", index);
            }
        }


        /// <summary>
        /// The position mode is ignored; the selected identifiers are returned unchanged.
        /// </summary>
        public List<string> PositionOrderedLightsList(LightsPositionTypes lightsPositionMode)
        {
            return lightsModel.SelectedLightsIndentifiers;
        }
        public List<string> RandomizedSelectedLightsIdentifiers()
        {
            return lightsModel.RandomizedActiveLights;
        }
        public string RandomUniqueLight(string oldLight)
        {
            if (lightsModel != null)
            {
                return lightsModel.getRandomUniqueLight(oldLight);
            }
            else
            {
                return "";
            }
        }
        public void resetOnOffMap()
        {
            if (lightsModel != null)
                lightsModel.resetLightOnOffMap();
        }
        public List<string> SelectedLightsIdentifiers()
            {

            return lightsModel.SelectedLightsIndentifiers;

            }
    }
}
