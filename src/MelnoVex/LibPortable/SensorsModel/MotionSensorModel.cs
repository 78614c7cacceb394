/*
 * Keeps the bridge's presence sensors in step with per-sensor action settings that the user edits
 * through bus events and that persist as JSON in a preferences section. LoadSensorsFromBridge
 * downloads the sensor map, keeps the "ZLLPresence" entries and pairs each one with a stored or
 * fresh action model. The two event handlers find a model by its list position and flip its flags,
 * and each posts a change event afterwards. Save writes every model back, but only once a bridge
 * load has finished, so a new instance cannot overwrite stored settings with an empty list.
 */
using System;
using System.Collections.Generic;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.SensorsModel.Events;
using MelnoVex.LibPortable.Bridge.Models;
using Newtonsoft.Json;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Q42.HueApi.Models;
using MelnoVex.LibPortable.SharedPreferences;
using System.Threading.Tasks;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.Debug;

namespace MelnoVex.LibPortable.SensorsModel
{
    /// <summary>
    /// Holds the presence sensors read from the bridge and one action model per sensor, which is
    /// stored as JSON under "sensor_" plus the sensor id.
    /// </summary>
    public class MotionSensorModel
    {
        private static String TAG = typeof(MotionSensorModel).Name;
        private string SENSORPREFSPREFIX = "sensor_";

        /// <summary>
        /// Every sensor added here is followed by exactly one add to the action list in the same
        /// branch, so index i in both lists refers to the same sensor.
        /// </summary>
        private List<Sensor> motionSensorsQ42 = new List<Sensor>();
        private List<SensorFxActionModel> sensorActionModelsList = new List<SensorFxActionModel>();

        private SharedPreferencesInterface mSharedPreferences;
        private SharedPreferencesInterface_Editor mSharedPreferencesEditor;
        /// <summary>
        /// The constructor replaces this default before anything reads it, and the lazy
        /// SharedPreferences getter uses whichever name is set at its first access.
        /// </summary>
        private String SENSORS_PREFERENCES = "SensorActionPrefs";
        /// <summary>
        /// Set to true only after a bridge response has been parsed as an object, and never reset,
        /// so Save stays a no-op until the first successful load.
        /// </summary>
        private bool sensorsLoaded = false;

        /// <summary>
        /// Returns the live list that LoadSensorsFromBridge clears and refills, not a copy.
        /// </summary>
        public List<Sensor> Q42MotionSensorsModels
        {
            get { return motionSensorsQ42; }
        }

        public List<SensorFxActionModel> SensorActionModelsList {
            get { return sensorActionModelsList; }
        }

        private SharedPreferencesInterface SharedPreferences
        {
            get
            {
                if (mSharedPreferences == null)
                {
                    // Resolved on first use instead of in the constructor, so the section name
                    // passed to the constructor is in place by then.
                    mSharedPreferences = ServiceLocator.Resolve<PrefsSectionInterface>().getSharedPreferences(SENSORS_PREFERENCES, 0);
                }
                return mSharedPreferences;
            }
        }
        private SharedPreferencesInterface_Editor Editor
        {
            get
            {
                if (mSharedPreferencesEditor == null)
                {
                    // One editor is created and kept, so every Save writes and commits through the
                    // same instance.
                    mSharedPreferencesEditor = this.SharedPreferences.edit();
                }
                return mSharedPreferencesEditor;
            }
        }

        public MotionSensorModel(String SENSORACTION_PREFSNAME)
        {
            SENSORS_PREFERENCES = SENSORACTION_PREFSNAME;
            // Registering is what makes the two [Subscribe] OnEvent handlers below receive UI
            // toggle events.
            BusProvider.Instance.Register(this);
            Load();
        }

        private void Load() {

        }

        public void Save() {
            // Before a load from the bridge the list is empty or partial, so saving is skipped and
            // stored settings are not replaced.
            if (!sensorsLoaded)
                return;
            
            // save all Sensor FX Actions
            for (int pos=0;pos<SensorActionModelsList.Count;pos++)
            {
                SensorFxActionModel model = SensorActionModelsList[pos];
                // Uses the same "sensor_" plus Id key that LoadSensorsFromBridge reads, so a saved
                // model is found again on the next load.
                Editor.putString(SENSORPREFSPREFIX + model.Id, JsonConvert.SerializeObject(model));
            }
            // Commits once after all puts rather than once per sensor.
            Editor.commit();
        }

