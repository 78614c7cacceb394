/*
 * Creates one shared set of scene graphs, registers them by title and in a list, and loads them in
 * stages while publishing start, stop and progress events on RedEventBus. Setup builds and
 * prepares the 35 numbered ambient scenes, the 16 light scenes and three extra graphs that are not
 * registered. It then fully sets up the light scenes, plus whichever of scenes 0 to 2 and the
 * extra graphs have Preload true, and reports each as a position out of 6. SetupLazy, which Setup
 * runs by default, sets up scenes 3 to 34 whose Preload is false and reports positions out of 32,
 * while SetupSingle does the same for one index and publishes no event. Private flags, one per
 * graph plus one for the light group, are shared by these paths so no graph is set up twice, and
 * both later paths read fields that only Setup fills, so Setup must run first.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Android.Content.Res;
using Events;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.AppRuntime.Events;
using MelnoVex.LibPortable.Redbus;

namespace LorsaLia.Carbon
{
    /// <summary>
    /// Solutions, SolutionsDictionary and NodesToPreloadCount are used here without being declared
    /// in this class, so they come from SolutionsBankBase. Every graph this class registers goes
    /// into both of those collections through AddSolution, and all load state lives in the private
    /// flags below.
    /// </summary>
    public class SolutionsBank : SolutionsBankBase
    {
        /// <summary>
        /// Created when the class is first used, so the constructor runs before any caller can
        /// reach Instance.
        /// </summary>
        private static readonly SolutionsBank instance = new SolutionsBank();
        
        /// <summary>
        /// Only Setup writes this, and only to true, so once set it stays true for the life of the
        /// shared instance, even if a later Setup call throws partway.
        /// </summary>
        private bool setupIsDone;
        /// <summary>
        /// True once the startup pass has finished, whether or not SetupLazy ran afterwards.
        /// </summary>
        public bool SetupIsDone => setupIsDone;
        
        /// <summary>
        /// Written only on the last line of SetupLazy, so an exception in any lazy block leaves it
        /// false. SetupSingle never touches it, even if it ends up loading every lazy scene.
        /// </summary>
        private bool setupLazyIsDone;
        /// <summary>
        /// True only after SetupLazy has run to the end.
        /// </summary>
        public bool SetupLazyIsDone => setupLazyIsDone;

        /// <summary>
        /// These graph fields are public and writable and stay null until Setup creates them.
        /// Because creation is guarded by a null check, a graph assigned from outside before Setup
        /// is neither registered nor prepared by Setup, although the load passes will still call
        /// Setup on it.
        /// </summary>
        public NodeGraphBase solution_MedievalMarket;
        public NodeGraphBase solution_BloodyBattlefield;
        public NodeGraphBase solution_DeadlyDungeon;
        public NodeGraphBase solution_TavernInn;
        public NodeGraphBase solution_VoyageOfDiscovery;
        public NodeGraphBase solution_EnigmaticCastle;
        public NodeGraphBase solution_DampForest;
        public NodeGraphBase solution_TreasureMine;
        public NodeGraphBase solution_SailingOversea;
        public NodeGraphBase solution_ForlornCathedral;
        public NodeGraphBase solution_SoggySwamp;
        public NodeGraphBase solution_SecretiveSewer;
        public NodeGraphBase solution_Masquerade;
        public NodeGraphBase solution_Lighthouse;
        public NodeGraphBase solution_DragonFlight;
        public NodeGraphBase solution_TombOfHorror;
        public NodeGraphBase solution_LavafilledCavern;
        public NodeGraphBase solution_HauntedMansion;
        public NodeGraphBase solution_IceAge;
        public NodeGraphBase solution_MedievalTown;
        public NodeGraphBase solution_DesertedDesert;
        public NodeGraphBase solution_Graveyard;
        public NodeGraphBase solution_OldWesternTown;
        public NodeGraphBase solution_SecretGarden;
        public NodeGraphBase solution_LunaticAsylum;
        public NodeGraphBase solution_ColossalCave;
        public NodeGraphBase solution_TheAlchemistsLab;
        public NodeGraphBase solution_SirensSong;
        public NodeGraphBase solution_Harbour;
        public NodeGraphBase solution_WildWestSaloon;
        public NodeGraphBase solution_GiantInvasion;
        public NodeGraphBase solution_WesternHorseRanch;
        public NodeGraphBase solution_SunkenCity;
        public NodeGraphBase solution_ChinaTown;
        public NodeGraphBase solution_RagingRiver;
        /// <summary>
        /// The last three fields are created after the light scenes. They can only be set up in
        /// Setup's startup pass, as positions 4 to 6 of 6, and only when their Preload is true.
        /// </summary>
        public NodeGraphBase solution_Settings;
        public NodeGraphBase solution_SingleShots;
        public NodeGraphBase solution_ScenePreviews;

        /// <summary>
        /// The program's light scenes come after the 35 ambient scenes, at the indexes that the
        /// app's theme lists (ThemesModel) start them by: Disco 35 ... ColorGradient 37 ... UserPalette 50.
        /// </summary>
        public NodeGraphBase solution_Disco;
        /// <summary>
        /// Only five of the 16 light scenes get a named field: Disco, Strobe, ColorGradient, Beat
        /// and UserPalette. The rest are reachable through lightScenes, Solutions and
        /// SolutionsDictionary.
        /// </summary>
        public NodeGraphBase solution_Strobe;
        public NodeGraphBase solution_ColorGradient;
        public NodeGraphBase solution_Beat;
        public NodeGraphBase solution_UserPalette;
        /// <summary>
        /// Filled only by AddLightScene and cleared at the start of the light block in Setup, so
        /// the setup loop in Setup walks exactly the light graphs from the latest build, in index
        /// order from 35 to 50.
        /// </summary>
        private List<NodeGraphBase> lightScenes = new List<NodeGraphBase>();

        /// <summary>
        /// These index fields are public and can be changed, but the Start methods below publish
        /// literal numbers, so editing a field does not change what those methods start.
        /// </summary>
        public int IndexMedievalMarket = 0;
        public int IndexBloodyBattlefield = 1;
        public int IndexDeadlyDungeon = 2;
        public int IndexTavernInn = 3;
        public int IndexVoyageOfDiscovery = 4;
        public int IndexEnigmaticCastle = 5;
        public int IndexDampForest = 6;
        public int IndexTreasureMine = 7;
        public int IndexSailingOversea = 8;
        public int IndexForlornCathedral = 9;
        public int IndexSoggySwamp = 10;
        public int IndexSecretiveSewer = 11;
        public int IndexMasquerade = 12;
        public int IndexLighthouse = 13;
        public int IndexDragonFlight = 14;
        public int IndexTombOfHorror = 15;
        public int IndexLavafilledCavern = 16;
        public int IndexHauntedMansion = 17;
        public int IndexIceAge = 18;
        public int IndexMedievalTown = 19;
        public int IndexDesertedDesert = 20;
        public int IndexGraveyard = 21;
        public int IndexOldWesternTown = 22;
        public int IndexSecretGarden = 23;
        public int IndexLunaticAsylum = 24;
        public int IndexColossalCave = 25;
        public int IndexTheAlchemistsLab = 26;
        public int IndexSirensSong = 27;
        public int IndexHarbour = 28;
        public int IndexWildWestSaloon = 29;
        public int IndexGiantInvasion = 30;
        public int IndexWesternHorseRanch = 31;
        public int IndexSunkenCity = 32;
        public int IndexChinaTown = 33;
        public int IndexRagingRiver = 34;
        /// <summary>
        /// The light index fields run 35 to 37, then jump to 47 for Beat and 50 for UserPalette.
        /// These match the numbers AddLightScene assigns, and the light scenes at 38 to 46, 48 and
        /// 49 have no Index field here.
        /// </summary>
        public int IndexDisco = 35;
        public int IndexStrobe = 36;
        public int IndexColorGradient = 37;
        public int IndexBeat = 47;
        public int IndexUserPalette = 50;

        /// <summary>
        /// One flag per graph. A flag is set only after that graph's Setup and asset caching both
        /// finish, so every load path skips a graph already loaded by another path.
        /// </summary>
        private bool MedievalMarket_Initialized;
        /// <summary>
        /// The flags for MedievalMarket, BloodyBattlefield and DeadlyDungeon are read and written
        /// only in Setup's startup pass, so nothing else in this class can set up scenes 0 to 2.
        /// </summary>
        private bool BloodyBattlefield_Initialized;
        private bool DeadlyDungeon_Initialized;
        /// <summary>
        /// From TavernInn through RagingRiver, each flag is shared by SetupLazy and SetupSingle.
        /// Setup never reads or sets these flags.
        /// </summary>
        private bool TavernInn_Initialized;
        private bool VoyageOfDiscovery_Initialized;
        private bool EnigmaticCastle_Initialized;
        private bool DampForest_Initialized;
        private bool TreasureMine_Initialized;
        private bool SailingOversea_Initialized;
        private bool ForlornCathedral_Initialized;
        private bool SoggySwamp_Initialized;
        private bool SecretiveSewer_Initialized;
        private bool Masquerade_Initialized;
        private bool Lighthouse_Initialized;
        private bool DragonFlight_Initialized;
        private bool TombOfHorror_Initialized;
        private bool LavafilledCavern_Initialized;
        private bool HauntedMansion_Initialized;
        private bool IceAge_Initialized;
        private bool MedievalTown_Initialized;
        private bool DesertedDesert_Initialized;
        private bool Graveyard_Initialized;
        private bool OldWesternTown_Initialized;
        private bool SecretGarden_Initialized;
        private bool LunaticAsylum_Initialized;
        private bool ColossalCave_Initialized;
        private bool TheAlchemistsLab_Initialized;
        private bool SirensSong_Initialized;
        private bool Harbour_Initialized;
        private bool WildWestSaloon_Initialized;
        private bool GiantInvasion_Initialized;
        private bool WesternHorseRanch_Initialized;
        private bool SunkenCity_Initialized;
        private bool ChinaTown_Initialized;
        private bool RagingRiver_Initialized;
        /// <summary>
        /// The three extra-graph flags are checked only in Setup, so a graph among them with
        /// Preload false stays not set up for as long as this class is the only loader.
        /// </summary>
        private bool Settings_Initialized;
        private bool SingleShots_Initialized;
        private bool ScenePreviews_Initialized;
        /// <summary>
        /// One flag covers the whole light group. It also gates the creation block in Setup, so
        /// once it is true a repeat Setup neither rebuilds, re-registers nor re-prepares any light
        /// scene.
        /// </summary>
        private bool LightScenes_Initialized;
        
        /// <summary>
        /// Private constructor with a static readonly instance makes this a single shared bank;
        /// reach it only through Instance.
        /// </summary>
        private SolutionsBank()
        {
            // A fixed total set here, not counted from the registered scenes; adding or removing
            // scenes does not change it.
            NodesToPreloadCount = 1183;
        }

        #region Fancy Setups

        /// <summary>
        /// Each Start method publishes a fixed index that matches the Index field of the same name.
        /// Nothing here checks that the scene has been set up first.
        /// </summary>
        public void StartMedievalMarket() {
            // Scene 0. The ambient graphs are given no Index by this class, so the number
            // published here is the only link between the call and the scene.
            RedEventBus.Instance.Publish(new StartPlayingSolution(0));
        }
        
        public void StartBloodyBattlefield() {
            // Each of these methods publishes a fresh StartPlayingSolution event per call, so
            // calling one twice publishes twice; no state in this class prevents repeats.
            RedEventBus.Instance.Publish(new StartPlayingSolution(1));
        }
        
        public void StartDeadlyDungeon() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(2));
        }
        
        public void StartTavernInn() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(3));
        }
        
        public void StartVoyageOfDiscovery() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(4));
        }
        
        public void StartEnigmaticCastle() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(5));
        }
        
        public void StartDampForest() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(6));
        }
        
        public void StartTreasureMine() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(7));
        }
        
        public void StartSailingOversea() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(8));
        }
        
        public void StartForlornCathedral() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(9));
        }
        
        public void StartSoggySwamp() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(10));
        }
        
        public void StartSecretiveSewer() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(11));
        }
        
        public void StartMasquerade() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(12));
        }
        
        public void StartLighthouse() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(13));
        }
        
        public void StartDragonFlight() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(14));
        }
        
        public void StartTombOfHorror() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(15));
        }
        
        public void StartLavafilledCavern() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(16));
        }
        
        public void StartHauntedMansion() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(17));
        }
        
        public void StartIceAge() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(18));
        }
        
        public void StartMedievalTown() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(19));
        }
        
        public void StartDesertedDesert() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(20));
        }
        
        public void StartGraveyard() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(21));
        }
        
        public void StartOldWesternTown() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(22));
        }
        
        public void StartSecretGarden() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(23));
        }
        
        public void StartLunaticAsylum() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(24));
        }
        
        public void StartColossalCave() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(25));
        }
        
        public void StartTheAlchemistsLab() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(26));
        }
        
        public void StartSirensSong() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(27));
        }
        
        public void StartHarbour() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(28));
        }
        
        public void StartWildWestSaloon() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(29));
        }
        
        public void StartGiantInvasion() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(30));
        }
        
        public void StartWesternHorseRanch() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(31));
        }
        
        public void StartSunkenCity() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(32));
        }
        
        public void StartChinaTown() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(33));
        }
        
        public void StartRagingRiver() {
            // 34 is the last ambient number, and the light range starts at 35 with Disco.
            RedEventBus.Instance.Publish(new StartPlayingSolution(34));
        }

        public void StartDisco() {
            // StartDisco and StartStrobe publish 35 and 36, the same numbers AddLightScene gives
            // those graphs in Setup.
            RedEventBus.Instance.Publish(new StartPlayingSolution(35));
        }

        public void StartStrobe() {
            RedEventBus.Instance.Publish(new StartPlayingSolution(36));
        }

        public void StartBeat() {
            // 47, not 37 or 38: the light numbers follow AddLightScene, where 38 to 46 go to other
            // light scenes, such as Sunrise at 38.
            RedEventBus.Instance.Publish(new StartPlayingSolution(47));
        }

        public void StartUserPalette() {
            // 50 is the highest number AddLightScene assigns. Light scenes with no Start method of
            // their own, such as ColorGradient at 37 or Sunrise at 38, can be started through
            // StartByIndex.
            RedEventBus.Instance.Publish(new StartPlayingSolution(50));
        }
        
        /// <summary>
        /// Publishes a single stop event; this class keeps no record of which scenes are playing.
        /// </summary>
        public void StopAll() 
        {
            // No _Initialized flag is cleared, so every loaded scene stays loaded and later Start
            // calls need no new setup pass.
            RedEventBus.Instance.Publish(new StopAllSolutions());
        }

        /// <summary>
        /// The index is passed on unchecked, so any int, including one outside 0 to 34, is
        /// published as it stands.
        /// </summary>
        public void StartByIndex(int sceneIndex)
        {
            // Publishing here loads nothing. SetupSingle with the same index is the on-demand way
            // to set up a scene from 3 to 34 that has Preload false.
            RedEventBus.Instance.Publish(new StartPlayingSolution(sceneIndex));
        }
        #endregion
        
        
        
        /// <summary>
        /// Returns the single object built by the static initializer, so every caller shares the
        /// same graph fields, flags and registered collections.
        /// </summary>
        public static SolutionsBank Instance => instance;
        
        /// <summary>
        /// Runs in two passes. The first creates, registers and prepares every graph. The second
        /// fully sets up only the graphs meant to load at startup. Calling it again skips graphs
        /// whose flag is already set.
        /// </summary>
        public void Setup(AssetManager assets, bool autoSetupLazy = true)
        {
            // Guarded by a null check, so on a repeat call a graph that already exists is kept
            // and is not created, registered or prepared again.
            if (solution_MedievalMarket == null)
            {
                // Unlike AddLightScene, the ambient blocks never set Index on the graph; each
                // graph is only registered under its title and prepared.
                solution_MedievalMarket = new MedievalMarket();
                // If Solutions is empty before the first call, the registration order places each
                // graph at the list position equal to its scene number: the 35 ambient scenes at 0
                // to 34, then the light scenes at 35 to 50.
                AddSolution(@"MedievalMarket", solution_MedievalMarket);
                solution_MedievalMarket.Prepare();
            }
            if (solution_BloodyBattlefield == null)
            {
                solution_BloodyBattlefield = new BloodyBattlefield();
                AddSolution(@"BloodyBattlefield", solution_BloodyBattlefield);
                solution_BloodyBattlefield.Prepare();
            }
            if (solution_DeadlyDungeon == null)
            {
                solution_DeadlyDungeon = new DeadlyDungeon();
                AddSolution(@"DeadlyDungeon", solution_DeadlyDungeon);
                solution_DeadlyDungeon.Prepare();
            }
            if (solution_TavernInn == null)
            {
                solution_TavernInn = new TavernInn();
                AddSolution(@"TavernInn", solution_TavernInn);
                solution_TavernInn.Prepare();
            }
            if (solution_VoyageOfDiscovery == null)
            {
                solution_VoyageOfDiscovery = new VoyageOfDiscovery();
                AddSolution(@"VoyageOfDiscovery", solution_VoyageOfDiscovery);
                solution_VoyageOfDiscovery.Prepare();
            }
            if (solution_EnigmaticCastle == null)
            {
                solution_EnigmaticCastle = new EnigmaticCastle();
                AddSolution(@"EnigmaticCastle", solution_EnigmaticCastle);
                solution_EnigmaticCastle.Prepare();
            }
            if (solution_DampForest == null)
            {
                solution_DampForest = new DampForest();
                AddSolution(@"DampForest", solution_DampForest);
                solution_DampForest.Prepare();
            }
            if (solution_TreasureMine == null)
            {
                solution_TreasureMine = new TreasureMine();
                AddSolution(@"TreasureMine", solution_TreasureMine);
                solution_TreasureMine.Prepare();
            }
            if (solution_SailingOversea == null)
            {
                solution_SailingOversea = new SailingOversea();
                AddSolution(@"SailingOversea", solution_SailingOversea);
                solution_SailingOversea.Prepare();
            }
            if (solution_ForlornCathedral == null)
            {
                solution_ForlornCathedral = new ForlornCathedral();
                AddSolution(@"ForlornCathedral", solution_ForlornCathedral);
                solution_ForlornCathedral.Prepare();
            }
            if (solution_SoggySwamp == null)
            {
                solution_SoggySwamp = new SoggySwamp();
                AddSolution(@"SoggySwamp", solution_SoggySwamp);
                solution_SoggySwamp.Prepare();
            }
            if (solution_SecretiveSewer == null)
            {
                solution_SecretiveSewer = new SecretiveSewer();
                AddSolution(@"SecretiveSewer", solution_SecretiveSewer);
                solution_SecretiveSewer.Prepare();
            }
            if (solution_Masquerade == null)
            {
                solution_Masquerade = new Masquerade();
                AddSolution(@"Masquerade", solution_Masquerade);
                solution_Masquerade.Prepare();
            }
            if (solution_Lighthouse == null)
            {
                solution_Lighthouse = new Lighthouse();
                AddSolution(@"Lighthouse", solution_Lighthouse);
                solution_Lighthouse.Prepare();
            }
            if (solution_DragonFlight == null)
            {
                solution_DragonFlight = new DragonFlight();
                AddSolution(@"DragonFlight", solution_DragonFlight);
                solution_DragonFlight.Prepare();
            }
            if (solution_TombOfHorror == null)
            {
                solution_TombOfHorror = new TombOfHorror();
                AddSolution(@"TombOfHorror", solution_TombOfHorror);
                solution_TombOfHorror.Prepare();
            }
            if (solution_LavafilledCavern == null)
            {
                solution_LavafilledCavern = new LavafilledCavern();
                AddSolution(@"LavafilledCavern", solution_LavafilledCavern);
                solution_LavafilledCavern.Prepare();
            }
            if (solution_HauntedMansion == null)
            {
                solution_HauntedMansion = new HauntedMansion();
                AddSolution(@"HauntedMansion", solution_HauntedMansion);
                solution_HauntedMansion.Prepare();
            }
            if (solution_IceAge == null)
            {
                solution_IceAge = new IceAge();
                AddSolution(@"IceAge", solution_IceAge);
                solution_IceAge.Prepare();
            }
            if (solution_MedievalTown == null)
            {
                solution_MedievalTown = new MedievalTown();
                AddSolution(@"MedievalTown", solution_MedievalTown);
                solution_MedievalTown.Prepare();
            }
            if (solution_DesertedDesert == null)
            {
                solution_DesertedDesert = new DesertedDesert();
                AddSolution(@"DesertedDesert", solution_DesertedDesert);
                solution_DesertedDesert.Prepare();
            }
            if (solution_Graveyard == null)
            {
                solution_Graveyard = new Graveyard();
                AddSolution(@"Graveyard", solution_Graveyard);
                solution_Graveyard.Prepare();
            }
            if (solution_OldWesternTown == null)
            {
                solution_OldWesternTown = new OldWesternTown();
                AddSolution(@"OldWesternTown", solution_OldWesternTown);
                solution_OldWesternTown.Prepare();
            }
            if (solution_SecretGarden == null)
            {
                solution_SecretGarden = new SecretGarden();
                AddSolution(@"SecretGarden", solution_SecretGarden);
                solution_SecretGarden.Prepare();
            }
            if (solution_LunaticAsylum == null)
            {
                solution_LunaticAsylum = new LunaticAsylum();
                AddSolution(@"LunaticAsylum", solution_LunaticAsylum);
                solution_LunaticAsylum.Prepare();
            }
            if (solution_ColossalCave == null)
            {
                solution_ColossalCave = new ColossalCave();
                AddSolution(@"ColossalCave", solution_ColossalCave);
                solution_ColossalCave.Prepare();
            }
            if (solution_TheAlchemistsLab == null)
            {
                solution_TheAlchemistsLab = new TheAlchemistsLab();
                AddSolution(@"TheAlchemistsLab", solution_TheAlchemistsLab);
                solution_TheAlchemistsLab.Prepare();
            }
            if (solution_SirensSong == null)
            {
                solution_SirensSong = new SirensSong();
                AddSolution(@"SirensSong", solution_SirensSong);
                solution_SirensSong.Prepare();
            }
            if (solution_Harbour == null)
            {
                solution_Harbour = new Harbour();
                AddSolution(@"Harbour", solution_Harbour);
                solution_Harbour.Prepare();
            }
            if (solution_WildWestSaloon == null)
            {
                solution_WildWestSaloon = new WildWestSaloon();
                AddSolution(@"WildWestSaloon", solution_WildWestSaloon);
                solution_WildWestSaloon.Prepare();
            }
            if (solution_GiantInvasion == null)
            {
                solution_GiantInvasion = new GiantInvasion();
                AddSolution(@"GiantInvasion", solution_GiantInvasion);
                solution_GiantInvasion.Prepare();
            }
            if (solution_WesternHorseRanch == null)
            {
                solution_WesternHorseRanch = new WesternHorseRanch();
                AddSolution(@"WesternHorseRanch", solution_WesternHorseRanch);
                solution_WesternHorseRanch.Prepare();
            }
            if (solution_SunkenCity == null)
            {
                solution_SunkenCity = new SunkenCity();
                AddSolution(@"SunkenCity", solution_SunkenCity);
                solution_SunkenCity.Prepare();
            }
            if (solution_ChinaTown == null)
            {
                solution_ChinaTown = new ChinaTown();
                AddSolution(@"ChinaTown", solution_ChinaTown);
                solution_ChinaTown.Prepare();
            }
            if (solution_RagingRiver == null)
            {
                solution_RagingRiver = new RagingRiver();
                AddSolution(@"RagingRiver", solution_RagingRiver);
                solution_RagingRiver.Prepare();
            }
            // This tests the group flag instead of the fields. So while LightScenes_Initialized is
            // false, either on the first call or on a call after a light Setup threw, all 16 light
            // graphs are built anew and the five named light fields are overwritten.
            if (LightScenes_Initialized == false)
            {
                // Clearing drops graphs from an earlier attempt so only the fresh set is set up
                // below. On such a rerun the new objects still join Solutions unless they compare
                // equal to the old ones, while SolutionsDictionary keeps the earlier graph under
                // each title.
                lightScenes.Clear();
                // AddLightScene returns the graph it registered, so each named field and
                // lightScenes point to the same object.
                solution_Disco = AddLightScene(35, @"Disco", new Disco());
                solution_Strobe = AddLightScene(36, @"Strobe", new Strobe());
                solution_ColorGradient = AddLightScene(37, @"ColorGradient", new ColorGradient());
                // Results not stored in a field; these graphs stay reachable through the
                // collections AddLightScene fills.
                AddLightScene(38, @"Sunrise", new Sunrise());
                AddLightScene(39, @"LoveShack", new LoveShack());
                AddLightScene(40, @"CandleLight", new CandleLight());
                AddLightScene(41, @"Reggae", new Reggae());
                AddLightScene(42, @"RainDrops", new RainDrops());
                AddLightScene(43, @"EightiesDisco", new EightiesDisco());
                AddLightScene(44, @"Police", new Police());
                AddLightScene(45, @"ChristmasFX", new ChristmasFX());
                AddLightScene(46, @"Complementary", new Complementary());
                solution_Beat = AddLightScene(47, @"Beat", new Beat());
                AddLightScene(48, @"MoodGradient", new MoodGradient());
                AddLightScene(49, @"BitmapToPalette", new BitmapToPalette());
                solution_UserPalette = AddLightScene(50, @"UserPalette", new UserPalette());
            }
            // Settings, SingleShots and ScenePreviews are prepared but never passed to
            // AddSolution, so they are not in Solutions or SolutionsDictionary and have no start
            // index.
            if (solution_Settings == null)
            {
                // Prepare runs for all three extra graphs on a first call, but their Setup happens
                // further down only if Preload is true. SetupLazy and SetupSingle never handle
                // them.
                solution_Settings = new Settings();
                solution_Settings.Prepare();
            }
            if (solution_SingleShots == null)
            {
                solution_SingleShots = new SingleShots();
                solution_SingleShots.Prepare();
            }
            if (solution_ScenePreviews == null)
            {
                solution_ScenePreviews = new ScenePreviews();
                solution_ScenePreviews.Prepare();
            }
            
            // The light scenes are set up first, so they are ready before the last loading event.
            if (LightScenes_Initialized == false)
            {
                // Light scenes are set up whatever their Preload value, and they publish no
                // progress event, so they are not among the 6 startup positions.
                foreach (NodeGraphBase scene in lightScenes)
                {
                    scene.Setup();
                    // assets is only handed on to the effects cache in every load path; this class
                    // reads nothing from it itself.
                    FxFilesCache.CacheAllFxFilesLocatedInAssets(scene, assets);
                }
                // Set after the loop, so if one light scene throws, no flag records the others.
                // The next Setup then rebuilds and sets up the whole group again, including scenes
                // that had already finished.
                LightScenes_Initialized = true;
            }
            // Only the first three scenes and the three extra graphs are checked for startup
            // loading. A scene later in the list is never loaded here, even if its Preload is
            // true.
            if (MedievalMarket_Initialized == false && solution_MedievalMarket.Preload)
            {
                // The Preload test is skipped once the flag is true, so on a repeat call an
                // already loaded scene publishes no second progress event.
                solution_MedievalMarket.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_MedievalMarket, assets);
                // The progress numbers are fixed per position, 1 to 6 of 6, and are not a running
                // count. If a graph is skipped, its number is simply never published, so listeners
                // can see 1, 2, 4 and so on.
                RedEventBus.Instance.Publish(new SolutionFinishedLoadingEvent(intCurrentCount: 1, intMaxCount: 6)
                {
            
                });
                // Set last, so if Setup or caching throws, the flag stays false and the next call
                // tries this graph again.
                MedievalMarket_Initialized = true;
            }
            // Example: with MedievalMarket's Preload false and the other five true, a first Setup
            // publishes 2 to 6 of 6 and leaves MedievalMarket not set up, since no other method in
            // this class loads scene 0.
            if (BloodyBattlefield_Initialized == false && solution_BloodyBattlefield.Preload)
            {
                solution_BloodyBattlefield.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_BloodyBattlefield, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLoadingEvent(intCurrentCount: 2, intMaxCount: 6)
                {
            
                });
                BloodyBattlefield_Initialized = true;
            }
            // DeadlyDungeon, at 2, is the last ambient scene checked here. Scene 3 onward is
            // checked only by SetupLazy and SetupSingle, and only when Preload is false there.
            if (DeadlyDungeon_Initialized == false && solution_DeadlyDungeon.Preload)
            {
                solution_DeadlyDungeon.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_DeadlyDungeon, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLoadingEvent(intCurrentCount: 3, intMaxCount: 6)
                {
            
                });
                DeadlyDungeon_Initialized = true;
            }
             // Settings reports position 4 even though it has no scene number; the counts in this
             // pass are progress positions, not scene indexes.
             if (Settings_Initialized == false && solution_Settings.Preload)
            {
                solution_Settings.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_Settings, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLoadingEvent(intCurrentCount: 4, intMaxCount: 6)
                {
                        
                });
                Settings_Initialized = true;
            }
             if (SingleShots_Initialized == false && solution_SingleShots.Preload)
            {
                solution_SingleShots.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SingleShots, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLoadingEvent(intCurrentCount: 5, intMaxCount: 6)
                {
                        
                });
                SingleShots_Initialized = true;
            }
             if (ScenePreviews_Initialized == false && solution_ScenePreviews.Preload)
            {
                solution_ScenePreviews.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_ScenePreviews, assets);
                // 6 of 6 is published only when ScenePreviews itself loads here. If it is skipped
                // or already loaded, listeners get no event whose count equals the max during this
                // call.
                RedEventBus.Instance.Publish(new SolutionFinishedLoadingEvent(intCurrentCount: 6, intMaxCount: 6)
                {
                        
                });
                ScenePreviews_Initialized = true;
            }
            
            // Set before the lazy pass runs, so SetupIsDone is already true while the remaining
            // scenes are still loading.
            setupIsDone = true;
            
            // With autoSetupLazy false, the caller must call SetupLazy or SetupSingle later, or
            // the scenes with Preload false are never set up.
            if(autoSetupLazy)
                SetupLazy(assets);
        }

        /// <summary>
        /// Loads scenes 3 to 34 whose Preload is false. Scenes 0 to 2 are left to Setup and are not
        /// checked here. A preloadable scene in the 3 to 34 range is loaded by neither pass.
        /// </summary>
        public void SetupLazy(AssetManager assets)
        {
            // Needs Setup to have run first; until then the graph fields are null and reading
            // Preload would throw.
            if (TavernInn_Initialized == false && solution_TavernInn.Preload == false)
            {
                // Preload is tested for false here and for true in Setup. If it reads differently
                // between the two calls, a scene can be passed over by both or match both, and the
                // shared flag then stops a second setup.
                solution_TavernInn.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_TavernInn, assets);
                // As in Setup, each count is fixed to its position, 1 to 32 of 32. A scene already
                // loaded through SetupSingle is skipped, so its number is never published.
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 1, intMaxCount: 32) 
                {
            
                });
                TavernInn_Initialized = true;
            }
            if (VoyageOfDiscovery_Initialized == false && solution_VoyageOfDiscovery.Preload == false)
            {
                solution_VoyageOfDiscovery.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_VoyageOfDiscovery, assets);
                // Example: if SetupSingle(4, ...) ran earlier, VoyageOfDiscovery's flag is already
                // true, so this block is skipped and listeners see count 1 followed by 3.
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 2, intMaxCount: 32) 
                {
            
                });
                VoyageOfDiscovery_Initialized = true;
            }
            if (EnigmaticCastle_Initialized == false && solution_EnigmaticCastle.Preload == false)
            {
                solution_EnigmaticCastle.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_EnigmaticCastle, assets);
                // When Setup calls this method, these events are published before Setup returns,
                // after the startup events for the same call.
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 3, intMaxCount: 32) 
                {
            
                });
                EnigmaticCastle_Initialized = true;
            }
            if (DampForest_Initialized == false && solution_DampForest.Preload == false)
            {
                solution_DampForest.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_DampForest, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 4, intMaxCount: 32) 
                {
            
                });
                DampForest_Initialized = true;
            }
            if (TreasureMine_Initialized == false && solution_TreasureMine.Preload == false)
            {
                solution_TreasureMine.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_TreasureMine, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 5, intMaxCount: 32) 
                {
            
                });
                TreasureMine_Initialized = true;
            }
            if (SailingOversea_Initialized == false && solution_SailingOversea.Preload == false)
            {
                solution_SailingOversea.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SailingOversea, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 6, intMaxCount: 32) 
                {
            
                });
                SailingOversea_Initialized = true;
            }
            if (ForlornCathedral_Initialized == false && solution_ForlornCathedral.Preload == false)
            {
                solution_ForlornCathedral.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_ForlornCathedral, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 7, intMaxCount: 32) 
                {
            
                });
                ForlornCathedral_Initialized = true;
            }
            if (SoggySwamp_Initialized == false && solution_SoggySwamp.Preload == false)
            {
                solution_SoggySwamp.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SoggySwamp, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 8, intMaxCount: 32) 
                {
            
                });
                SoggySwamp_Initialized = true;
            }
            if (SecretiveSewer_Initialized == false && solution_SecretiveSewer.Preload == false)
            {
                solution_SecretiveSewer.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SecretiveSewer, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 9, intMaxCount: 32) 
                {
            
                });
                SecretiveSewer_Initialized = true;
            }
            if (Masquerade_Initialized == false && solution_Masquerade.Preload == false)
            {
                solution_Masquerade.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_Masquerade, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 10, intMaxCount: 32) 
                {
            
                });
                Masquerade_Initialized = true;
            }
            if (Lighthouse_Initialized == false && solution_Lighthouse.Preload == false)
            {
                solution_Lighthouse.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_Lighthouse, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 11, intMaxCount: 32) 
                {
            
                });
                Lighthouse_Initialized = true;
            }
            if (DragonFlight_Initialized == false && solution_DragonFlight.Preload == false)
            {
                solution_DragonFlight.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_DragonFlight, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 12, intMaxCount: 32) 
                {
            
                });
                DragonFlight_Initialized = true;
            }
            if (TombOfHorror_Initialized == false && solution_TombOfHorror.Preload == false)
            {
                solution_TombOfHorror.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_TombOfHorror, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 13, intMaxCount: 32) 
                {
            
                });
                TombOfHorror_Initialized = true;
            }
            if (LavafilledCavern_Initialized == false && solution_LavafilledCavern.Preload == false)
            {
                solution_LavafilledCavern.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_LavafilledCavern, assets);
                // The counts run one behind the scene number: scene 16, LavafilledCavern, reports
                // 14, because scenes 0 to 2 have no block here and the first block is TavernInn,
                // scene 3, reporting 1.
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 14, intMaxCount: 32) 
                {
            
                });
                LavafilledCavern_Initialized = true;
            }
            if (HauntedMansion_Initialized == false && solution_HauntedMansion.Preload == false)
            {
                solution_HauntedMansion.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_HauntedMansion, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 15, intMaxCount: 32) 
                {
            
                });
                HauntedMansion_Initialized = true;
            }
            if (IceAge_Initialized == false && solution_IceAge.Preload == false)
            {
                solution_IceAge.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_IceAge, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 16, intMaxCount: 32) 
                {
            
                });
                IceAge_Initialized = true;
            }
            if (MedievalTown_Initialized == false && solution_MedievalTown.Preload == false)
            {
                solution_MedievalTown.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_MedievalTown, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 17, intMaxCount: 32) 
                {
            
                });
                MedievalTown_Initialized = true;
            }
            if (DesertedDesert_Initialized == false && solution_DesertedDesert.Preload == false)
            {
                solution_DesertedDesert.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_DesertedDesert, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 18, intMaxCount: 32) 
                {
            
                });
                DesertedDesert_Initialized = true;
            }
            if (Graveyard_Initialized == false && solution_Graveyard.Preload == false)
            {
                solution_Graveyard.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_Graveyard, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 19, intMaxCount: 32) 
                {
            
                });
                Graveyard_Initialized = true;
            }
            if (OldWesternTown_Initialized == false && solution_OldWesternTown.Preload == false)
            {
                solution_OldWesternTown.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_OldWesternTown, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 20, intMaxCount: 32) 
                {
            
                });
                OldWesternTown_Initialized = true;
            }
            if (SecretGarden_Initialized == false && solution_SecretGarden.Preload == false)
            {
                solution_SecretGarden.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SecretGarden, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 21, intMaxCount: 32) 
                {
            
                });
                SecretGarden_Initialized = true;
            }
            if (LunaticAsylum_Initialized == false && solution_LunaticAsylum.Preload == false)
            {
                solution_LunaticAsylum.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_LunaticAsylum, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 22, intMaxCount: 32) 
                {
            
                });
                LunaticAsylum_Initialized = true;
            }
            if (ColossalCave_Initialized == false && solution_ColossalCave.Preload == false)
            {
                solution_ColossalCave.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_ColossalCave, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 23, intMaxCount: 32) 
                {
            
                });
                ColossalCave_Initialized = true;
            }
            if (TheAlchemistsLab_Initialized == false && solution_TheAlchemistsLab.Preload == false)
            {
                solution_TheAlchemistsLab.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_TheAlchemistsLab, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 24, intMaxCount: 32) 
                {
            
                });
                TheAlchemistsLab_Initialized = true;
            }
            if (SirensSong_Initialized == false && solution_SirensSong.Preload == false)
            {
                solution_SirensSong.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SirensSong, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 25, intMaxCount: 32) 
                {
            
                });
                SirensSong_Initialized = true;
            }
            if (Harbour_Initialized == false && solution_Harbour.Preload == false)
            {
                solution_Harbour.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_Harbour, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 26, intMaxCount: 32) 
                {
            
                });
                Harbour_Initialized = true;
            }
            if (WildWestSaloon_Initialized == false && solution_WildWestSaloon.Preload == false)
            {
                solution_WildWestSaloon.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_WildWestSaloon, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 27, intMaxCount: 32) 
                {
            
                });
                WildWestSaloon_Initialized = true;
            }
            if (GiantInvasion_Initialized == false && solution_GiantInvasion.Preload == false)
            {
                solution_GiantInvasion.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_GiantInvasion, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 28, intMaxCount: 32) 
                {
            
                });
                GiantInvasion_Initialized = true;
            }
            if (WesternHorseRanch_Initialized == false && solution_WesternHorseRanch.Preload == false)
            {
                solution_WesternHorseRanch.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_WesternHorseRanch, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 29, intMaxCount: 32) 
                {
            
                });
                WesternHorseRanch_Initialized = true;
            }
            if (SunkenCity_Initialized == false && solution_SunkenCity.Preload == false)
            {
                solution_SunkenCity.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SunkenCity, assets);
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 30, intMaxCount: 32) 
                {
            
                });
                SunkenCity_Initialized = true;
            }
            if (ChinaTown_Initialized == false && solution_ChinaTown.Preload == false)
            {
                solution_ChinaTown.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_ChinaTown, assets);
                // 32 is the number of blocks, scenes 3 to 34. It is not reduced for skipped
                // scenes, so a run can end with a highest published count below 32.
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 31, intMaxCount: 32) 
                {
            
                });
                ChinaTown_Initialized = true;
            }
            if (RagingRiver_Initialized == false && solution_RagingRiver.Preload == false)
            {
                solution_RagingRiver.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_RagingRiver, assets);
                // 32 of 32 is published only if RagingRiver itself is set up in this call. If it
                // was loaded earlier by SetupSingle, or has Preload true, the final event never
                // comes.
                RedEventBus.Instance.Publish(new SolutionFinishedLazyLoadingEvent(intCurrentCount: 32, intMaxCount: 32) 
                {
            
                });
                RagingRiver_Initialized = true;
            }
            
            // Set even when every block was skipped, so it means this method has run, not that any
            // scene was loaded by it.
            setupLazyIsDone = true;
        }

        /// <summary>
        /// Loads one scene on demand, only for indexes 3 to 34 with Preload false. Any other index,
        /// including 0 to 2 and negative values, does nothing. No progress event is published on
        /// this path.
        /// </summary>
        public void SetupSingle(int index, AssetManager assets)
        {
            // Sharing the flag with SetupLazy means a scene loaded here is not set up a second
            // time by the lazy pass, and the reverse.
            if (TavernInn_Initialized == false && index == 3 && solution_TavernInn.Preload == false)
            {
                // Each block also tests its own index, so at most one block can match per call,
                // and repeating a call for an index already loaded does nothing.
                solution_TavernInn.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_TavernInn, assets);
                TavernInn_Initialized = true;
            }
            // Because && stops at the first false test, Preload is read only in the block whose
            // index matches. Before Setup has created the graphs, index 4 throws on the null
            // field, while index 0 or 99 returns without effect.
            if (VoyageOfDiscovery_Initialized == false && index == 4 && solution_VoyageOfDiscovery.Preload == false)
            {
                solution_VoyageOfDiscovery.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_VoyageOfDiscovery, assets);
                VoyageOfDiscovery_Initialized = true;
            }
            if (EnigmaticCastle_Initialized == false && index == 5 && solution_EnigmaticCastle.Preload == false)
            {
                solution_EnigmaticCastle.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_EnigmaticCastle, assets);
                EnigmaticCastle_Initialized = true;
            }
            if (DampForest_Initialized == false && index == 6 && solution_DampForest.Preload == false)
            {
                solution_DampForest.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_DampForest, assets);
                DampForest_Initialized = true;
            }
            if (TreasureMine_Initialized == false && index == 7 && solution_TreasureMine.Preload == false)
            {
                solution_TreasureMine.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_TreasureMine, assets);
                TreasureMine_Initialized = true;
            }
            if (SailingOversea_Initialized == false && index == 8 && solution_SailingOversea.Preload == false)
            {
                solution_SailingOversea.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SailingOversea, assets);
                SailingOversea_Initialized = true;
            }
            if (ForlornCathedral_Initialized == false && index == 9 && solution_ForlornCathedral.Preload == false)
            {
                solution_ForlornCathedral.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_ForlornCathedral, assets);
                ForlornCathedral_Initialized = true;
            }
            if (SoggySwamp_Initialized == false && index == 10 && solution_SoggySwamp.Preload == false)
            {
                solution_SoggySwamp.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SoggySwamp, assets);
                SoggySwamp_Initialized = true;
            }
            if (SecretiveSewer_Initialized == false && index == 11 && solution_SecretiveSewer.Preload == false)
            {
                solution_SecretiveSewer.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SecretiveSewer, assets);
                SecretiveSewer_Initialized = true;
            }
            if (Masquerade_Initialized == false && index == 12 && solution_Masquerade.Preload == false)
            {
                solution_Masquerade.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_Masquerade, assets);
                Masquerade_Initialized = true;
            }
            if (Lighthouse_Initialized == false && index == 13 && solution_Lighthouse.Preload == false)
            {
                solution_Lighthouse.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_Lighthouse, assets);
                Lighthouse_Initialized = true;
            }
            if (DragonFlight_Initialized == false && index == 14 && solution_DragonFlight.Preload == false)
            {
                solution_DragonFlight.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_DragonFlight, assets);
                DragonFlight_Initialized = true;
            }
            if (TombOfHorror_Initialized == false && index == 15 && solution_TombOfHorror.Preload == false)
            {
                solution_TombOfHorror.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_TombOfHorror, assets);
                TombOfHorror_Initialized = true;
            }
            if (LavafilledCavern_Initialized == false && index == 16 && solution_LavafilledCavern.Preload == false)
            {
                solution_LavafilledCavern.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_LavafilledCavern, assets);
                LavafilledCavern_Initialized = true;
            }
            if (HauntedMansion_Initialized == false && index == 17 && solution_HauntedMansion.Preload == false)
            {
                solution_HauntedMansion.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_HauntedMansion, assets);
                HauntedMansion_Initialized = true;
            }
            if (IceAge_Initialized == false && index == 18 && solution_IceAge.Preload == false)
            {
                solution_IceAge.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_IceAge, assets);
                // Unlike SetupLazy, this path publishes nothing, so a listener counting lazy
                // progress events never learns that IceAge, or any other scene, was set up here.
                IceAge_Initialized = true;
            }
            if (MedievalTown_Initialized == false && index == 19 && solution_MedievalTown.Preload == false)
            {
                solution_MedievalTown.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_MedievalTown, assets);
                MedievalTown_Initialized = true;
            }
            if (DesertedDesert_Initialized == false && index == 20 && solution_DesertedDesert.Preload == false)
            {
                solution_DesertedDesert.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_DesertedDesert, assets);
                DesertedDesert_Initialized = true;
            }
            if (Graveyard_Initialized == false && index == 21 && solution_Graveyard.Preload == false)
            {
                solution_Graveyard.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_Graveyard, assets);
                Graveyard_Initialized = true;
            }
            if (OldWesternTown_Initialized == false && index == 22 && solution_OldWesternTown.Preload == false)
            {
                solution_OldWesternTown.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_OldWesternTown, assets);
                OldWesternTown_Initialized = true;
            }
            if (SecretGarden_Initialized == false && index == 23 && solution_SecretGarden.Preload == false)
            {
                solution_SecretGarden.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SecretGarden, assets);
                SecretGarden_Initialized = true;
            }
            if (LunaticAsylum_Initialized == false && index == 24 && solution_LunaticAsylum.Preload == false)
            {
                solution_LunaticAsylum.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_LunaticAsylum, assets);
                LunaticAsylum_Initialized = true;
            }
            if (ColossalCave_Initialized == false && index == 25 && solution_ColossalCave.Preload == false)
            {
                solution_ColossalCave.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_ColossalCave, assets);
                ColossalCave_Initialized = true;
            }
            if (TheAlchemistsLab_Initialized == false && index == 26 && solution_TheAlchemistsLab.Preload == false)
            {
                solution_TheAlchemistsLab.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_TheAlchemistsLab, assets);
                TheAlchemistsLab_Initialized = true;
            }
            if (SirensSong_Initialized == false && index == 27 && solution_SirensSong.Preload == false)
            {
                solution_SirensSong.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SirensSong, assets);
                SirensSong_Initialized = true;
            }
            if (Harbour_Initialized == false && index == 28 && solution_Harbour.Preload == false)
            {
                solution_Harbour.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_Harbour, assets);
                Harbour_Initialized = true;
            }
            if (WildWestSaloon_Initialized == false && index == 29 && solution_WildWestSaloon.Preload == false)
            {
                solution_WildWestSaloon.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_WildWestSaloon, assets);
                WildWestSaloon_Initialized = true;
            }
            if (GiantInvasion_Initialized == false && index == 30 && solution_GiantInvasion.Preload == false)
            {
                solution_GiantInvasion.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_GiantInvasion, assets);
                GiantInvasion_Initialized = true;
            }
            if (WesternHorseRanch_Initialized == false && index == 31 && solution_WesternHorseRanch.Preload == false)
            {
                solution_WesternHorseRanch.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_WesternHorseRanch, assets);
                WesternHorseRanch_Initialized = true;
            }
            if (SunkenCity_Initialized == false && index == 32 && solution_SunkenCity.Preload == false)
            {
                solution_SunkenCity.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_SunkenCity, assets);
                SunkenCity_Initialized = true;
            }
            if (ChinaTown_Initialized == false && index == 33 && solution_ChinaTown.Preload == false)
            {
                solution_ChinaTown.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_ChinaTown, assets);
                ChinaTown_Initialized = true;
            }
            if (RagingRiver_Initialized == false && index == 34 && solution_RagingRiver.Preload == false)
            {
                solution_RagingRiver.Setup();
                FxFilesCache.CacheAllFxFilesLocatedInAssets(solution_RagingRiver, assets);
                // This method sets no completion flag, so SetupLazyIsDone is unaffected even if
                // every lazy scene ends up loaded this way.
                RagingRiver_Initialized = true;
            }
        }

        /// <summary>
        /// Registers a scene in both collections. The list skips an object it already holds, and
        /// the dictionary skips a title it already holds, so the first registration under a title
        /// wins.
        /// </summary>
        private NodeGraphBase AddLightScene(int index, string title, NodeGraphBase solution) {
            // Only light scenes get an Index from this class. The value written matches what their
            // Index fields and Start methods use, so, for example, Beat gets 47, the number
            // StartBeat publishes.
            solution.Index = index;
            // Registration comes before Prepare, the same order the ambient blocks in Setup use.
            AddSolution(title, solution);
            solution.Prepare();
            // Added without a duplicate check, unlike the two collections in AddSolution; the
            // Clear at the start of the light block in Setup keeps this list free of repeats from
            // earlier attempts.
            lightScenes.Add(solution);
            // Returning the argument lets Setup assign a named field and register it in one
            // statement.
            return solution;
        }

        private void AddSolution(string title, NodeGraphBase solution) {
            // The two checks are independent. A new object under a title already taken still joins
            // Solutions but not SolutionsDictionary, so after a light rebuild the list can hold
            // more graphs than the dictionary.
            if(!Solutions.Contains(solution))
                Solutions.Add(solution);
            
            // Titles are the scene names passed by Setup, such as "MedievalMarket". A title lookup
            // always returns the graph stored there first, even after a later graph was registered
            // under the same title.
            if(!SolutionsDictionary.ContainsKey(title))
                SolutionsDictionary.Add(title, solution);
        }
    }
}
