/*
 * Singleton hub that builds and holds the app's models, the shared HttpCommander, the bridge
 * connection and the sleep timer receiver, and turns bus events into light commands. OnCreate must
 * run first: it stores the OS string and builds the bridge, lights model, themes model,
 * now-playing solution and sleep timer receiver, so LightModel, ThemesModel and NowPlaying return
 * null before it. The instance registers itself on the bus. When a BridgeStateEvent reports
 * LOADED, it loads the lights into the model, hands the bridge and model to SystemHue, posts
 * LightsLoadedInModel and then loads the app list. Bulb-toggle and all-on/all-off events become
 * queued mood commands on the HttpCommander. OnPause saves the lights, settings, mood and themes
 * models, and OnTerminate unregisters from the bus.
 */
using System;
using System.Threading.Tasks;
using HueDisco.AppCorePortable.ModelThemes;
using HueDisco.AppCorePortable.Models;
using HueDisco.AppCorePortable.Models.Events;
using MelnoVex.LibPortable.Bridge;
using MelnoVex.LibPortable.Bridge.Events;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.HttpCommander;
using MelnoVex.LibPortable.LightCommands.System;
using MelnoVex.LibPortable.LightsModel;
using MelnoVex.LibPortable.LightsModel.Events;
using MelnoVex.LibPortable.MoodPlayerModel;
using MelnoVex.LibPortable.SleepTimer;
using MelnoVex.LibPortable.Services;
using Carbon.Nodes.AppRuntime;


namespace HueDisco.AppCorePortable
{
   public class AppCore
   {
        public static readonly string TAG = "AppCorePortable.AppCore";

        /// <summary>
        /// Passed to BridgeConnect as the application name when the bridge object is created.
        /// </summary>
        public static readonly string APPNAME = "HueDiscoV3";


        /// <summary>
        /// Created eagerly during type initialization, so the field initializers below run here.
        /// SettingsModel's constructor calls Load, which resolves PrefsSectionInterface through
        /// ServiceLocator, so that service must be registered before AppCore's statics are first
        /// touched.
        /// </summary>
        private static readonly AppCore instance = new AppCore();

        public static readonly string IOS = "IOS";
        public static readonly string ANDROID = "ANDROID";
        public static readonly string AMAZONANDROID = "AMAZONANDROID";
        /// <summary>
        /// Static and empty until OnCreate stores the platform string, so it is shared
        /// process-wide.
        /// </summary>
        public static string OS = "";

        /// <summary>
        /// bridge, lightsModel and sleepTimerReceiver stay null until setupComponents runs.
        /// </summary>
        private BridgeConnect bridge;
        private LightsModelGeneric lightsModel;
        private MelnoVex.LibPortable.SleepTimer.SleepTimerReceiver sleepTimerReceiver;

        private NowPlayingSolution nowPlaying;

        /// <summary>
        /// Shared HTTP client; VelsaRaModel fetches the app list through AppCore.Instance.Http, and
        /// the light event handlers queue mood commands on it.
        /// </summary>
        private HttpCommander http = new HttpCommander();

        private VelsaRaModel velsara = new VelsaRaModel();

        private SettingsModel settingsModel = new SettingsModel("HueDiscoSettings");

        private MoodModel moodModel = new MoodModel("HueDiscoMoodPreferences3");

        private MoodManagerModel moodManagerModel = new MoodManagerModel("HueDiscoCarbonMood");

        /// <summary>
        /// Public readonly field, built with the instance rather than in setupComponents, so it
        /// exists before OnCreate.
        /// </summary>
        public readonly SleepTimerLogic SleepTimerLogic = new SleepTimerLogic();

        // ThemesModel
        private ThemesModel themesModel;

        private AppCore() { }

        public static AppCore Instance
        {
            get
            {
                return instance;
            }
        }


        public LightsModelGeneric LightModel
        {
            get { return lightsModel; }
        }

        public HttpCommander Http
        {
            get { return this.http; }
        }

        public VelsaRaModel VelsaRa
        {
            get { return velsara; }
        }

        public SettingsModel SettingsModel
        {
            get { return settingsModel; }
        }

        public MoodModel MoodModel
        {
            get { return moodModel; }
        }

        public MoodManagerModel MoodManagerModel
        {
            get { return moodManagerModel; }
        }

        public NowPlayingSolution NowPlaying
        {
            get { return nowPlaying; }
        }

        public ThemesModel ThemesModel
        {
            get { return themesModel; }
        }

        // Index current in disco theme
        public int CurrentDiscoThemeIndex { get; set; }
        // Index current input strobe theme
        public int CurrentStrobeThemeIndex { get; set; }
        // Index current beats theme
        public int CurrentBeatThemeIndex { get; set; }

        /// <summary>
        /// Records the OS before building components, so anything created in setupComponents can
        /// read AppCore.OS.
        /// </summary>
        public void OnCreate(string runningOS)
        {
            Dlog.v(TAG, "OnCreate(" + runningOS + ")");
            OS = runningOS;

            this.setupComponents();

        }

