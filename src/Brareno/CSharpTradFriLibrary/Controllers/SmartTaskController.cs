/*
 * Fetches one smart task over CoAP from path /15010/{id}, turns its JSON payload into a
 * TradFriSmartTask and keeps it cached. The constructor loads it unless told not to.
 * GetSelectedRepeatDays reads only the cached task, so it returns an empty list until a load has
 * happened.
 */
using System.Collections.Generic;
using Com.AugustCellars.CoAP;
using Newtonsoft.Json;
using Brareno.CSharpTradFriLibrary.Models;

namespace Brareno.CSharpTradFriLibrary.Controllers
{
    public class SmartTaskController
    {
        readonly CoapClient cc;

        long id { get; }

        TradFriSmartTask task { get; set; }

        public SmartTaskController(long _id, CoapClient _cc, bool loadAutomatically = true)
        {
            id = _id;
            cc = _cc;

            if (loadAutomatically)
                GetTradFriSmartTask();
        }
        public Response Get()
        {
            return TradFriCommunicator.GetValues(cc, new TradFriRequest
            {
                UriPath = $"/15010/{id}"
            });
        }
        public TradFriSmartTask GetTradFriSmartTask(bool refresh = false)
        {
            // The cached task is returned unless a refresh is requested or nothing has been loaded
            // yet; otherwise the gateway is queried again and the cache replaced.
            if (!refresh && task != null) return task;

            var taskPayload = Get().PayloadString;
            task = JsonConvert.DeserializeObject<TradFriSmartTask>(taskPayload);
            return task;
        }
        public List<string> GetSelectedRepeatDays()
        {
            var returnValue = new List<string>();
            // The null-conditional makes an unloaded task, a zero bitmask and a negative bitmask
            // all yield an empty list.
            if (task?.RepeatDays > 0)
            {
                var values = System.Enum.GetValues(typeof(Days));

                // The rightmost binary digit maps to the first Days value, moving left for each
                // later value. For RepeatDays 5 the string is "101", so the first and third Days
                // values are added and the second is skipped.
                var repeatDaysAsBinaryString = System.Convert.ToString(task.RepeatDays, 2);
                var index = repeatDaysAsBinaryString.Length - 1;
                if (index >= 0)
                {
                    foreach (Days value in values)
                    {
                        if (repeatDaysAsBinaryString[index].Equals('1'))
                            returnValue.Add(value.ToString());
                        index--;
                        // The loop stops when the bits run out, and bits beyond the number of Days
                        // values are ignored.
                        if (index < 0) break;
                    }
                }

            }
            return returnValue;
        }
    }
}
