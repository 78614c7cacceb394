/*
 * Singleton hub for the whole app. It stays mostly empty until OnCreate receives the running OS.
 * OnCreate then registers the hub on an event bus and builds the banner, the sleep-timer receiver
 * and the now-playing helper. It also builds a smart-light connector that holds audio-only, Hue
 * and IKEA connectors, then resolves the default light system from saved preferences. OnPause
 * saves connector and banner state, and OnTerminate unregisters from the bus. The NowPlaying,
 * SmartConnector and Banner properties return null until OnCreate has run.
 */
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Light;

using MelnoVex.LibPortable.Affiliate;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightCommands.SystemIkea;
using MelnoVex.LibPortable.LightsModel.Models;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.HttpCommander;

using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Services;

using MelnoVex.LibPortable.SleepTimer;
using MelnoVex.LibPortable.SmartLightsConnectors;
using MelnoVex.LibPortable.SmartLightsConnectors.SmartData;

using ALRARIX.AppCorePortable.SleepTimer;

using System;


namespace ALRARIX.AppCorePortable
{
    public class AppCore
    {
        public static readonly string TAG = "AppCorePortable.AppCore";
        public static readonly String APPNAME = AppText.AppName;

        /// <summary>
        /// Created eagerly when the type is first used; the private constructor leaves Instance as
        /// the only way to reach it.
        /// </summary>
        private static readonly AppCore instance = new AppCore();

        private HttpCommander http = new HttpCommander();

        public readonly SleepTimerLogic SleepTimerLogic = new SleepTimerLogic();
        public static readonly string IOS = "IOS";
        public static readonly string ANDROID = "ANDROID";
        public static readonly string AMAZONANDROID = "AMAZONANDROID";
        /// <summary>
        /// Stays empty until OnCreate; setupSmartConnectors compares it against ANDROID to choose a
        /// URL.
        /// </summary>
        public static string OS = "";
        SleepTimerReceiver sleepTimerReceiver;

        NowPlayingSolution nowPlaying;

        private SmartConnector smartConnector;
        Banner banner;



        private AppCore()
        {

        }

        public static AppCore Instance
        {
            get { return instance; }
        }
        public HttpCommander Http
        {
            get { return http; }
        }
        public NowPlayingSolution NowPlaying
        {
            get { return nowPlaying; }
        }

        public SmartConnector SmartConnector
        {
            get { return smartConnector; }
        }
        public Banner Banner
        {
            get { return banner; }
        }

        public void OnCreate(String runningOS)
        {
            
            Dlog.v(TAG, "OnCreate(" + runningOS + ")");
       
                // Must be assigned before setupComponents, because setupSmartConnectors reads OS
                // while building the audio-only connector.
                AppCore.OS = runningOS;
            setupComponents();
        }

        private void setupComponents()
        {
            // OnTerminate undoes this registration, so the two have to stay paired.
            BusProvider.Instance.Register(this);
            banner = new Banner(AppText.AppName);

            sleepTimerReceiver = new SleepTimerReceiver(SleepTimerData.SleepTimerID);
            // The executor is whatever ServiceLocator holds at this moment, so the platform layer
            // has to register it before calling OnCreate.
            sleepTimerReceiver.Executor = ServiceLocator.Resolve<ISleepTimerEventExecuter>();

            nowPlaying = new NowPlayingSolution();
            setupSmartConnectors();

        }

        private void setupSmartConnectors()
        {
            smartConnector = new SmartConnector();


            // Forwards the connector's use-lights state to RedEventBus as a
            // SolutionsEventUseLights event.
            smartConnector.OnUseLightsAction = (state) => RedEventBus.Instance.Publish(new MelnoVex.LibPortable.Redbus.Events.SolutionsEventUseLights(state));
            // Points both LightCmdFactory and NodeLightPlatform at the same platform, so command
            // creation and the node layer agree on the active system.
            smartConnector.OnInitLightPlatform = (platform) =>
                {
                    LightCmdFactory.CurrentPlatform = platform;
                    NodeLightPlatform.InitLightPlatForm(platform);
                };
            // These are static members, so every SmartConnector shares these two callbacks.
            SmartConnector.UserToggledBulbStateResponse = LightSystemUtils.LightsystemUtil.UserToggledBulbStateResponse;
            SmartConnector.LoopedOnOffAnySystem = LightSystemUtils.LightsystemUtil.LoopedOnOffAnySystem;
            String manualUrl = "http://alrarix.lightapps.example/manual";


            // Uses one JSON list only when OS equals ANDROID. IOS, AMAZONANDROID and an unset
            // empty OS all get the other list.
            smartConnector.Add(new ConnectorAudioOnly(AppText.AppName, (OS.Equals(ANDROID) ? "http://www.lightapps.example/velsara/more_hue_apps_android.json" : "http://www.lightapps.example/velsara/index_hue_apps_ios_droid.json"),
                        "http://apps.lightapps.example/alrarix/", manualUrl));

            smartConnector.Add(new ConnectorHue(AppText.AppName,
                       "http://www.lightapps.example/velsara/more_hue_apps_android.json",
                       "http://apps.lightapps.example/alrarix/", manualUrl));


            Tradfri.SmartLightsConnectors.ConnectorIkea ikea = new Tradfri.SmartLightsConnectors.ConnectorIkea(AppText.AppName, "http://www.lightapps.example/velsara/more_hue_apps_android.json", "http://apps.lightapps.example/alrarix/", manualUrl);
            // Publishes the IKEA implementation through SystemIkea.SystemIkeaTradfri once the
            // connector reports setup done.
            ikea.OnSetupDone = (ikeaImplementation) =>
            SystemIkea.SystemIkeaTradfri = ikeaImplementation;
            smartConnector.Add(ikea);


            // Runs after all three connectors are added, so any of them can be chosen. It passes
            // SmartPlatform.Android whatever OS holds.
            smartConnector.ResolveDefaultSystemFromPrefs(SmartPlatform.Android);
        }






        public void OnPause()
        {

            // The null checks let OnPause run safely before OnCreate has built these objects.
            if (null != smartConnector)
            {
                smartConnector.Save();
            }
            if (null != banner)
                banner.Save();

            Dlog.v(TAG, "OnPause()");
        }




        public void OnResume()
        {

            Dlog.v(TAG, "OnResume()");
        }





        public void OnTerminate()
        {

            BusProvider.Instance.Unregister(this);
            Dlog.v(TAG, "OnTerminate()");
        }


        public void OnLowMemory()
        {

            Dlog.v(TAG, "OnLowMemory()");
        }
    }
}
