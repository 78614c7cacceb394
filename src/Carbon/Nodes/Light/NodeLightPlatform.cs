/*
 * Routes light commands from all solutions to a single active light system, through state shared
 * by every instance. Producers queue commands with ExecuteLightCmd, and effect files register
 * through StartPlayingFxFile and StoppedPlayingFxFile; both paths are filtered by which solution
 * may play. On each tick EarlyUpdate ages the queued commands and drops expired ones. LateUpdate
 * then sorts the queue by priority and takes its head, sending it to the current system unless a
 * playing effect file outranks it. The Platform property chooses which system InitLightPlatForm
 * builds, caches and starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightCommands.System;
using MelnoVex.LibPortable.ListUtils;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.Torch;
using Newtonsoft.Json;
using LightCmdFactory = MelnoVex.LibPortable.LightCommands.LightCmdFactory;
using SystemHueStreaming = LibPortable_v2.LightCommands.SystemHueStream.SystemHueStreaming;
using SystemIkea = MelnoVex.LibPortable.LightCommands.SystemIkea.SystemIkea;
using SystemNanoLeaf = LibPortable_v2.LightCommands.SystemNanoLeaf.SystemNanoLeaf;
using SystemVirtualBulbs = MelnoVex.LibPortable.LightCommands.SystemVirtualBulbs.SystemVirtualBulbs;
using SystemVirtualBulbs5x5 = MelnoVex.LibPortable.LightCommands.SystemVirtualBulbs.SystemVirtualBulbs5x5;


namespace Carbon.Nodes.Light
{
    public class NodeLightPlatform : NodeBaseTick
    {
        /// <summary>
        /// Systems that have been built, keyed by the platform's enum name; each is created once
        /// and reused whenever that platform is chosen again.
        /// </summary>
        static Dictionary<string, ILightSystemInterface> LightSystem = new Dictionary<string, ILightSystemInterface>();
        static ILightSystemInterface currentLightSystem =null;
        /// <summary>
        /// Pending commands from all producers; every access in this class locks this list.
        /// </summary>
        static List<LightCmd> LightCommandsToProcess = new List<LightCmd>();
        static LimitedIntQueue CommandsPlayedInLastSecond = new LimitedIntQueue(20);
        /// <summary>
        /// Effect files currently playing, kept sorted by SortPlayingFxFiles; the head of the list
        /// is mirrored in FxFileAllowedToPlay.
        /// </summary>
        static List<LightCmd> PlayingForegroundEffectFiles = new List<LightCmd>();
        static LightCmd FxFileAllowedToPlay = null;
        /// <summary>
        /// Indexes of standalone solutions; these pass IsAllowedToPlay whatever lastPlayingSolution
        /// is.
        /// </summary>
        static List<int> SolutionsAllowedToPlayStandalone = new List<int>();
        static bool onlyAllowLastPlayingSolution = true;
        /// <summary>
        /// Index of the most recently started non-standalone solution. While
        /// onlyAllowLastPlayingSolution is true, it is the only non-standalone source allowed to
        /// play.
        /// </summary>
        static int lastPlayingSolution = 0;
      
        LightCmd lightcmd;
        public static ILightSystemInterface CurrentLightSystem{get => currentLightSystem;set=> currentLightSystem =value;}

        /// <summary>
        /// The last command sent to the light system, published to connected nodes.
        /// </summary>
        [PropOut]
        public LightCmd lightCmd
        {
            get
            {
                return lightcmd;
            }

            internal set
            {
                lightcmd = value;
                NotifyPropertyChanged("lightCmd");
            }
        }

        /// <summary>
        /// Backed by a static field, so setting it on one node changes the gating for every
        /// platform node.
        /// </summary>
        [PropEditor]
        public bool OnlyAllowLastPlayingSolution
        {
            get
            {
                return onlyAllowLastPlayingSolution;
            }

            set
            {
                onlyAllowLastPlayingSolution = value;
            }
        }

        public NodeLightPlatform()
        {
        }

        public override void Start()
        {
            // Registration runs before the Enabled check, so a disabled node still marks its
            // solution as standalone or as the last one playing.
            if (Solution.StandAlone && !SolutionsAllowedToPlayStandalone.Contains(Solution.Index))
                SolutionsAllowedToPlayStandalone.Add(Solution.Index);
            if (!Solution.StandAlone)
                lastPlayingSolution = Solution.Index;
            if (!Enabled) return;

            // These lists are static, so starting any enabled platform node drops the commands and
            // effect files queued by every solution.
            PlayingForegroundEffectFiles.Clear();
            LightCommandsToProcess.Clear();
            FxFileAllowedToPlay = null;
            CommandsPlayedInLastSecond.Clear();

            // When no platform has been chosen yet there is no system to start.
            if (currentLightSystem != null)
                currentLightSystem.SystemStart();
            base.Start();
        }

        public override void Stop()
        {
            if (currentLightSystem != null) 
                currentLightSystem.SystemStop();
            base.Stop();
        }

        public Action UpdateUI;
        [PropEditor]
        public LightCmdFactory.ApiPlatform Platform
        {
            get { return LightCmdFactory.CurrentPlatform; }
            set
            {
                // CurrentPlatform is set first because InitLightPlatForm reads the platform from
                // the factory; the value passed there is only written to the console.
                LightCmdFactory.CurrentPlatform = value;
                InitLightPlatForm(value);
                if (UpdateUI != null)
                    UpdateUI();

            }
        }

        public static void InitLightPlatForm(LightCmdFactory.ApiPlatform value)
        {
            bool updated = false;
            System.Console.WriteLine("apiplatform:" + value.ToString());

            // A system is built only once per platform; choosing an already built platform leaves
            // updated false, so currentLightSystem is switched to it but not restarted.
            if (!LightSystem.ContainsKey(LightCmdFactory.CurrentPlatform.ToString()))
            {
                if (LightCmdFactory.CurrentPlatform.Equals(LightCmdFactory.ApiPlatform.Hue))
                {
                    SystemHue system = new SystemHue();
                    LightSystem.Add(LightCmdFactory.CurrentPlatform.ToString(), system);
                    updated = true;
                }
                if (LightCmdFactory.CurrentPlatform.Equals(LightCmdFactory.ApiPlatform.Ikea))
                {
                    SystemIkea system = new SystemIkea();
                    LightSystem.Add(LightCmdFactory.CurrentPlatform.ToString(), system);
                    updated = true;
                }
                if (LightCmdFactory.CurrentPlatform.Equals(LightCmdFactory.ApiPlatform.Torch))
                {
                    // The Torch system comes from the service locator instead of being
                    // constructed, and the cast requires it to implement ILightSystemInterface as
                    // well.
                    ITorch system = ServiceLocator.Resolve<ITorch>();
                    LightSystem.Add(LightCmdFactory.CurrentPlatform.ToString(), (ILightSystemInterface)system);
                    updated = true;
                }
                if (LightCmdFactory.CurrentPlatform.Equals(LightCmdFactory.ApiPlatform.VirtualBulbs))
                {
                    SystemVirtualBulbs system = new SystemVirtualBulbs();
                    LightSystem.Add(LightCmdFactory.CurrentPlatform.ToString(), system);
                    updated = true;
                }
                if (LightCmdFactory.CurrentPlatform.Equals(LightCmdFactory.ApiPlatform.HueStreaming))
                {
                    SystemHueStreaming system = new SystemHueStreaming();
                    LightSystem.Add(LightCmdFactory.CurrentPlatform.ToString(), system);
                    updated = true;
                }
                if (LightCmdFactory.CurrentPlatform.Equals(LightCmdFactory.ApiPlatform.VirtualBulbs5x5))
                {
                    SystemVirtualBulbs5x5 system = new SystemVirtualBulbs5x5();
                    LightSystem.Add(LightCmdFactory.CurrentPlatform.ToString(), system);
                    updated = true;
                }
                if (LightCmdFactory.CurrentPlatform.Equals(LightCmdFactory.ApiPlatform.Nanoleaf))
                {
                    SystemNanoLeaf system = new SystemNanoLeaf();
                    LightSystem.Add(LightCmdFactory.CurrentPlatform.ToString(), system);
                    updated = true;

                }
            }

            // Only a newly built system is started here. A platform that matches none of the
            // branches leaves currentLightSystem as it was.
            if (updated)
            {
                Dlog.v("start", "System");
                currentLightSystem = LightSystem[LightCmdFactory.CurrentPlatform.ToString()];
                currentLightSystem.SystemStart();
            }
            else if (LightSystem.TryGetValue(LightCmdFactory.CurrentPlatform.ToString(), out ILightSystemInterface existing))
                currentLightSystem = existing;
        }

        public static void StartPlayingFxFile(LightCmd cmd, int fromSolution)
        {
            // An effect file from a rejected solution is never registered, so it cannot block
            // commands.
            if (!IsAllowedToPlay(fromSolution)) return;
            lock (PlayingForegroundEffectFiles)
            {
                PlayingForegroundEffectFiles.Add(cmd);
                SortPlayingFxFiles();
            }

          

        }

        public static void StoppedPlayingFxFile(LightCmd cmd)
        {
            // Stopping is not gated by solution, so any caller can remove a registered effect
            // file. Removing one that is not in the list still re-sorts and refreshes
            // FxFileAllowedToPlay.
            lock (PlayingForegroundEffectFiles)
            {
                if (PlayingForegroundEffectFiles.Contains(cmd))
                {
                    PlayingForegroundEffectFiles.Remove(cmd);
                }

                SortPlayingFxFiles();
            }
        }

        /// <summary>
        /// Sorts the list in place, under the caller's lock: highest priority first, and among
        /// equals the latest start first. The head is the only effect file allowed to play; with
        /// no effect files left nothing blocks queued commands.
        /// </summary>
        static void SortPlayingFxFiles()
        {
            List<LightCmd> sorted = PlayingForegroundEffectFiles.OrderByDescending(o => o.Priority).ThenByDescending(o => o.StartTime).ToList();
            PlayingForegroundEffectFiles.Clear();
            PlayingForegroundEffectFiles.AddRange(sorted);
            FxFileAllowedToPlay = PlayingForegroundEffectFiles.Count > 0 ? PlayingForegroundEffectFiles[0] : null;
        }

        public override void EarlyUpdate()
        {
            if (!Enabled) return;
            base.EarlyUpdate();
            //remove commands that are deprecated
            //this is done in early update in the right order
            lock (LightCommandsToProcess)
            {
                // Walking backwards keeps the indexes of entries not yet visited valid after a
                // RemoveAt. Example: a command queued with LifeSpan 2 drops to 1, then to 0, and
                // is removed on the third pass if LateUpdate has not dispatched it by then.
                for (int i = LightCommandsToProcess.Count - 1; i >= 0; i--)
                {
                    if (LightCommandsToProcess[i].LifeSpan <= 0)
                    {
                        //This statement prevents a crash of an empty removeat, livelocking the whole application.
                        if (i >= 0 && i < LightCommandsToProcess.Count)
                        {
                            LightCommandsToProcess.RemoveAt(i);
                        }
                    }
                    else
                        LightCommandsToProcess[i].LifeSpan -= 1;
                }
            }

        }

        internal static void ExecuteLightCmd(LightCmd cmd, int fromSolution)
        {
            if (!IsAllowedToPlay(fromSolution)) return;
            lock (LightCommandsToProcess)
            {
                LightCommandsToProcess.Add(cmd);
            }
        }

        private static bool IsAllowedToPlay(int fromSolution)
        {
            if (SolutionsAllowedToPlayStandalone.Contains(fromSolution))
                return true;
            // Example: with lastPlayingSolution 3, a non-standalone solution 5 is rejected, while
            // solution 3 or any standalone solution is accepted. With the flag off, every solution
            // is accepted.
            if (fromSolution != lastPlayingSolution && onlyAllowLastPlayingSolution) return false;
            return true;
        }

        public override void LateUpdate()
        {
            // The base LateUpdate runs even when the node is disabled; only the dispatching is
            // skipped.
            base.LateUpdate();
            if (!Enabled) return;

            // After this sort the head is the highest-priority command, and commands of equal
            // priority keep their queued order because OrderByDescending is stable.
            SortKeysOnPriority();

            LightCmd dispatch = null;
            lock (LightCommandsToProcess)
            {
                if (LightCommandsToProcess.Count > 0)
                {
                    dispatch = LightCommandsToProcess[0];
                    // The head is taken out before the effect-file check, so a command held back
                    // below is discarded rather than retried on the next tick. At most one command
                    // is dispatched per LateUpdate.
                    LightCommandsToProcess.RemoveAt(0);
                    if (FxFileAllowedToPlay != null)// moet dit... JA, want soms is er geen file
                    {
                        // An effect file with a higher priority, or with equal priority and a
                        // later StartTime, suppresses the command.
                        if (FxFileAllowedToPlay.Priority > dispatch.Priority)
                        {
                            return;
                        }
                        if (FxFileAllowedToPlay.Priority == dispatch.Priority)
                        {
                            if (FxFileAllowedToPlay.StartTime > dispatch.StartTime)
                            {
                                Dlog.s("Exit in 2");
                                return;
                            }
                        }
                    }
                }
            }
            // Dispatching happens outside the lock. With no system selected, the command is still
            // published on lightCmd but is not sent anywhere.
            if (dispatch != null)
            {
                lightCmd = dispatch;
                CurrentLightSystem?.ExecuteLightCmd(dispatch);
            }
        }

        private void SortKeysOnPriority()
        {
            lock (LightCommandsToProcess)
            {
                List<LightCmd> sorted = LightCommandsToProcess.OrderByDescending(o => o.Priority).ToList();
                LightCommandsToProcess.Clear();
                LightCommandsToProcess.AddRange(sorted);
            }
        }

    }
}
