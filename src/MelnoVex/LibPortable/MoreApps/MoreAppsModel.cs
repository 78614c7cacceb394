/*
 * Downloads a JSON array of app entries from a URL and keeps the parsed entries in a list that
 * later calls return again. LoadAppsAsync fetches only while dataLoaded is false. It converts each
 * array object to an OtherApp and sets dataLoaded once the list holds any entry, so an empty or
 * null download is tried again on the next call.
 */
using MelnoVex.LibPortable.HttpCommander;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace MelnoVex.LibPortable.MoreApps
{
    public class MoreAppsModel
    {
        public bool dataLoaded;

        private HttpCommander.HttpCommander http;

        private List<OtherApp> appsList = new List<OtherApp>();

        public List<OtherApp> AppsList
        {
            get
            {
                return appsList;
            }
        }

        public string appsUrl { get; }

        public MoreAppsModel(string appsJsonUrl)
        {
            dataLoaded = false;
            http = new HttpCommander.HttpCommander();
            appsUrl = appsJsonUrl;
        }


        /// <summary>
        /// Returns the same list instance every time. Once it has entries, no further request is
        /// made. Invalid JSON makes JArray.Parse throw, and that exception propagates to the
        /// caller.
        /// </summary>
        public async Task<List<OtherApp>> LoadAppsAsync()
        {
            if (!dataLoaded)
            {
                string content = await http.getAsync(appsUrl);

                if (content != null)
                {
                    parseData(content);
                }
            }

            // dataLoaded depends on the list count rather than on the fetch having happened, so a
            // result with zero entries keeps the next call fetching again.
            if (appsList.Count > 0)
            {
                dataLoaded = true;
            }

            return appsList;
        }


        private void parseData(string data)
        {
            System.Console.WriteLine("ParseData");
            var jArray = JArray.Parse(data);
            // Children<JObject> yields only object elements, so numbers or strings in the array
            // are passed over. Objects that ToObject cannot convert are dropped by the empty
            // catch.
            foreach (JObject item in jArray.Children<JObject>())
            {
                try
                {
                    OtherApp app = item.ToObject<OtherApp>();
                    appsList.Add(app);
                }
                catch
                {
                }
            }
        }
    }

    public class OtherApp
    {
        public string title;
        public bool iosOnly;
        public string description;
        public string imgurl;
        public string package;
        public string packageUrlDroid;
        public string packageUrlIOS;

        public override string ToString()
        {
            return "Title: " + title + ", desc: " + description + ", img: " + imgurl + ", package: " + packageUrlDroid;
        }
    }

}
