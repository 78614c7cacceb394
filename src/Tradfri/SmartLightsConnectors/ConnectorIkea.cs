/*
 * Plugs the Ikea Tradfri platform into the app's connector interface. Setup builds the gateway
 * connection, lights model and more-apps model, then hands the model and gateway to
 * SystemIkeaTradfri through its static fields and registers the gateway in a private service
 * provider. Activate runs Setup if needed, turns on event listening, starts loading apps and
 * registers on the event bus. While registered, the Subscribe handlers forward bulb toggles and
 * all-lights on/off events to SmartConnector callbacks. Deactivate undoes the listening and bus
 * registration, and most light accessors fall back to empty results before Setup.
 */
using MelnoVex.LibPortable.EventBus;
using static MelnoVex.LibPortable.LightCommands.LightCmdFactory;
using MelnoVex.LibPortable.LightCommands.SystemIkea;
using MelnoVex.LibPortable.LightsModel.Events;
using MelnoVex.LibPortable.LightsModel.Models;
using MelnoVex.LibPortable.MoreApps;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.SmartLightsConnectors;
using static MelnoVex.LibPortable.SmartLightsConnectors.SmartData;
using MelnoVex.LibPortable.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Tradfri.Connect;
using Tradfri.SystemIkea;

namespace Tradfri.SmartLightsConnectors
{
    public class ConnectorIkea : IConnector
    {
        public SmartPlatform Type => SmartPlatform.Ikea;

        private lightsModelIkea lightsModel;
        private ConnectToGateway gateway;
        private MoreAppsModel moreApps;

        public lightsModelIkea LightModel => lightsModel;

        public ConnectToGateway Gateway => gateway;
        public MoreAppsModel MoreApps => moreApps;

        public string AppName { get; }

        private bool isActive;
        public bool IsActive => isActive;

        public Action<ApiPlatform> OnInitLightPlatform { get; set; }
        public Action<SystemIkeaTradfri>  OnSetupDone { get; set; }
        /// <summary>
        /// Only the gateway is ever registered here, and only during Setup, so GetService can
        /// resolve it only after Setup has run.
        /// </summary>
        private ServiceProvider serviceProvider = new ServiceProvider();
        public ConnectorIkea(string AppName, string MoreAppsUrl, string helpUrl, string creditsUrl)
        {
            this.AppName = AppName;
            moreAppsUrl = MoreAppsUrl;
            this.helpUrl = helpUrl;
            this.creditsUrl = creditsUrl;

        }

        private readonly string moreAppsUrl;
        private string helpUrl;
        private string creditsUrl;
        private bool setupDone;



        public void Setup()
        {
            gateway = new ConnectToGateway();
            lightsModel = new lightsModelIkea("UtomHusTradfri", true, true);
            moreApps = new MoreAppsModel(moreAppsUrl);
            setupDone = true;

            SystemIkeaTradfri systemIkeaTradfri = new SystemIkeaTradfri();
            // These are static fields, so every SystemIkeaTradfri instance shares them and the
            // latest Setup replaces them for all instances.
            SystemIkeaTradfri.lightsModel = lightsModel;
            SystemIkeaTradfri.gateway = gateway;
            // OnSetupDone is invoked without a null check, so it must be assigned before Setup
            // runs. The static fields are set first so the handler sees them. The gateway is
            // registered in the service provider only after this call returns.
            OnSetupDone(systemIkeaTradfri);
            serviceProvider.Register<ConnectToGateway>(gateway);

        }

        public void Activate()
        {
            if (!setupDone)
            {
                Setup();
            }
            lightsModel.ListenToEvents(true);
            gateway.ListenToEvents(true);
            // The returned task is not awaited, so loading continues in the background and its
            // result is discarded here.
            moreApps.LoadAppsAsync();
            // OnInitLightPlatform is required. If it is missing, the exception is thrown after
            // listening has already started but before bus registration, so IsActive stays false.
            if (OnInitLightPlatform != null)
            {
                OnInitLightPlatform.Invoke(ApiPlatform.Ikea);
            }
            else
            {
                throw new Exception("Smart connector OnInitLightPlatform not initialized");
            }

            BusProvider.Instance.Register(this);
            isActive = true;
        }

        /// <summary>
        /// Needs Setup to have run, since lightsModel and gateway are used without null checks.
        /// </summary>
        public void Deactivate()
        {
            lightsModel.ListenToEvents(false);
            gateway.ListenToEvents(false);

            BusProvider.Instance.Unregister(this);
            isActive = false;
        }

        public bool HasLights => true;

        public List<BulbDataRow> AllLights
        {
            get
            {
                if (lightsModel != null)
                    return lightsModel.AllLights;
                return new List<BulbDataRow>();
            }
        }

        public List<string> RandomizedActiveLights
        {
            get
            {
                if (lightsModel != null)
                    return lightsModel.RandomizedActiveLights;
                return new List<string>();
            }
        }

        public void Save()
        {
            if (lightsModel != null)
                lightsModel.Save();
        }

        public void RestoreSelectedLightStates()
        {
            if (lightsModel != null)
                lightsModel.RestoreSelectedLightStates(3d);
        }

        public void SaveAllLightStates()
        {
            // Unlike its neighbours this member has no null guard, so calling it before Setup
            // fails.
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

        public async Task<List<OtherApp>> LoadMoreAppsAsync()
        {
            // Goes through the MoreApps property, which is null until Setup has created it.
            return await MoreApps.LoadAppsAsync();
        }

        public void ApplyLoadedLights(List<BulbDataRow> bulbs)
        {
            if (lightsModel != null)
            {
                lightsModel.applyLoadedLightsToModel(bulbs);
            }
        }

        public T GetService<T>()
        {
            return serviceProvider.Resolve<T>();
        }

        //EventBus
        [Subscribe]
        public void OnEvent(UserToggledBulbState e)
        {
            // These handlers fire only while the connector is registered on the bus, between
            // Activate and Deactivate. Each toggle forwards the bulb index together with the
            // model's full light list.
            SmartConnector.UserToggledBulbStateResponse.Invoke(e.Index, lightsModel.allLights);
        }

        [Subscribe]
        public void OnEvent(AllSelectedLightsBackToOnEvent e)
        {
            // Both the all-on and all-off events go to the same callback, with true meaning on and
            // false meaning off.
            SmartConnector.LoopedOnOffAnySystem.Invoke(true);
        }

        [Subscribe]
        public void OnEvent(AllSelectedLightsToOffEvent e)
        {
            SmartConnector.LoopedOnOffAnySystem.Invoke(false);
        }
    }
}
