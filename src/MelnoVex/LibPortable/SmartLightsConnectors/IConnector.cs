/*
 * Declares the contract a smart-light platform connector implements: switching it on and off,
 * exposing its bulbs and platform type, saving and restoring bulb states, loading a list of other
 * apps asynchronously, and resolving services by type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightsModel.Models;
using MelnoVex.LibPortable.MoreApps;
using static MelnoVex.LibPortable.SmartLightsConnectors.SmartData;

namespace MelnoVex.LibPortable.SmartLightsConnectors
{
    public interface IConnector
    {
        string AppName { get; }

        bool IsActive { get; }

        void Activate();

        void Deactivate();

        SmartPlatform Type { get; }

        bool HasLights { get; }

        List<BulbDataRow> AllLights { get; }
        List<string> RandomizedActiveLights { get; }

        Task<List<OtherApp>> LoadMoreAppsAsync();
        void RestoreSelectedLightStates();

        void SaveAllLightStates();

        /// <summary>
        /// Settable callback that receives an ApiPlatform value; the interface leaves it to
        /// implementers to decide when it is invoked.
        /// </summary>
        Action<LightCmdFactory.ApiPlatform> OnInitLightPlatform { get; set; }

        void Save();

        void OpenHelp();

        void OpenCredits();

        void ApplyLoadedLights(List<BulbDataRow> bulbs);

        T GetService<T>();
    }
}
