/*
 * Connects the app to a Hue bridge and forwards the IConnector calls to the bridge link, the
 * generic lights model, an HTTP command queue and the extra-apps model. Setup builds these once
 * and hands the bridge and model to the static SystemHue fields. Activate runs Setup on first use,
 * switches on event listening, starts loading extra apps, reports ApiPlatform.Hue and registers
 * with the event bus. Through the bus, a bridge-connected event pulls the bridge's lights into the
 * model, and toggle and all-on/off events drive the model or send a blink command. Deactivate
 * reverses the listening and the registration.
 */
using System;
using System.Collections.Generic;
using MelnoVex.LibPortable.MoreApps;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.Util;
using MelnoVex.LibPortable.LightsModel.Models;
using MelnoVex.LibPortable.LightCommands;
using System.Threading.Tasks;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.HttpCommander;
using MelnoVex.LibPortable.Bridge.Events;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.LightsModel;
using MelnoVex.LibPortable.LightsModel.Events;
using MelnoVex.LibPortable.LightCommands.System;
using MelnoVex.LibPortable.Debug;
using static MelnoVex.LibPortable.SmartLightsConnectors.SmartData;








namespace MelnoVex.LibPortable.SmartLightsConnectors
{
    public class ConnectorHue : IConnector
    {
        #region Platform Classes
        /// <summary>
        /// These fields stay null until Setup, which is why the lights members below check
        /// lightsModel for null.
        /// </summary>
        LightsModelGeneric lightsModel;
        Bridge.BridgeConnect bridge;
        MoreAppsModel moreApps;

        #endregion
        #region Properties
        public LightsModelGeneric LightModel {
            get {
                return lightsModel;
            }
        }
        public Bridge.BridgeConnect Bridge {
            get {
                return bridge;
            }
        }
        public MoreAppsModel MoreApps
        {
            get
            {
                return moreApps;
            }
        }
        #endregion
        bool isActive;
        bool setupDone;
        readonly string moreAppsUrl;
        readonly string helpUrl;
        readonly string creditsUrl;

        HttpCommander.HttpCommander http;

        public SmartPlatform Type { get { return SmartPlatform.Hue; } }


        public string AppName { get; }

        

        public bool IsActive
        {
            get
            {
                return isActive;
            }
        }

        public Action<LightCmdFactory.ApiPlatform> OnInitLightPlatform { get; set; }


        ServiceProvider serviceProvider = new ServiceProvider();
        

        public ConnectorHue (string AppName, string MoreAppsUrl, string helpUrl, string creditsUrl)
        {
            this.AppName = AppName;
            this.moreAppsUrl = MoreAppsUrl;
            this.helpUrl = helpUrl;
            this.creditsUrl = creditsUrl;            
        }



        void Setup()
        {
            bridge = new Bridge.BridgeConnect(AppName, "SomeDevice");
            lightsModel = new LightsModelGeneric(AppName, true, AppName+"G",true, true, true, false);
            moreApps = new MoreAppsModel(moreAppsUrl);
            setupDone = true;

            //for the light command implementations
            SystemHue.bridge = bridge;
            SystemHue.lightsModel = lightsModel;
            http = new HttpCommander.HttpCommander();



            // Registers the bridge with this connector's provider, which GetService queries, so
            // callers can reach it through SmartConnector.GetService.
            serviceProvider.Register (bridge);
        }

        public void Activate()
        {
            if (!setupDone)
                Setup();
            
            // Assumes Setup has filled lightsModel and bridge. Listening is switched on before the
            // callback check, so a missing OnInitLightPlatform throws with listening on but the
            // connector neither bus-registered nor marked active.
            lightsModel.ListenToEvents(true);
            bridge.ListenToEvents(true);
            // The returned task is not awaited, so Activate carries on while the apps load.
            MoreApps.LoadAppsAsync();
            if (OnInitLightPlatform != null)
                OnInitLightPlatform(LightCmdFactory.ApiPlatform.Hue);
            else
 	            throw new System.Exception("Smart connector OnInitLightPlatform not initialized");
            // Bus registration comes after Setup, so by the time the bus can reach the [Subscribe]
            // handlers below, lightsModel and http exist and they need no null checks.
            BusProvider.Instance.Register(this);
            isActive = true;
        }

