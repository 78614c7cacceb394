/*
 * Downloads the bridge's groups JSON from the URL given by BridgeModel.getGroupsUrl() and turns
 * each top-level property into a HueGroup whose Id is the property name. All requests share one
 * static HttpClient, which is created on the first call to GetHttpClient and reused afterwards.
 */
using MelnoVex.LibPortable.Bridge.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace MelnoVex.LibPortable.LightCommands.System
{
    public class HueGroups
    {
        static HttpClient _httpClient;

        public HueGroups()
        {
        }

        /// <summary>
        /// If the response root is not a JSON object, the empty list is returned. For example,
        /// {"1":{...},"2":{...}} yields two groups with Ids "1" and "2", in document order.
        /// </summary>
        public async Task<List<Model.HueGroup>> GetGroupsAsync()
        {
            string content = await (await HueGroups.GetHttpClient().ConfigureAwait(false)).GetStringAsync(new Uri(String.Format("{0}", BridgeModel.getGroupsUrl()))).ConfigureAwait(false);

            List<Model.HueGroup> hgs = new List<Model.HueGroup>();

            Newtonsoft.Json.Linq.JToken obj = Newtonsoft.Json.Linq.JToken.Parse(content);

            if (obj.Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                foreach (Newtonsoft.Json.Linq.JProperty jProp in ((Newtonsoft.Json.Linq.JObject)obj).Properties())
                {
                    // Each value is turned back into text and deserialized on its own, so the
                    // group's Id comes only from the property name on the next line.
                    Model.HueGroup hg = Newtonsoft.Json.JsonConvert.DeserializeObject<Model.HueGroup>(jProp.Value.ToString());
                    hg.Id = jProp.Name;
                    hgs.Add(hg);
                }
            }
            return hgs;
        }

        public static Task<HttpClient> GetHttpClient()
        {
            // The client is created lazily and then reused for every later request.
            if (HueGroups._httpClient == null)
            {
                HueGroups._httpClient = new HttpClient();
            }

            return Task.FromResult(HueGroups._httpClient);
        }
    }
}
