/*
 * Watches one motion sensor on the bridge and turns changes in its presence reading into events.
 * Start first switches the sensor on with a PUT request, then polls the sensor's state about every
 * 1.5 seconds until cancelled. When presence changes, the new value is stored on the shared sensor
 * model and a presence-changed event is posted. The autoplay and mood start or stop events
 * requested by the model's flags are then posted. Cancel and Toggle stop the loop through the
 * token source that Start creates.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.FxPlayer.Events;
using MelnoVex.LibPortable.SensorPollers.Events;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Newtonsoft.Json;

namespace MelnoVex.LibPortable.SensorPollers
{
    public class SensorMotionDetector
    {

        private static  string TAG = typeof(SensorMotionDetector).Name;

        private string SensorID;
        private CancellationTokenSource tokenSource;
        private bool active = false;
        private SensorsModel.SensorFxActionModel sensorModel;

        //Constructor
        public SensorMotionDetector(SensorsModel.SensorFxActionModel sensorModel)
        {
            this.sensorModel = sensorModel;
            this.SensorID = sensorModel.Id;

        }

        public void Cancel()
        {
            // Before Start has run there is no source and nothing happens. After that, cancelling
            // ends the current wait, and the loop exits at its next check.
            if (tokenSource != null) tokenSource.Cancel();
        }


        public async Task Start()
        {
            using (HttpClient client = new HttpClient())
            {
                // A failed or timed-out switch-on request is not caught here, so Start throws and
                // polling never begins.
                client.Timeout = System.TimeSpan.FromMilliseconds(3000);
                string url = BridgeModel.GetSensorsConfigUrl(sensorModel.Id);
                await client.PutAsync(url, new StringContent("{\"on\":true}", Encoding.UTF8, "application/json"));
            }

            // A new source is made on each Start, only after the PUT finishes.
            tokenSource = new CancellationTokenSource();
            await StartDetectionTask();
        }



        /// <summary>
        /// Relies on Start having created tokenSource.
        /// </summary>
        public async Task StartDetectionTask()
        {
            // active turns true only here, after the switch-on request has finished.
            active = true;
            Dlog.v(TAG,"StartDetectionTask ()");
            while (!tokenSource.IsCancellationRequested)
            {
                // A poll that fails (bridge unreachable or timed out) is skipped, so polling goes on
                // with the next one after the wait.
                try
                {
                    using (HttpClient client = new HttpClient())
                    {
                        string jsonResult = await client.GetStringAsync(BridgeModel.userUrl + "/sensors/" + SensorID);

                        // The old value is read before it is overwritten; events are posted only
                        // on a change, so the first poll is silent when the reading matches the
                        // model's existing value.
                        bool oldP = sensorModel.Presence;
                        // A response with no "state" object throws, and that error is caught below
                        // like any other failed poll.
                        MotionSensorState state = (MotionSensorState)JObject.Parse(jsonResult).GetValue("state").ToObject(typeof(MotionSensorState));
                        Dlog.v("Presence " + SensorID + ": ", state.presence);
                        sensorModel.Presence = state.presence;

                        if (oldP != sensorModel.Presence)
                        {
                            // Posted before the flag-driven events, for a change in either
                            // direction.
                            BusProvider.Instance.Post(new MotionPresenceChangedEvent(sensorModel.Id, sensorModel.NumberIndexInList));
                            if (sensorModel.Presence == true)
                            {
                                // Each flag is checked on its own, so if both an on flag and an
                                // off flag are set, both events are posted in this order.
                                if (sensorModel.MotionDetectedAutoPlayOn == true) BusProvider.Instance.Post(new FxPlayerStateEvent(FxPlayerStateEvent.State.StartFxAutoPlayer));
                                if (sensorModel.MotionDetectedAutoPlayOff == true) BusProvider.Instance.Post(new FxPlayerStateEvent(FxPlayerStateEvent.State.StopFxAutoPlayer));
                                if (sensorModel.MotionDetectedStartMood == true) BusProvider.Instance.Post(new MoodPlayerStateEvent(MoodPlayerStateEvent.State.StartMoodAutoPlayer));
                                if (sensorModel.MotionDetectedStopMood == true) BusProvider.Instance.Post(new MoodPlayerStateEvent(MoodPlayerStateEvent.State.StopMoodAutoPlayer));
                            }
                            else
                            {
                                if (sensorModel.NoMotionAutoPlayOn == true) BusProvider.Instance.Post(new FxPlayerStateEvent(FxPlayerStateEvent.State.StartFxAutoPlayer));
                                if (sensorModel.NoMotionAutoPlayOff == true) BusProvider.Instance.Post(new FxPlayerStateEvent(FxPlayerStateEvent.State.StopFxAutoPlayer));
                                if (sensorModel.NoMotionStartMood == true) BusProvider.Instance.Post(new MoodPlayerStateEvent(MoodPlayerStateEvent.State.StartMoodAutoPlayer));
                                if (sensorModel.NoMotionStopMood == true) BusProvider.Instance.Post(new MoodPlayerStateEvent(MoodPlayerStateEvent.State.StopMoodAutoPlayer));
                            }
                        }

                    }
                }
                catch (System.Exception ex)
                {
                    Dlog.v(TAG, ex.Message);
                }
                try
                {
                    // Cancelling during this wait throws TaskCanceledException, which is caught;
                    // the while condition then sees the request and the loop ends.
                    await Task.Delay(1500, tokenSource.Token);
                }
                catch (TaskCanceledException ex)
                {
                    Dlog.v(TAG, ex.Message);
                }
                catch (System.Exception ex)
                {
                    Dlog.v(TAG, ex.Message);
                }


            }
            // Cleared only when the loop ends, so Toggle treats the detector as active until then.
            active = false;
        }

        public void Toggle()
        {
            if (active)
                Cancel();
            else Start();
        }
    }
}