        [Subscribe]
        public void OnEvent(UserToggledSensorActiveSwitch e) {
            // Positions out of range are ignored without an event.
            if (e.PositionInList >= 0 && e.PositionInList < sensorActionModelsList.Count)
            {
                SensorFxActionModel model = sensorActionModelsList[e.PositionInList];
                // Only the model's flag changes; nothing is written until Save is called.
                model.SensorIsActive = !model.SensorIsActive;
                BusProvider.Instance.Post(new SensorActiveChanged(model.Id));
            }
        }

        [Subscribe]
        public void OnEvent(UserToggledFxAction e) {
            Dlog.v(TAG, "e.RowIndex: "+e.RowIndex);
            if (e.RowIndex >= 0 && e.RowIndex < sensorActionModelsList.Count)
            {
                Dlog.v(TAG, "e.RowIndex: " + e.RowIndex);
                SensorFxActionModel model = sensorActionModelsList[e.RowIndex];
                // Within each pair, turning one option on turns its opposite off, so the two are
                // never both on; turning it off leaves the other alone.
                if (e.ActionToggled.Equals(UserToggledFxAction.MOTIONDETECTEDAUTOPLAYON)) {
                    // For example, with AutoPlayOff already on, toggling AutoPlayOn sets On to
                    // true, both are then true, and Off is cleared.
                    model.MotionDetectedAutoPlayOn = !model.MotionDetectedAutoPlayOn;
                    if (model.MotionDetectedAutoPlayOn && model.MotionDetectedAutoPlayOff)
                    {
                        model.MotionDetectedAutoPlayOff = false;
                    }
                }
                if (e.ActionToggled.Equals(UserToggledFxAction.MOTIONDETECTEDAUTOPLAYOFF)) {
                    model.MotionDetectedAutoPlayOff = !model.MotionDetectedAutoPlayOff;
                    if (model.MotionDetectedAutoPlayOff && model.MotionDetectedAutoPlayOn )
                    {
                        model.MotionDetectedAutoPlayOn = false;
                    }
                }
                if (e.ActionToggled.Equals(UserToggledFxAction.MOTIONDETECTEDSTARTMOOD)){
                    model.MotionDetectedStartMood = !model.MotionDetectedStartMood;
                    if (model.MotionDetectedStartMood && model.MotionDetectedStopMood)
                    {
                        model.MotionDetectedStopMood = false;
                    }
                }
                if (e.ActionToggled.Equals(UserToggledFxAction.MOTIONDETECTEDSTOPMOOD)) {
                    model.MotionDetectedStopMood = !model.MotionDetectedStopMood;
                    if (model.MotionDetectedStopMood && model.MotionDetectedStartMood)
                    {
                        model.MotionDetectedStartMood = false;
                    }
                }

                if (e.ActionToggled.Equals(UserToggledFxAction.NOMOTIONAUTOPLAYON)) {
                    model.NoMotionAutoPlayOn = !model.NoMotionAutoPlayOn;
                    if (model.NoMotionAutoPlayOn && model.NoMotionAutoPlayOff)
                    {
                        model.NoMotionAutoPlayOff = false;
                    }
                }
                if (e.ActionToggled.Equals(UserToggledFxAction.NOMOTIONAUTOPLAYOFF)) {
                    model.NoMotionAutoPlayOff = !model.NoMotionAutoPlayOff;
                    if (model.NoMotionAutoPlayOff && model.NoMotionAutoPlayOn)
                    {
                        model.NoMotionAutoPlayOn = false;
                    }
                }

                if (e.ActionToggled.Equals(UserToggledFxAction.NOMOTIONSTARTMOOD)) {
                    model.NoMotionStartMood = !model.NoMotionStartMood;
                    if (model.NoMotionStartMood && model.NoMotionStopMood)
                    {
                        model.NoMotionStopMood = false;
                    }
                }
                if (e.ActionToggled.Equals(UserToggledFxAction.NOMOTIONSTOPMOOD)) {
                    model.NoMotionStopMood = !model.NoMotionStopMood;
                    if (model.NoMotionStopMood && model.NoMotionStartMood)
                    {
                        model.NoMotionStartMood = false;
                    }
                }

                // Posted for any in-range row, even when ActionToggled matches none of the eight
                // constants and no flag changed.
                BusProvider.Instance.Post(new SensorActionsChangedEvent(e.RowIndex));
            }
        }