        public void Deactivate()
        {
            // Needs Setup to have run, since it calls lightsModel and bridge directly;
            // SmartConnector only deactivates connectors whose IsActive is true.
            lightsModel.ListenToEvents(false);
            bridge.ListenToEvents(false);
            BusProvider.Instance.Unregister(this);
            isActive = false;
        }

        #region General Part
        public bool HasLights{get{ return true;} }

        public List<BulbDataRow> AllLights {
            get{ 
                if (lightsModel != null)
                    return lightsModel.AllLights;
                return new List<BulbDataRow> ();
            }
        }

        public async Task<List<OtherApp>> LoadMoreAppsAsync(){
            return await MoreApps.LoadAppsAsync ();
        }

        public List<string> RandomizedActiveLights{
            get{
                if(lightsModel != null)
                    return lightsModel.RandomizedActiveLights;
                return new List<string>();
            }
        }

        public void RestoreSelectedLightStates(){
            if (lightsModel != null)
                lightsModel.RestoreSelectedLightStates(3);       
        }

        public void SaveAllLightStates(){
            if(lightsModel != null)
                lightsModel.SaveAllLightStates();
        }

        public void OpenHelp()
        {
            ServiceLocator.Resolve<IOpenUrl>().Open(helpUrl);
        }
        public void OpenCredits()
        {
            ServiceLocator.Resolve<IOpenUrl>().Open(creditsUrl);
        }

        public void Save()
        {
            if(lightsModel != null)
                lightsModel.Save();            
        }

        public void ApplyLoadedLights(List<BulbDataRow> bulbs){
            if (lightsModel != null)
                lightsModel.applyLoadedLightsToModel(bulbs);
        }
        #endregion

        #region Interesting Part

        async Task SetupBridgeDependendComponents()
        {
            await ApplyLightsToModelAsync();
        }



        /// <summary>
        /// Fetches the bridge's lights as BulbDataRow entries and passes them to
        /// applyLoadedLightsToModel, the same model call that ApplyLoadedLights uses.
        /// </summary>
        async Task ApplyLightsToModelAsync()
        {
            var lights = await bridge.getLightsAsBulbDataRows();
            lightsModel.applyLoadedLightsToModel(lights);
        }

        [Subscribe]
        public void OnResult(BridgeStateEvent e)
        {            
            // Only the BridgeConnected state triggers loading the lights, and other states are
            // ignored. The load task is started without being awaited.
            if (e.CurrentState == BridgeStateEvent.State.BridgeConnected)
                SetupBridgeDependendComponents();
        }

        [Subscribe]
        public void OnEvent(UserToggledBulbState e)
        {            
            // e.Index is a position in the model's AllLights list, so an index outside it throws;
            // the light's own index string is what builds the state URL.
            string lightIndex = lightsModel.AllLights[e.Index].index;
            Dlog.v("state url:",BridgeModel.getLightStateUrl (lightIndex));
            Dlog.v("command:", BridgeModel.COMMANDBLINK);
            // Queues a blink command for that light's state URL on the HTTP command queue instead
            // of changing the model.
            http.addMoodCommand(BridgeModel.getLightStateUrl (lightIndex), BridgeModel.COMMANDBLINK);
        }

        [Subscribe]
        public void OnEvent(AllSelectedLightsBackToOnEvent e)
        {
            
            lightsModel.SetSelectedLightsOnOff (true);
        }

        [Subscribe]
        public void OnEvent(AllSelectedLightsToOffEvent e)
        {
            lightsModel.SetSelectedLightsOnOff (false);
        }

        public T GetService<T>()
        {
            return serviceProvider.Resolve<T>();
        }
        #endregion

    }//EoC
}//EoN