        /// <summary>
        /// Registration happens before the bridge is built, so OnResult can receive any
        /// BridgeStateEvent posted from then on.
        /// </summary>
        private void setupComponents()
        {
            nowPlaying = new NowPlayingSolution();
            nowPlaying.SolutionsBankBase = LorsaLia.Carbon.SolutionsBank.Instance;

            // we listen to ourselves for our own events
            BusProvider.Instance.Register(this);

            this.bridge = new BridgeConnect(AppCore.APPNAME, "SomeDevice");
            Dlog.s("Bridge object created");

            this.lightsModel = new LightsModelGeneric(
                "disco",
                true,
                "discoAGroup",
                true,
                true,
                true
            );

            this.themesModel = new ThemesModel();

            this.sleepTimerReceiver = new SleepTimerReceiver("DiscoSleepTimer");
            // The executor comes from ServiceLocator, so an ISleepTimerEventExecuter must be
            // registered before OnCreate.
            this.sleepTimerReceiver.Executor = ServiceLocator.Resolve<ISleepTimerEventExecuter>();

        }

        [MelnoVex.LibPortable.EventBus.Subscribe]
        public void OnResult(BridgeStateEvent e)
        {
            // Every other bridge state is ignored. Loading can start again each time LOADED
            // arrives.
            if (e.CurrentState == BridgeStateEvent.State.LOADED)
            {
                // The returned task is not awaited, so OnResult returns before loading finishes;
                // exceptions from loading lights or the app list are logged when the task faults.
                this.SetupBridgeDependendComponents().ContinueWith(
                    t => Dlog.v(TAG, "Loading bridge components failed: " + t.Exception.GetBaseException().Message),
                    TaskContinuationOptions.OnlyOnFaulted);
            }
        }



        /// <summary>
        /// Runs in sequence: if loading the lights throws, the app list is not loaded.
        /// </summary>
        private async Task SetupBridgeDependendComponents()
        {
            await this.ApplyLightsToModelAsync();

            await this.velsara.LoadDataAsync();
        }

        /// <summary>
        /// The model is filled before SystemHue gets its references and before the event is posted,
        /// so subscribers to LightsLoadedInModel see the populated AllLights.
        /// </summary>
        private async Task ApplyLightsToModelAsync()
        {
            var result = await this.bridge.getLightsAsBulbDataRows();
            this.lightsModel.applyLoadedLightsToModel(result);

            SystemHue.bridge = bridge;
            SystemHue.lightsModel = this.lightsModel;

            BusProvider.Instance.Post(new LightsLoadedInModel(this.LightModel.AllLights));
        }

        [MelnoVex.LibPortable.EventBus.Subscribe]
        public void OnEvent(UserToggledBulbState e)
        {
            // e.Index is a position in AllLights, mapped here to the bulb's own index for the URL.
            // An out-of-range position throws.
            var id = this.lightsModel.AllLights[e.Index].index;
            Dlog.v("state url:", BridgeModel.getLightStateUrl(id));
            Dlog.v("command:", BridgeModel.COMMANDBLINK);
            this.Http.addMoodCommand(BridgeModel.getLightStateUrl(id), BridgeModel.COMMANDBLINK);
        }

        [MelnoVex.LibPortable.EventBus.Subscribe]
        public void OnEvent(AllSelectedLightsBackToOnEvent e)
        {
            // Instance is this same object, since AppCore is a singleton. The command targets the
            // currently active group.
            var apiUrl = BridgeModel.getGroupStateUrl(Instance.LightModel.GetActiveGroupID());
            this.Http.addMoodCommand(apiUrl, BridgeModel.LIGHT_ON_NORMAL);
        }

        [MelnoVex.LibPortable.EventBus.Subscribe]
        public void OnEvent(AllSelectedLightsToOffEvent e)
        {
            var apiUrl = BridgeModel.getGroupStateUrl(Instance.LightModel.GetActiveGroupID());
            Dlog.v("before:", "addMoodCommanbd");
            this.Http.addMoodCommand(apiUrl, BridgeModel.LIGHT_OFF);
            Dlog.v("after:", "addMoodCommanbd");
        }

        /// <summary>
        /// The null checks matter because lightsModel and themesModel are null if OnPause comes
        /// before OnCreate.
        /// </summary>
        public void OnPause()
        {
            if (this.lightsModel != null)
            {
                this.lightsModel.Save();
            }

            if (settingsModel != null)
            {
                settingsModel.Save();
            }

            if (this.moodModel != null)
            {
                this.moodModel.Save();
            }

            if (this.themesModel != null)
            {
                this.themesModel.Save();
            }

            Dlog.v(TAG, "OnPause()");
        }

        public void OnResume()
        {
            Dlog.v(TAG, "OnResume()");
        }

        public void OnTerminate()
        {
            // After this the instance receives no more bus events until it is registered again.
            BusProvider.Instance.Unregister(this);
            Dlog.v(TAG, "OnTerminate()");
        }

        public void OnLowMemory()
        {
            Dlog.v(TAG, "OnLowMemory()");
        }
    }
}
