/*
 * Sends JSON PUT commands to light URLs with short timeouts: 50 ms for disco and strobe, 500 ms
 * for flash, stop and mood. Most commands go through putJsonIgnoreResponse, which starts the
 * request and returns at once. Mood commands go through PutJsonCommandResponse, which logs the
 * reply body or the status code. A new HttpClient is created for each request.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace MelnoVex.LibPortable.HttpCommander {
    public class HttpCommander : HttpCmdInterface {

        /// <summary>
        /// Timeouts in milliseconds; the fast one serves the quickly repeated disco and strobe
        /// commands.
        /// </summary>
        private int timeoutFast = 50;
        private int timeoutSlow = 500;


        public void addLightsFlashCommand(String urlToPut, String jsonToSend) {
            putJsonIgnoreResponse(urlToPut, jsonToSend, timeoutSlow);
        }

        public void addMoodCommand(String urlToPut, String jsonToSend) {
            // The returned task is not awaited, so this returns before the request ends, and any
            // failure such as a timeout stays inside that task.
            PutJsonCommandResponse(urlToPut, jsonToSend, timeoutSlow);
        }

        private async Task PutJsonCommandResponse(String url, String data, int timeout) {
            using (HttpClient h = new HttpClient()) {
                h.Timeout = TimeSpan.FromMilliseconds(timeout);

                var response = await h.PutAsync(url, new StringContent(data, Encoding.UTF8, "application/json"));
                String responseAsString;
                // A failed status logs only its code, for example ResponseCode: NotFound.
                if (response.IsSuccessStatusCode) {
                    responseAsString = await response.Content.ReadAsStringAsync();
                } else {
                    responseAsString = "ResponseCode: " + response.StatusCode;
                }

                MelnoVex.LibPortable.Debug.Dlog.v("Response", "" + responseAsString);
            }
        }

        /// <summary>
        /// Only logs; no request is cancelled.
        /// </summary>
        public void cancelAllRequests() {
            MelnoVex.LibPortable.Debug.Dlog.v("NOT IMPLEMENTED:", "cancelAllRequests ()");
        }

        public void cancelPendingRequests(Object tag) {
            MelnoVex.LibPortable.Debug.Dlog.v("NOT IMPLEMENTED:", "cancelPendingRequests (object tag)");
        }

        public void doDisco(String urlToPut, String jsonToSend) {
            putJsonIgnoreResponse(urlToPut, jsonToSend, timeoutFast);
        }

        public void doStopCommand(String urlToPut, String jsonToSend) {
            putJsonIgnoreResponse(urlToPut, jsonToSend, timeoutSlow);
        }

        public void doStrobe(String urlToPut, String body) {
            putJsonIgnoreResponse(urlToPut, body, timeoutFast);
        }

        /// <summary>
        /// Uses HttpClient's default timeout rather than either field, and returns the body as
        /// text.
        /// </summary>
        public async Task<string> getAsync(String urlToGet) {
            using (var client = new HttpClient()) {
                return await client.GetStringAsync(urlToGet);
            }
        }

        /// <summary>
        /// Virtual, so a subclass can replace how commands are sent.
        /// </summary>
        public virtual void putJsonIgnoreResponse(String urlToPut, String body, int timeOut) {

            var Client = new HttpClient();
            {

                MelnoVex.LibPortable.Debug.Dlog.v("put josn", "" + urlToPut + ", body: " + body);
                // The timeout covers the whole request, so a 50 ms command ends in cancellation if
                // the light does not answer in time.
                Client.Timeout = TimeSpan.FromMilliseconds(timeOut);
                // The client is disposed once the request has finished.
                Client.PutAsync(urlToPut, new StringContent(body, Encoding.UTF8, "application/json"))
                    .ContinueWith(t => Client.Dispose());
            }
        }
    }
}
