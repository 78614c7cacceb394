/*
 * Holds the platform connectors and routes app calls to whichever one is active. SetPlatform saves
 * the outgoing connector and picks the new one. It then activates it, deactivates any other active
 * connector and stores the platform name in shared preferences. ResolveDefaultSystemFromPrefs
 * restores that stored choice. Until a platform is chosen, the pass-through members return empty
 * or default values, except MoreApps, which needs an active connector.
 */
using System;
using System.Collections.Generic;
using MelnoVex.LibPortable.SharedPreferences;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.MoreApps;
using MelnoVex.LibPortable.LightsModel.Models;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.Debug;
using System.Threading.Tasks;
using static MelnoVex.LibPortable.SmartLightsConnectors.SmartData;



namespace MelnoVex.LibPortable.SmartLightsConnectors
{
    public class SmartConnector
    {
        #region Private Fields
        const string lastUsedPlatformPrefsString = "LastUsedPlatform";

        IConnector activeSystem;
        #endregion
        #region Properties
        public Action<bool> OnUseLightsAction { get; set; }
        public SmartPlatform ActiveType{ get; private set; }
        public IConnector ActiveSystem{ get{ return activeSystem; } }
        #endregion


        /// <summary>
        /// Copied into each connector when it is added, so it must be set before Add; changing it
        /// later does not reach connectors already added.
        /// </summary>
        public Action<LightCmdFactory.ApiPlatform> OnInitLightPlatform { get; set; }

        /// <summary>
        /// One connector per platform: Add uses Dictionary.Add, so adding a second connector with
        /// the same Type throws ArgumentException.
        /// </summary>
        Dictionary<SmartPlatform, IConnector> Systems = new Dictionary<SmartPlatform, IConnector>();
        SharedPreferencesInterface mSharedPreferences;
        SharedPreferencesInterface_Editor mSharedPreferencesEditor;
        string prefsName = "pSmartConnector";

        //tap in for the app implementations DO NOT POLUTE LIBRARY;
        public static Action<int, List<BulbDataRow>> UserToggledBulbStateResponse { get; set; }
        public static Action<bool> LoopedOnOffAnySystem { get; set; }
        public SmartConnector()
        {
        }


        #region General Part
        public string AppName { 
            get{ 
                if (activeSystem == null)
                    return "No Active System";
                return activeSystem.AppName; 
            } 
        }
        #region Fill Systems
        public SmartConnector Add(IConnector connector)
        {
            Systems.Add(connector.Type, connector);
            //set the inital output
            connector.OnInitLightPlatform = OnInitLightPlatform;
            return this;
        }
        #endregion
        public void SetPlatform(SmartPlatform type){
            // The outgoing connector saves its state before the switch; on the first call there is
            // none to save.
            if(activeSystem != null)
                activeSystem.Save();
            
            ActiveType = type;
            // Throws KeyNotFoundException if no connector was added for this type.
            activeSystem = Systems[type];
            if (OnUseLightsAction != null)
                OnUseLightsAction(activeSystem.HasLights);

            // Activates the chosen connector only if it is not yet active and deactivates every
            // other one that is, so choosing the current platform again activates nothing twice.
            foreach(KeyValuePair<SmartPlatform, IConnector> kvp in Systems){
                
                if(kvp.Key == type){
                    if(!kvp.Value.IsActive)
                        kvp.Value.Activate();
                }else{
                    if(kvp.Value.IsActive)
                        kvp.Value.Deactivate();
                }
            }

            // Stores the enum name, e.g. "Hue", which ResolveDefaultSystemFromPrefs parses back
            // later.
            PrefsEditor().putString(lastUsedPlatformPrefsString, activeSystem.Type.ToString()).commit();
        }
        public T GetService<T>(){
            if(activeSystem != null)
                return activeSystem.GetService<T>();
            // With no active connector this returns null for reference types and the zero value
            // for value types.
            return default(T);
        }

        public async Task<List<OtherApp>> MoreApps(){          
            // Unlike the other members there is no null check, so calling this before a platform
            // is chosen throws NullReferenceException.
            return await activeSystem.LoadMoreAppsAsync();
        }

        public bool HasLights { 
            get{
                if (activeSystem != null)
                    return activeSystem.HasLights;
                return false;                           
            } 
        }

        public List<BulbDataRow> AllLights {
            get{                
                if (activeSystem != null)
                    return activeSystem.AllLights;
                return new List<BulbDataRow>();                               
            }
        }

        public List<string> RandomizedActiveLights{
            get{
                if (activeSystem != null)
                    return activeSystem.RandomizedActiveLights;
                return new List<string> ();
            }
        }

        public void RestoreSelectedLightStates(){
            if (activeSystem != null)
                activeSystem.RestoreSelectedLightStates ();
        }

        public void SaveAllLightStates(){
            if (activeSystem != null)
                activeSystem.SaveAllLightStates ();
        }

        public void Save()
        {
            if (activeSystem != null)
                activeSystem.Save();
        }

        public void OpenHelp()
        {
            if (activeSystem != null)
                activeSystem.OpenHelp();
        }

        public void OpenCredits()
        {
            if (activeSystem != null)
                activeSystem.OpenCredits();
        }

        public void ApplyLoadedLights(List<BulbDataRow> bulbs){
            if (activeSystem != null)
                activeSystem.ApplyLoadedLights(bulbs);
        }

        #endregion
        #region Interesting Part
        public void ResolveDefaultSystemFromPrefs(SmartPlatform fallBackPlatform)
        {
            SmartPlatform platform;
            // Parsing ignores case. If the stored text names no platform, TryParse leaves platform
            // at its default, AudioOnly, the first enum member.
            Enum.TryParse<SmartPlatform>(Prefs().getString(lastUsedPlatformPrefsString, fallBackPlatform.ToString()),true, out platform);
            
            // A parsed platform with no added connector leaves activeSystem as it was, so the
            // exception below fires only if no connector was chosen before either.
            if (Systems.ContainsKey(platform))
                activeSystem = Systems[platform];

            if (activeSystem == null)
                throw new System.Exception ("activeSystem LightPlatform == null");

            // SetPlatform then runs the normal switch, including activation and writing the choice
            // back to preferences.
            SetPlatform(activeSystem.Type);
        }
        #endregion

        #region Shared Preferences
        public SharedPreferencesInterface Prefs(){
            Dlog.v ("SharedPreferences()!", prefsName);
            // Resolves the preferences section anew on each call and overwrites the cached field,
            // passing mode 0.
            mSharedPreferences = ServiceLocator.Resolve<PrefsSectionInterface>().getSharedPreferences(prefsName, 0);           
            return mSharedPreferences;
        }

        public SharedPreferencesInterface_Editor PrefsEditor(){
            // The editor is created on first use and reused for every later write.
            if (mSharedPreferencesEditor == null)
                mSharedPreferencesEditor = Prefs ().edit ();
            return mSharedPreferencesEditor;
        }
        #endregion
    }//EoC
}//EoN
