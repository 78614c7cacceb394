/*
 * Acts as the light connector for the audio-only platform. It reports no lights, does nothing for
 * the light-state calls, and keeps only the extra-apps list and the help and credits links. Setup
 * builds the MoreAppsModel, and Activate runs Setup on first use. Activate then flags the
 * connector active and reports ApiPlatform.Unset through OnInitLightPlatform.
 */
using System;
using System.Collections.Generic;
using MelnoVex.LibPortable.MoreApps;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.Util;
using MelnoVex.LibPortable.LightsModel.Models;
using MelnoVex.LibPortable.LightCommands;
using System.Threading.Tasks;
using static MelnoVex.LibPortable.SmartLightsConnectors.SmartData;



namespace MelnoVex.LibPortable.SmartLightsConnectors
{
    public class ConnectorAudioOnly : IConnector
    {
        #region Platform Classes
        /// <summary>
        /// Null until Setup runs, so MoreApps and LoadMoreAppsAsync need Setup or Activate to have
        /// run first.
        /// </summary>
        MoreAppsModel moreApps;

        #endregion
        #region Properties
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

        public SmartPlatform Type { get { return SmartPlatform.AudioOnly; } }
        public bool IsActive
        {
            get
            {
                return isActive;
            }
        }


        public string AppName { get; }

        public bool HasLights { get { return false; } }

        /// <summary>
        /// Builds a new empty list on each read, so items a caller adds to it are not kept.
        /// </summary>
        public List<BulbDataRow> AllLights { get { return new List<BulbDataRow>(); } }

        public List<string> RandomizedActiveLights { get { return new List<string>(); } }


        public string HelpUrl { get; }


        /// <summary>
        /// Nothing is registered with this provider in this class; GetService only queries it.
        /// </summary>
        ServiceProvider serviceProvider = new ServiceProvider();

        public Action<LightCmdFactory.ApiPlatform> OnInitLightPlatform { get; set; }

        public ConnectorAudioOnly (string AppName, string MoreAppsUrl, string helpUrl, string creditsUrl)
        {
            this.AppName = AppName;
            this.moreAppsUrl = MoreAppsUrl;
            this.helpUrl = helpUrl;
            this.creditsUrl = creditsUrl;
            HelpUrl = helpUrl;
        }



        public void Setup()
        {
            moreApps = new MoreAppsModel(moreAppsUrl);
            setupDone = true;
        }

        public void Activate()
        {
            if (!setupDone)
                Setup();

            // isActive is set before the callback check, so a missing OnInitLightPlatform throws
            // with the connector already marked active.
            isActive = true;
            if (OnInitLightPlatform != null)
                OnInitLightPlatform(LightCmdFactory.ApiPlatform.Unset);
            else
                throw new System.Exception("Smart connector OnInitLightPlatform not initialized");
        }

        public void Deactivate()
        {
            isActive = false;
        }



        #region General Part
        public void RestoreSelectedLightStates()
        {
        }

        public void SaveAllLightStates()
        {
        }

        public void OpenHelp()
        {
            // The URL opener comes from the global ServiceLocator on each call, not from this
            // connector's own provider.
            ServiceLocator.Resolve<IOpenUrl>().Open(helpUrl);
        }
        public void OpenCredits()
        {
            ServiceLocator.Resolve<IOpenUrl>().Open(creditsUrl);
        }

        public void Save()
        {
        }

        public async Task<List<OtherApp>> LoadMoreAppsAsync()
        {
            return await MoreApps.LoadAppsAsync();
        }

        /// <summary>
        /// The passed bulbs are ignored and only a console line is written.
        /// </summary>
        public void ApplyLoadedLights(List<BulbDataRow> bulbs)
        {
            Console.WriteLine("system does not have lights");
        }
        #endregion

        #region Interesting Part
        public T GetService<T>()
        {
            return serviceProvider.Resolve<T>();
        }
        #endregion

    }//EoC
}//EoN
