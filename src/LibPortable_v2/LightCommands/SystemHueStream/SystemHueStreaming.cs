/*
 * Streams colours to Hue lights through a bridge entertainment group. SystemStart runs SystemInit
 * in the background. SystemInit either keeps an existing client that already reports streaming, or
 * builds a StreamingHueClient, connects to the first entertainment group and starts AutoUpdate
 * with a cancellation token. ExecuteLightCmd turns a short action code into one light, several
 * lights or the whole group. It waits for the command's delay, then sets colour and brightness on
 * StreamingLight objects for AutoUpdate to send. Commands are dropped until connectionReady is
 * set, lock(this) guards the shared action and light state, and SystemStop cancels the token and
 * closes the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Q42.HueApi.Streaming.Extensions;
using Q42.HueApi.Streaming.Models;
using MelnoVex.LibPortable.LightCommands;
using System.Threading;
using System.Threading.Tasks;
using Q42.HueApi;
using Q42.HueApi.Interfaces;
using Q42.HueApi.Models.Bridge;
using Q42.HueApi.Models.Groups;
using Q42.HueApi.Streaming;

using Q42.HueApi.ColorConverters;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Bridge;
using MelnoVex.LibPortable.LightCommands.System;
using LibPortable_v2.LightCommands.Enums;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.ListUtils;
using MelnoVex.LibPortable.Bridge.Preferences;
using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.DelayProvider;

namespace LibPortable_v2.LightCommands.SystemHueStream
{
    /// <summary>
    /// One instance owns a single client, the entertainment group it streams to, and the per-light
    /// on/off record used by every command.
    /// </summary>
    public class SystemHueStreaming : ILightSystemInterface
    {
        public static string TAG = "SystemHueStreaming";

        public bool Enabled { get; set; } = true;

        /// <summary>
        /// True while SystemInit is setting up. Together with a known streamGroup, it makes the
        /// next SystemInit test the existing client before rebuilding anything.
        /// </summary>
        private bool systemInitActive = false;
        /// <summary>
        /// Id string of the light that single-light actions target; it is changed by the "r", "rrc"
        /// and "sl" actions.
        /// </summary>
        string currentLightIndex;
        StreamingHueClient client;
        Random randomGenerator = new Random();
        string currentAction = "r";
        string previousAction = "";
        /// <summary>
        /// Number of lights an "a" action plays when it is not turned into the group action "g".
        /// </summary>
        int allCommandMaxCount = 4;
        int bulbsToPlayCount = 1;
        /// <summary>
        /// Pause in milliseconds before and after Connect in SystemInit.
        /// </summary>
        int waitDelay;
        public StreamingGroup entGroup { get; private set; }
       
        /// <summary>
        /// Maps a light id to whether the last command left it on. ExecuteLightCmd uses it to
        /// decide whether a command carries On = true; resetOnOffMap empties it.
        /// </summary>
        private volatile IDictionary<string, bool> MapLightIsOn = new Dictionary<string, bool>();

        public bool forceNewEntKey = false;
        Q42.HueApi.Models.Groups.Group streamGroup = null;

        /// <summary>
        /// ExecuteLightCmd returns at once while this is false. SystemStart clears it, and a
        /// finished or reused setup sets it.
        /// </summary>
        private bool connectionReady { get; set; }
        CancellationTokenSource tokenSource;

        public SystemHueStreaming()
        {

        }

        /// <summary>
        /// Runs SystemInit without waiting for it. connectionReady is cleared first so commands are
        /// ignored during setup. If setup throws, the continuation logs the base exception message
        /// and clears systemInitActive, so the failed run no longer counts as a setup in progress.
        /// </summary>
        public void SystemStart()
        {
            connectionReady = false;
            SystemInit().ContinueWith(t =>
            {
                systemInitActive = false;
                Dlog.v(TAG, t.Exception.GetBaseException().Message);
            }, TaskContinuationOptions.OnlyOnFaulted);
                
        }

        /// <summary>
        /// Returns false when there is no client yet. Otherwise it fetches the bridge through the
        /// client's LocalHueClient and returns the bridge's IsStreamingActive flag.
        /// </summary>
        async Task<bool> IsStreamingActive()
        {

            Dlog.s("1");
            if (client == null)
            {
                return false;
            }
            Dlog.s("2");
            Dlog.v("client", client);
            Dlog.v("client.LocalHueClient", client.LocalHueClient);
            Bridge br = await client.LocalHueClient.GetBridgeAsync();
            Dlog.s("3");
            return br.IsStreamingActive;


        }
    
        /// <summary>
        /// Ends setup and opens the gate for ExecuteLightCmd.
        /// </summary>
        void ConnectionIsActive()
        {
            systemInitActive = false;
            connectionReady = true;
        }

        /// <summary>
        /// Order matters: client, then group, then StreamingGroup, then Connect, then AutoUpdate,
        /// and only then connectionReady. ExecuteLightCmd relies on entGroup existing once it is
        /// let through.
        /// </summary>
        public async Task SystemInit()
        {
            Dlog.s("SystemHueStreaming Start()");
            Dlog.v("ipbridge", BridgeModel.ip);
            Dlog.v("Bridgemodel Username", string.IsNullOrEmpty(BridgeModel.username) ? "none" : "set");
           

            forceNewEntKey = false;



            // Shortcut for a repeat start. It applies only when a client exists and a setup is in
            // progress or a group was found before. If the bridge answers and reports streaming
            // active, setup ends here. Any other outcome falls through to a full setup that reuses
            // the same client.
            if (client != null && (systemInitActive || streamGroup != null))
            {
                if (await client.LocalHueClient.CheckConnection())
                {
                    Dlog.s("systemInit 0 | Client exists and Authorized");
                    if (await IsStreamingActive())
                    {
                        Dlog.s("systemInit 0 | Client exists and STREAMING IS ACTIVE");
                        ConnectionIsActive();
                        return;
                    }
                    else
                    {
                        Dlog.s("systemInit 0 | Client exists BUT STREAMING IS NOT ACTIVE");
                    }
                }
                else
                {
                    Dlog.s("systemInit 0 | Client exists BUT is NOT connected");
                }
            }


            // Marks setup as in progress; ConnectionIsActive, the end of this method or a failed
            // setup clears it.
            systemInitActive = true;

           

            // A new token for this run's AutoUpdate loop; SystemStop cancels it.
            tokenSource = new CancellationTokenSource();

            Dlog.s("systemInit 1 | StreamingHueClient");

            if (client == null)
            {
                // With no stored entertainment key, this registers with the bridge and asks for a
                // streaming client key, which needs the bridge button pressed. The username and
                // key are saved to preferences, so later runs take the else branch.
                if (BrigeSharedPreferences.Instance.EntertainmentKey == "" || forceNewEntKey)
                {

                    Dlog.s("No Ent key, register entertainment.PRESS BUTTON ON BRIDGE NOW");
                    RegisterEntertainmentResult reg = await LocalHueClient.RegisterAsync(BridgeModel.ip, "CarbonEditor", "SomeDevice",true)
;

                    BrigeSharedPreferences.Instance.setUsername(reg.Username);
                    BrigeSharedPreferences.Instance.setEntertainmentKey(reg.StreamingClientKey);
                    Dlog.s("New StreamClient With Ip" + reg.Ip);
                    client = new StreamingHueClient(reg.Ip, reg.Username, reg.StreamingClientKey);



                }
                else
                {
                    Dlog.s("Read EntKey and Apikey from prefs");
                    // Rebuilds the client from the last connected IP, username and entertainment
                    // key kept in preferences.
                    client = new StreamingHueClient(BrigeSharedPreferences.Instance.LastConnectedIPAddress,
                        BrigeSharedPreferences.Instance.Username,
                        BrigeSharedPreferences.Instance.EntertainmentKey);
                }

            }
            else
            {
                Dlog.s("systemInit 1.1 | Re-using existing client");
            }

            Dlog.v("ipbridgeEnt", BrigeSharedPreferences.Instance.LastConnectedIPAddress);
            Dlog.v("Bridgemodel keyEnt", string.IsNullOrEmpty(BrigeSharedPreferences.Instance.Username) ? "none" : "set");
            Dlog.v("Bridgemodel resStreamKey", string.IsNullOrEmpty(BrigeSharedPreferences.Instance.EntertainmentKey) ? "none" : "set");
                

            Dlog.s("systemInit 2 | GetEntertainmentGroups");

            // Only the first entertainment group the bridge returns is used; any others are
            // ignored.
            IReadOnlyList<Group> ents = await client.LocalHueClient.GetEntertainmentGroups();
          

            streamGroup = ents.FirstOrDefault();
            
            // If the group is already streaming and entGroup was built before, this returns
            // early and entGroup keeps the value it already had.
            if (streamGroup != null && streamGroup.Stream.Active && entGroup != null)
            {
                ConnectionIsActive();
                return;
            }
                
              
            // The exception ends SystemInit; when started through SystemStart, it is logged by the
            // fault continuation.
            if (streamGroup == null)
            {
                throw new Exception("No Entertainment Group found. Create one using the Q42.HueApi.UniversalWindows.Sample");
            }


            Console.WriteLine("Using Entertainment Group " + streamGroup.Id);
            Dlog.v("groupName", streamGroup.Name);

            Dlog.s("systemInit 3 | StreamingGroup");

            // The StreamingGroup takes the group's light locations, which
            // PositionOrderedLightsList later sorts by X and Y.
            entGroup = new StreamingGroup(streamGroup.Locations);


            entGroup.IsForSimulator = false;
            Dlog.v("group.Id", streamGroup.Id);

            await Task.Delay(waitDelay);
            Dlog.s("systemInit 4 | Connect");
            // Opens the streaming connection for the chosen group id.
            await client.Connect(streamGroup.Id,false);
            await Task.Delay(waitDelay);

            for (int i = 0; i < entGroup.Count; i++)
            {
                Dlog.v("id", entGroup[i].Id.ToString());
            }




            // Passing "" excludes no light, so any light in the group can be chosen as the first
            // target.
            currentLightIndex = RandomUniqueLight("");

            //keep AutoUpdate running as long as you need. Extension methods only don't support the force saveToBridge parameter.  
            Dlog.s("systemInit 5! | AutoUpdate");
            // AutoUpdate sends the lights' current states from entGroup. Changes made later by
            // ExecuteLightCmd reach the bulbs this way, until the token is cancelled.
            client.AutoUpdate(entGroup, 50,false, tokenSource.Token);




            // After a fresh setup every light is unknown, so each light's first command carries On
            // = true.
            resetOnOffMap();

            connectionReady = true;
            systemInitActive = false;
            Dlog.s("systemInit 6 - End Done!");
        }

        /// <summary>
        /// Cancels the token before closing the client; both are null-checked because SystemStop
        /// can run before any setup.
        /// </summary>
        public void SystemStop()
        {
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }

            Dlog.s("SystemHueStreaming Stop()");
            if (client != null)
            {
                client.Close();
                Dlog.s("SystemHueStreaming SystemStop()");
            }
        }

        /// <summary>
        /// Works in two locked phases around a wait. The first phase resolves the action into a
        /// target light, action and bulb count and copies them into the cue locals. After the
        /// delay, the second phase puts those values back before acting. So a command that ran
        /// during the wait cannot change which lights this command uses.
        /// </summary>
        public async Task ExecuteLightCmd(LightCmd cmd)
        {

            if (!connectionReady) return;
            if (!Enabled) return;
            Dlog.v("ExecuteLightCmd", "HueStreaming");
            string cueLightIndex, cueAction;
            int cueBulbsCount;
            lock (this)
            {
            currentAction = cmd.Action;

            // With a group present, "a" (all) is handled as the group action "g".
            if (currentAction.Equals("a") && entGroup != null)
            {
                currentAction = "g";
            }

            // After a group or multi-light action, an empty action becomes "r", so the next plain
            // command moves to a new random light instead of reusing the current one.
            if (previousAction.Equals("g") || previousAction.Equals("a") || previousAction.Equals("2") || previousAction.Equals("3") || previousAction.Equals("4") || previousAction.Equals("5") || previousAction.Equals("6") || previousAction.Equals("7") || previousAction.Equals("8") || previousAction.Equals("9"))
            {
               if(currentAction.Equals(""))
                {
                    currentAction = "r";
                }
            }
            previousAction = currentAction;

            // "rc" and "rrc" overwrite the command's hue with a random value between 0 and 360.
            if (currentAction.Equals("rrc") || currentAction.Equals("rc"))
            {
                cmd.RndHue(0, 360);
            }

            // "r" and "rrc" pick a new target light. Because "" is passed as the old light, the
            // same light can be picked again.
            if (currentAction.Equals("rrc") || currentAction.Equals("r"))
            {
                currentLightIndex = RandomUniqueLight("");
            }

            // "sl" targets the light named by the command; an empty identifier keeps the current
            // target.
            if (currentAction.Equals("sl") && !cmd.LightIdentifier.Equals(""))
            {
                currentLightIndex = cmd.LightIdentifier;
            }

            // Example: action "3" gives int.Parse("3") = 3 lights, and "a" gives
            // allCommandMaxCount, 4. Every other action, including "g", plays 1.
            if (currentAction.Equals("a") || currentAction.Equals("2") || currentAction.Equals("3") || currentAction.Equals("4") || currentAction.Equals("5") || currentAction.Equals("6") || currentAction.Equals("7") || currentAction.Equals("8") || currentAction.Equals("9"))
            {

                bulbsToPlayCount = currentAction.Equals("a") ? allCommandMaxCount : int.Parse(currentAction);
            }
            else
            {
                bulbsToPlayCount = 1;
            }

            cueLightIndex = currentLightIndex;
            cueAction = currentAction;
            cueBulbsCount = bulbsToPlayCount;
            }


            // The command's delay plus the measured HTTP latency when that latency is positive;
            // for example, 200 ms plus 35 ms waits 235 ms.
            int delay = cmd.DelayInMs;
            if (DelayProviderHttp.HttpLatencyInMS > 0)
            {
                delay = delay + DelayProviderHttp.HttpLatencyInMS;

            }

       

            // Any exception from the wait is only logged, and the command still runs. For example,
            // a negative delay other than -1 makes Task.Delay throw, the general catch logs it,
            // and the command executes without waiting.
            try
            {
                await Task.Delay(delay);
            }
            catch (TaskCanceledException e)
            {
                Dlog.v(SystemHueStreaming.TAG, e.Message);
            }
            catch (Exception e)
            {
                Dlog.v(SystemHueStreaming.TAG, e.Message);
            }
           
            lock (this)
            {
            currentLightIndex = cueLightIndex;
            currentAction = cueAction;
            bulbsToPlayCount = cueBulbsCount;

            Dlog.v("currentLightIndex", currentLightIndex);
            Dlog.s("<---------------------------------------------");
            // An explicit off is recorded as false. The group action always carries On = true. A
            // light that is unknown or recorded off gets On = true and is marked on. A light
            // already on gets On = null, which only means it is not treated as an off command
            // below. Only the id in currentLightIndex is tracked, even for multi-light actions.
            if (cmd.On.HasValue && cmd.On.Value == false )
            {
                MapLightIsOn[currentLightIndex] = false;
                Dlog.s("Set to false! SystemHue");
            }
            else if(currentAction.Equals("g"))
            {
                Dlog.s("1");
                cmd.On = true;
                MapLightIsOn[currentLightIndex] = true;
            }
            else if (!MapLightIsOn.ContainsKey(currentLightIndex) || !MapLightIsOn[currentLightIndex])
            {
                Dlog.s("2");
                cmd.On = true;
                MapLightIsOn[currentLightIndex] = true;
            }
            else
            {
                Dlog.s("3");
                Dlog.s("index:" + currentLightIndex + ", map:" + MapLightIsOn[currentLightIndex].ToString());
                //do nothing when on. used for animation like rbg

                cmd.On = null;

            }


            // HSBtoRGB takes the hue as a fraction, so hue 120 becomes 0.333. A missing hue,
            // saturation or brightness counts as 0, and a missing brightness yields black.
            float[] col = AColor.HSBtoRGB(cmd.Hue.GetValueOrDefault() / 360f, cmd.Sat.GetValueOrDefault(), cmd.Bri.GetValueOrDefault());

           
            RGBColor rgbCol = new RGBColor(col[0], col[1], col[2]);
            // Transitiontime counts in units of 100 ms: 4 gives 400 ms and 10 gives 1 s. Without
            // it the transition is 400 ms.
            double transitionTime = (cmd.Transitiontime.HasValue) ? cmd.Transitiontime.Value * 100d : 400d;
            Dlog.v("color", rgbCol);
            Dlog.v("timespan input", transitionTime);
            TimeSpan span = TimeSpan.FromMilliseconds(transitionTime);
            Dlog.v("timespan output", span);
            // A group off sets the whole group's brightness to 0 at once; otherwise the colour,
            // brightness and transition apply to every light in the group.
            if (currentAction.Equals("g") && entGroup != null)
            {
                if (cmd.On.HasValue && cmd.On == false)
                {
                    Dlog.v("dit is", "off");
                    entGroup.SetBrightness(0, TimeSpan.FromMilliseconds(0), true);
                }
                else
                {
                    Dlog.s("do group");
                    entGroup.SetState(rgbCol, cmd.Bri, span, true);
                }

            }
            else
            {
                if (bulbsToPlayCount == 1)
                {

                    // Looks up the single target light by its id string.
                    StreamingLight l = GetBulbByIndex(currentLightIndex);
                    if (cmd.On.HasValue && cmd.On == false)
                    {
                        Dlog.v("dit is", "off");
                        l.SetBrightness(0, TimeSpan.FromMilliseconds(0));
                    }
                    else
                    {
                        Dlog.s("do setstate  bulb");
                        l.SetState(rgbCol, cmd.Bri, span);
                    }

                }
                else
                {
                   

                    // Takes the first entries of the list from
                    // RandomizedSelectedLightsIdentifiers, capped at the number of lights. With 5
                    // lights, "3" plays 3 and "9" plays all 5.
                    List<string> bulbsToPlayList = RandomizedSelectedLightsIdentifiers();

                    int howManyToPlay = (bulbsToPlayList.Count <= bulbsToPlayCount) ? bulbsToPlayList.Count : bulbsToPlayCount;
                    Dlog.s("do setstate bulbS");
                    for (int i = 0; i < howManyToPlay; i++)
                    {

                        StreamingLight l = GetBulbByIndex(bulbsToPlayList[i]);
                        if (cmd.On.HasValue && cmd.On == false)
                        {
                            l.SetBrightness(0, TimeSpan.FromMilliseconds(0));
                        }
                        else
                        {
                            l.SetState(rgbCol, cmd.Bri, span);
                        }

                    }


                }
            }
            }

        }

        /// <summary>
        /// Collects the Id of each light in entGroup as a string, in group order; entGroup must
        /// already be built by SystemInit.
        /// </summary>
        List<string> allSelectedLights()
        {
            List<string> newList = new List<string>();

            for (int i = 0; i < entGroup.Count; i++)
            {
                StreamingLight l = entGroup[i];
                newList.Add(l.Id.ToString());
            }
            return newList;
        }

        public List<string> SelectedLightsIdentifiers()
        {
            return allSelectedLights();
        }

        /// <summary>
        /// Passes the group's light ids through ListUtil.Randomize.
        /// </summary>
        public List<string> RandomizedSelectedLightsIdentifiers()
        {
            return ListUtil.Randomize(allSelectedLights());
        }

        /// <summary>
        /// Matches on the light's Id rendered as a string, not on its position, and returns null
        /// when no light in the group has that id.
        /// </summary>
        public Q42.HueApi.Streaming.Models.StreamingLight GetBulbByIndex(string id)
        {

            for (int i = 0; i < entGroup.Count; i++)
            {

                if (entGroup[i].Id.ToString().Equals(id))
                {
                    return entGroup[i];
                }
            }

            return null;
        }



        /// <summary>
        /// With two or more lights, draws until the result differs from oldLight; with ids "3", "5"
        /// and "7" and oldLight "5", a draw of "5" is repeated. With one light it returns that
        /// light even if it equals oldLight, and with none it returns "1". lock(this) is
        /// re-entrant, so calls from inside ExecuteLightCmd's locked block do not deadlock.
        /// </summary>
        public string RandomUniqueLight(string oldLight)
        {
            lock (this)
            {
                List<string> ids = allSelectedLights();
                if (ids != null && ids.Count > 0)
                {

                    if (ids.Count > 1)
                    {
                        string randomLight = oldLight;
                        int randomLightIndex = 0;
                        while (randomLight == oldLight)
                        {
                            randomLightIndex = randomGenerator.Next(ids.Count);
                            randomLight = ids[randomLightIndex];
                        }
                        return randomLight;
                    }
                    else
                    {
                        return ids[0];
                    }



                }
                else
                {
                    return "1";
                }
            }
        }




        /// <summary>
        /// Forgets all on/off records, so each light's next command carries On = true.
        /// </summary>
        public void resetOnOffMap()
        {
            MapLightIsOn.Clear();

        }




        /// <summary>
        /// LeftToRight sorts by Y descending, then X ascending; RightToLeft sorts by Y ascending,
        /// then X descending. Ripple sorts by |X|+|Y|, nearest to the origin first, keeping group
        /// order for ties. For lights at (0,0.5), (0.4,0.5) and (-0.3,-0.2), the distances are 0.5,
        /// 0.9 and 0.5, so Ripple gives (0,0.5), (-0.3,-0.2), (0.4,0.5). Any other mode returns
        /// plain group order.
        /// </summary>
        public List<string> PositionOrderedLightsList(LightsPositionTypes lightsPositionMode)
        {

            List<string> result;

            switch (lightsPositionMode)
            {
                //Asuming pov is from behind the bulbs, looking at them.
                case LightsPositionTypes.LeftToRight:

               

                    List<StreamingLight> orderedList2 =
                        entGroup.OrderByDescending(x => x.LightLocation.Y).ThenBy(x => x.LightLocation.X).ToList();
                      
                    result = ToIndexList(orderedList2);
                    break;
                case LightsPositionTypes.RightToLeft:
                    List<StreamingLight> orderedListReversed = entGroup.OrderBy(x => x.LightLocation.Y).ThenByDescending(x => x.LightLocation.X).ToList();

                    result = ToIndexList(orderedListReversed);
                        break;

                case LightsPositionTypes.Ripple:

                  

                List<StreamingLight> orderedListRipple = entGroup.OrderBy(o => Math.Abs(o.LightLocation.X) + Math.Abs(o.LightLocation.Y)).ToList<StreamingLight>();
                result = ToIndexList(orderedListRipple);

                   
                       
                         break;
                    default:
                        result = allSelectedLights();
                        break;
                }




        return result;



    }

        /// <summary>
        /// Turns the sorted lights into their Id strings, keeping the order.
        /// </summary>
        List<string> ToIndexList(List<StreamingLight> orderedList)
        {
            List<string> result = new List<string>();

            for (int i = 0; i < orderedList.Count; i++)
            {
                StreamingLight l = orderedList[i];
                result.Add(l.Id.ToString());
            }
            return result;
        }


    }



}
