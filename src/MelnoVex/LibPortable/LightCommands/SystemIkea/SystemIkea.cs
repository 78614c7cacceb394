/*
 * Keeps the light selection state for the Ikea system. It loads the saved selected ids and bulb
 * order from shared preferences, marks bulbs as selected when a loaded list is applied, and
 * updates the selection in response to event-bus events such as select all, bulb toggles, room
 * toggles and reordering. The constructor registers with the event bus and then calls load, and
 * destroy unregisters. SystemIkea forwards every interface call to the static SystemIkeaTradfri
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MelnoVex.LibPortable;
using MelnoVex.LibPortable.LightCommands.System;
using MelnoVex.LibPortable.ListUtils;
using MelnoVex.LibPortable.LightsModel.Events;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightsModel.Models;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightsModel;
using LibPortable_v2.LightCommands.Enums;

namespace MelnoVex.LibPortable.LightCommands.SystemIkea
{
public class lightsModelIkea : LibPortable_v2.LightCommands.ILightState
{
		/// <summary>
		/// The preferences name is the identifier plus "Prefs", so the default identifier gives
		/// "LightsModelPrefs".
		/// </summary>
		public readonly string LIGHTS_PREFERENCES;

		/// <summary>
		/// Gates only the LightsLoadedInModel and LightPropertiesChangedInModel posts. The toggle
		/// handlers post their events regardless of this flag.
		/// </summary>
		private bool FireEvents;

		/// <summary>
		/// Checked only by the PleasePostLights and BulbListChangedEvent handlers. The select-all
		/// and toggle handlers always run.
		/// </summary>
		private bool ListenToIncomingEvents;

		public const string BULBORDER = "BULBORDER";

		private SharedPreferences.SharedPreferencesInterface mSharedPreferences;

		private SharedPreferences.SharedPreferencesInterface_Editor mSharedPreferencesEditor;

		/// <summary>
		/// Resolved through the service locator on first access with mode 0, using
		/// LIGHTS_PREFERENCES, so that field must already be set.
		/// </summary>
		SharedPreferences.SharedPreferencesInterface SharedPreferences {
			get {
				if (mSharedPreferences == null)
				{
                    mSharedPreferences = Services.ServiceLocator.Resolve<SharedPreferences.PrefsSectionInterface>().getSharedPreferences(LIGHTS_PREFERENCES, 0);
				}
				return mSharedPreferences;
			}
		}

		/// <summary>
		/// A single editor is created and reused, so the puts in Save and the commit that follows
		/// go through the same editor.
		/// </summary>
		SharedPreferences.SharedPreferencesInterface_Editor Editor {
			get {
				if (mSharedPreferencesEditor == null) {
					mSharedPreferencesEditor = this.SharedPreferences.edit();
				}
				return mSharedPreferencesEditor;
			}
		}






		/// <summary>
		/// The string and char forms of the same comma: the string joins ids on save and the char
		/// splits them on load.
		/// </summary>
		private readonly string delimiter = ",";
		private readonly char delimiterChar = ',';

		/// <summary>
		/// Comma-joined bulb indices in display order. It is read from BULBORDER, rebuilt on a
		/// "movedItem" event, and persisted only by Save.
		/// </summary>
		private volatile string bulbsOrderString = "";
		private Random randomGenerator = new Random();

		private static object _listLock = new object();

		private volatile IDictionary<string, bool> mapLightIsOn = new Dictionary<string, bool>();

		/// <summary>
		/// Maps a bulb index to its row. It is rebuilt by applyLoadedLightsToModel, where the first
		/// bulb with a given index wins, and it is read by GetBulbByIndex.
		/// </summary>
		private volatile IDictionary<string, BulbDataRow> lightsDictionary = new Dictionary<string, BulbDataRow>();

		/// <summary>
		/// The index strings of the selected lights. updateSelectionList replaces this list rather
		/// than editing it.
		/// </summary>
		public volatile List<string> activeLights = new List<string>();

		public volatile List<BulbDataRow> allLights = new List<BulbDataRow>();

		/// <summary>
		/// True when no saved selection was found. In that case applyLoadedLightsToModel selects
		/// the first three loaded bulbs.
		/// </summary>
		bool noselectedlightssaved = true;



		public lightsModelIkea(string LightsModelIdentifier="LightsModel", bool fireEvents=true, bool listenToIncomingEvents=true) {

			// Must be set before load runs, because the SharedPreferences property reads it.
			LIGHTS_PREFERENCES = LightsModelIdentifier + "Prefs";

			FireEvents = fireEvents;

			ListenToIncomingEvents = listenToIncomingEvents;

			EventBus.BusProvider.Instance.Register(this);

			load();
		}


		public void ListenToEvents(bool v){
          
		}


		public void load() {
       
        	Dlog.v("Ikea", "load()");

			string noactivelightssavedstring = "noselectedlightssaved";

        	Dlog.v("Ikea", "before activeLightsString");
			string activeLightsString = this.SharedPreferences.getString("activeLights", noactivelightssavedstring);
        	Dlog.v("Ikea", "after activeLightsString");

			// Both a missing value (the sentinel) and an empty string count as "nothing saved".
			// The fallback "1,2,3" is only temporary, because the flag makes
			// applyLoadedLightsToModel replace it.
			if (activeLightsString.Equals(noactivelightssavedstring) || activeLightsString.Equals("")) {
				noselectedlightssaved = true;
				activeLightsString = "1,2,3";
			} else {
				noselectedlightssaved = false;
			}

	        Dlog.s("load activelights ikea: " +  activeLightsString);
			bulbsOrderString = this.SharedPreferences.getString(BULBORDER, "");
	        Dlog.s("load bulb order ikea: " +  bulbsOrderString);

	        // For example, "1,4" splits to ["1","4"].
	        ActiveLights = new List<string>(activeLightsString.Split(delimiterChar));


		}




		List<string> ActiveLights {
			get{return activeLights;}

			set{ activeLights = value;}
		}



		/// <summary>
		/// Writes the selection joined by commas (["1","4"] becomes "1,4") together with the bulb
		/// order, then commits both in one go.
		/// </summary>
		public virtual void Save() {          

			String saveString = String.Join(delimiter, activeLights.ToArray());


			Editor.putString("activeLights", saveString);
			Editor.putString(BULBORDER, bulbsOrderString);

	        Dlog.s("save bulb order ikea: " +  bulbsOrderString);
 			Dlog.s("We saven!");
 			Dlog.s("activeLights: " + saveString);
			Editor.commit();
		}

		public virtual List<BulbDataRow> AllLights {
			get{return allLights;}
		}





        /// <summary>
        /// Clears the dictionary and, if nothing was saved, empties ActiveLights so the first up to
        /// three bulbs can be picked. It then marks each bulb as selected exactly when its index is
        /// in activeLights, stores the list, clears the on/off map and posts LightsLoadedInModel.
        /// There is no await, so it completes synchronously.
        /// </summary>
        public virtual async Task applyLoadedLightsToModel(List<BulbDataRow> loadedLights) {

            lightsDictionary.Clear();
            int count = 0;

            if (noselectedlightssaved)
            {
               ActiveLights = new List<string>(){};
            }


           foreach (BulbDataRow bulb in loadedLights)
           { 
             // For example, with five loaded bulbs and no saved selection, the first three indices
             // are added.
             if(noselectedlightssaved && count < 3){
                ActiveLights.Add(bulb.index);
                count++; 
             }

             // This check comes after the automatic add, so the bulbs just picked by default are
             // marked selected.
             bool containsBulb = activeLights.Contains(bulb.index);
             bulb.selected = containsBulb;

             if (!lightsDictionary.ContainsKey(bulb.index))
             {
               lightsDictionary.Add(bulb.index, bulb);
             }

           }

           // The flag is cleared only if defaults were actually picked. With an empty list, count
           // stays 0 and the flag stays true.
           if (count > 0)
           {
             noselectedlightssaved = false;
           }


            this.allLights = loadedLights;

            resetLightOnOffMap();

           if (FireEvents)
           {
           EventBus.BusProvider.Instance.Post(new LightsLoadedInModel(this.allLights));
           }
        }


		[EventBus.Subscribe]
		public virtual void onEvent(PleasePostLights e) {
			if (ListenToIncomingEvents) {
				Dlog.v("LightsModel", "onEvent(PleasePostLights e)");
			 if (FireEvents)
			 {
                  EventBus.BusProvider.Instance.Post(new LightsLoadedInModel(allLights));
			 }
		}
		}


		/// <summary>
		/// Returns null for an unknown index, and callers check for it.
		/// </summary>
		public BulbDataRow GetBulbByIndex(string index) {
			if (!lightsDictionary.ContainsKey(index)) {
				return null;
			}
			return lightsDictionary[index];
		}






		[EventBus.Subscribe]
		public void OnEvent(UserSelectLightsAllOn e) {
			selectAllState(true);
		}


		[EventBus.Subscribe]
		public void OnEvent(UserSelectLightsAllOff e) {
			selectAllState(false);
		}



		/// <summary>
		/// Sets the flag on every bulb, then rebuilds ActiveLights. updateSelectionList has no
		/// await, so it finishes before the event is posted.
		/// </summary>
		public virtual void selectAllState(bool state) {
            Dlog.s("Setting state to:" + state.ToString());
			for (int i = 0; i < allLights.Count; i++) {
				allLights[i].selected = state;
			}
			updateSelectionList();

            if (FireEvents)
            {
              EventBus.BusProvider.Instance.Post(new LightPropertiesChangedInModel());
            }
		}

		/// <summary>
		/// Rebuilds the ids in allLights order from the selected flags. Because a new list is
		/// assigned, a list obtained earlier from SelectedLightsIndentifiers keeps its old
		/// contents.
		/// </summary>
		public virtual async Task updateSelectionList() {
			List<string> activeLightsList = new List<string>();
			for (int i = 0; i < allLights.Count; i++) {
				if (allLights[i].selected) {
					activeLightsList.Add(allLights[i].index);
				}
			}
			ActiveLights = activeLightsList;
		}

		/// <summary>
		/// After clearing and committing, load runs again, so the selection falls back to "1,2,3"
		/// and the no-saved-selection flag is set.
		/// </summary>
		public virtual void deletePrefs() {
			Editor.clear().commit();
			load();
		}

		/// <summary>
		/// Built from the bulbs' selected flags, not from activeLights. The two agree after
		/// updateSelectionList.
		/// </summary>
		public virtual List<BulbDataRow> ActiveLightsDataRows {
			get {
				List<BulbDataRow> dataRowlist = new List<BulbDataRow>();
				for (int i = 0; i < allLights.Count; i++) {
                     if (allLights[i].selected) {
						dataRowlist.Add(allLights[i]);
					}
				}
				return dataRowlist;
			}
		}

		public virtual List<string> RandomizedActiveLights {
			get {
				// Randomize works on a copy, so activeLights itself keeps its order.
				var activeLightsString = new List<string>(activeLights);
				return activeLightsString.ToArray().ToList().Randomize();
			}
		}

		/// <summary>
		/// Returns at most count random selected bulbs. With 5 selected, count 3 gives 3 and count
		/// 10 gives 5; a count of zero or less gives an empty list.
		/// </summary>
		public virtual List<BulbDataRow> getRandomizedActiveLightsCount(int count) {
			var activeLightsString = new List<BulbDataRow>(this.ActiveLightsDataRows);
			activeLightsString = activeLightsString.ToArray().ToList().Randomize();

			List<BulbDataRow> retList = new List<BulbDataRow>();

			int randomListCount = count;
			if (count > activeLightsString.Count) {
				randomListCount = activeLightsString.Count;
			}

			for (int i = 0; i < randomListCount; i++) {
				BulbDataRow light = activeLightsString[i];
				retList.Add(light);
			}

			return retList;
		}




		public virtual string RandomLight {
			get {

				// Picks uniformly from activeLights and returns "12" when the list is null or
				// empty.
				if (activeLights != null && activeLights.Count > 0) {

					int randomListCount = randomGenerator.Next(activeLights.Count);
					return activeLights[randomListCount];
				}
				return "12"; //GHOST TO PRESERVE COMPATIBILITY

			}
		}


		/// <summary>
		/// Draws until the result differs from oldLight. With a single active light it returns that
		/// light even if it equals oldLight, and with none it returns "1".
		/// </summary>
		public virtual string getRandomUniqueLight(string oldLight) {
			if (activeLights != null && activeLights.Count > 0) {
				if (activeLights.Count > 1) {
					string newLight = oldLight;
					int newLightInt = 0;
					while (newLight == oldLight) {
						newLightInt = randomGenerator.Next(activeLights.Count);
						newLight = activeLights[newLightInt];
					}
					return newLight;
				} else {
					return activeLights[0];
				}
			}
			return "1";//GHOST TO PRESERVE COMPATIBILITY
		}


		public virtual IDictionary<string, bool> MapLightIsOn {
			get {
				return mapLightIsOn;
			}
		}

		public virtual void resetLightOnOffMap() {
			mapLightIsOn.Clear();
		}




		// Events
		[EventBus.Subscribe]
		public virtual void onEvent(BulbListChangedEvent e) {
			if (ListenToIncomingEvents) {
				Dlog.s("BulbListChangedEvent catched in LightsModel");

				// Only "movedItem" rebuilds the order, taken from the current allLights sequence.
				// The new order is kept in memory until Save.
				if (e.Action.Equals("movedItem")) {
					string[] ids = new string[allLights.Count];
					for (int i = 0; i < allLights.Count; i++) {
						ids[i] = allLights[i].index;
					}
					bulbsOrderString = String.Join(delimiter, ids);

				  Dlog.s("bulbsOrderString: " + bulbsOrderString);	
				}
			}
		}

		[EventBus.Subscribe]
		public virtual void onEvent(UserToggledBulbState e) {
			// e.Index is a position in allLights, not a bulb index string.
			allLights[e.Index].toggle();
			updateSelectionList();
			EventBus.BusProvider.Instance.Post(new LightItemChangedEvent(e.Index));
		}

		[EventBus.Subscribe]
		public virtual void onEvent(UserToggledRoomState e) {
			BulbDataRow bulb = allLights[e.Index];
			if (bulb.Room != null) {
				bool turnOn = false;
				foreach (string lightID in bulb.Room.Lights) {
					if (GetBulbByIndex(lightID) != null) {
						if (GetBulbByIndex(lightID).selected) {
							turnOn = true;
						}
					}
				}


				foreach (string lightID in bulb.Room.Lights) {
					if (GetBulbByIndex(lightID) != null) {
						GetBulbByIndex(lightID).selected = !turnOn;
					}
				}
				updateSelectionList();
			}
			EventBus.BusProvider.Instance.Post(new LightItemsAllChangedEvent());
		}

		public virtual void destroy() {
			// After this the bus stops delivering events to the instance. The constructor's
			// registration pairs with this call.
			EventBus.BusProvider.Instance.Unregister(this);
		}











		public List<string> SelectedLightsIndentifiers
		{
		  // Returns the same list reference that ActiveLights holds.
		  get { return ActiveLights; }
		}




		public Task SaveAllLightStates()
		{
            return null;
		}


		public  void RestoreAllLightStates(double timeSpan = 3){
		}

		
		public  void RestoreSelectedLightStates(double timeSpan = 3){
		}


		public void SetSelectedLightsOnOff(bool state)
		{
		}


	}

	/// <summary>
	/// Every interface member forwards to the static SystemIkeaTradfri. That field must be assigned
	/// before any call except the Enabled getter, which returns false while it is null.
	/// </summary>
	public class SystemIkea : ILightSystemInterface
	{
		/// <summary>
		/// Static, so it is shared by all SystemIkea instances.
		/// </summary>
		public static ILightSystemInterface SystemIkeaTradfri;

		public bool Enabled {
			get { return SystemIkeaTradfri != null && SystemIkeaTradfri.Enabled; }
			set { SystemIkeaTradfri.Enabled = value; }
		}

		public Task ExecuteLightCmd(LightCmd cmd)
		{
			return SystemIkeaTradfri.ExecuteLightCmd(cmd);
		}

		public List<string> PositionOrderedLightsList(LightsPositionTypes lightsPositionMode)
		{
			return SystemIkeaTradfri.PositionOrderedLightsList(lightsPositionMode);
		}

		public List<string> RandomizedSelectedLightsIdentifiers()
		{
			return SystemIkeaTradfri.RandomizedSelectedLightsIdentifiers();
		}

		public string RandomUniqueLight(string oldLight)
		{
			return SystemIkeaTradfri.RandomUniqueLight(oldLight);
		}

		public void resetOnOffMap()
		{
			SystemIkeaTradfri.resetOnOffMap();
		}

		public List<string> SelectedLightsIdentifiers()
		{
			return SystemIkeaTradfri.SelectedLightsIdentifiers();
		}

		public void SystemStart()
		{
			SystemIkeaTradfri.SystemStart();
		}

		public void SystemStop()
		{
			SystemIkeaTradfri.SystemStop();
		}
	}
}