        public async Task LoadSensorsFromBridge() {
            // When the connection check fails, both lists and sensorsLoaded stay as they were.
            if (await BridgeModel.GetLocalHueClient().CheckConnection())
            {
                using (HttpClient http = new HttpClient())
                {
                    // Clear runs only after the download succeeds, so a failed request keeps the
                    // earlier sensors.
                    var response = await http.GetStringAsync(BridgeModel.GetSensorsUrl());

                    // Both lists are cleared, so each call builds one model
                    // for every sensor.
                    motionSensorsQ42.Clear();
                    sensorActionModelsList.Clear();
                    // If the response is not a JSON object, both lists have already been cleared
                    // and stay empty, and sensorsLoaded keeps its earlier value.
                    JToken jToken = JToken.Parse(response);
                    if (jToken.Type == JTokenType.Object)
                    {
                        JObject rawResult = jToken as JObject;
                        foreach (var prop in rawResult.Properties())
                        {
                            Dlog.v("sensors prop.Name", prop.Name);
                            // Errors are marked handled so a bad field leaves that member unset
                            // instead of stopping the whole load.
                            Sensor hueSensors = JsonConvert.DeserializeObject<Sensor>(prop.Value.ToString(), new JsonSerializerSettings {

                                Error = (sender, args) => {
                                    Dlog.v("Exception", args.ErrorContext.Error.Message);
                                    // Marking the error handled lets the deserializer continue
                                    // with the remaining members.
                                    args.ErrorContext.Handled = true;
                                },
                            });
                            Dlog.v("sensors Type", hueSensors.Type);
                            // The bridge gives the id as the property key, not inside the sensor
                            // object.
                            hueSensors.Id = prop.Name;

                            // Only motion sensors of type "ZLLPresence" are kept.
                            if (hueSensors.Type.Equals("ZLLPresence"))
                            {
                                motionSensorsQ42.Add(hueSensors);
                                // The empty-string default is what tells a sensor with no saved
                                // settings apart from one that has them.
                                string fxActionJSON = SharedPreferences.getString(SENSORPREFSPREFIX + hueSensors.Id, "");
                                // An empty stored string means no saved actions, so a fresh model
                                // is made with the sensor's name and id.
                                if (fxActionJSON.Equals(""))
                                {
                                    sensorActionModelsList.Add(new SensorFxActionModel() { Name = hueSensors.Name, Id = hueSensors.Id });
                                }
                                else
                                {
                                    try {
                                        // A model read from storage keeps its stored Name; the
                                        // bridge's current name is applied only to fresh models.
                                        SensorFxActionModel fxAction = JsonConvert.DeserializeObject<SensorFxActionModel>(fxActionJSON);
                                        sensorActionModelsList.Add(fxAction);
                                    } catch {
                                        // Unreadable stored JSON falls back to a fresh model,
                                        // dropping the saved actions.
                                        sensorActionModelsList.Add(new SensorFxActionModel() { Name = hueSensors.Name, Id = hueSensors.Id });
                                    }
                                }
                            }
                            
                        }
                        // set the right position number
                        for (int i=0;i<sensorActionModelsList.Count;i++)
                        {
                            // Renumbering after the loop makes each index match its list position,
                            // overwriting any value read from stored JSON, so it agrees with the
                            // positions the toggle handlers use.
                            sensorActionModelsList[i].NumberIndexInList = i;
                        }
                        sensorsLoaded = true;
                    }
                }
            }
        }
    }
}
