/*
 * Downloads a JSON array of app entries, turns each object into a HueApp and caches the list. Once
 * the list holds at least one item, dataLoaded is set and later calls return the cached list
 * without a request. An empty result leaves dataLoaded false, so the next call tries again.
 */
using MelnoVex.LibPortable.Debug;

using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALRARIX.AppCorePortable.Models
{
    public class VelsaRaModel
    {

        List<HueApp> HueApps = new List<HueApp>();
        public bool dataLoaded;
        public String data2 = "";



        public VelsaRaModel()
        {
            dataLoaded = false;
        }


        public async Task<List<HueApp>> LoadDataAsync()
        {
            if (!dataLoaded)
            {

                String data;



                data = await AppCore.Instance.Http.getAsync("http://www.lightapps.example/velsara/index_hue_apps_ios_droid.json");
                // When data2 holds a URL, its response replaces the default one just fetched.
                // Clearing first drops items left over from an earlier load.
                if (data2 != "")
                {
                    HueApps.Clear();
                    data = await AppCore.Instance.Http.getAsync(data2);
                }
                Dlog.v("Data:", data2);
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
            return HueApps;
        }
        /// <summary>
        /// Appends to HueApps. Children that are not JSON objects are ignored, and objects that
        /// fail conversion are skipped. Text that is not a JSON array makes JArray.Parse throw out
        /// to LoadDataAsync's caller.
        /// </summary>
        void parseData(String data)
        {
            JArray array = JArray.Parse(data);
            foreach (JObject o in array.Children<JObject>())
            {
                try
                {
                    HueApp app = o.ToObject<HueApp>();
                    HueApps.Add(app);

                }
                catch
                {
                    // just skip
                }

            }

        }
    }

    /// <summary>
    /// Json.NET fills these public fields from the matching property names of each JSON object.
    /// </summary>
    public class HueApp
    {
        public String title;
        public bool iosOnly;
        public String description;
        public String imgurl;
        public String packageUrlDroid;
        public String packageUrlIOS;


        public override string ToString()
        {
            return "Title: " + title + ", desc: " + this.description + ", img: " + imgurl + ", package: " + packageUrlDroid;
        }
    }

}
