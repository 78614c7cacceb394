/*
 * Fetches a JSON array of apps through AppCore's HttpCommander and keeps the parsed HueApp entries
 * in memory.
 */
using MelnoVex.LibPortable.Debug;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace HueDisco.AppCorePortable.Models
{
    public class VelsaRaModel
    {
        // The list's address is a setting (APP_LIST_URL), this machine by default.
        private static readonly string AppListUrl = Environment.GetEnvironmentVariable("APP_LIST_URL") ?? "http://127.0.0.1:8090/velsara/index_hue_apps_ios_droid.json";
        private bool dataLoaded = false;
        private List<HueApp> HueApps = new List<HueApp>();

        public VelsaRaModel()
        {
            this.dataLoaded = false;
        }

        /// <summary>
        /// After a load yields at least one app, later calls return the cached list with no
        /// request. If the list is still empty, for example because the fetch returned null, the
        /// next call fetches again.
        /// </summary>
        public async Task<List<HueApp>> LoadDataAsync()
        {
            if (!this.dataLoaded)
            {
                // Depends on AppCore.Instance already existing, since the request goes through its
                // shared HttpCommander.
                string data = await AppCore.Instance.Http.getAsync(AppListUrl);
                Dlog.v("Data:", AppListUrl);
                Dlog.v("Data:", data);
                if (data != null)
                {
                    parseData(data);
                }
            }

            if (HueApps.Count > 0)
            {
                dataLoaded = true;
            }

            return this.HueApps;
        }

        private void parseData(string data)
        {
            // Text that is not a JSON array throws here and leaves LoadDataAsync without loading
            // anything.
            JArray huenApps = JArray.Parse(data);

            IEnumerable<JObject> modelArray = huenApps.Children<JObject>();

            foreach (JObject row in modelArray)
            {
                // Each row converts on its own: a row that fails is dropped and the rest are still
                // added.
                try
                {
                    HueApp modelItem = row.ToObject<HueApp>();
                    HueApps.Add(modelItem);
                }
                catch
                {

                }
            }
        }

    }


}
