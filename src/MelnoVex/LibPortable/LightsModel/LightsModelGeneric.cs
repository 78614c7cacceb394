/*
 * Keeps the user's chosen set of Hue lights for one model instance: which bulb indexes are
 * selected, in what order the bulbs are listed, and how they fall into rooms. The selection and a
 * saved bulb order are read from and written to a shared-preferences store named after the
 * identifier. applyLoadedLightsToModel merges a freshly loaded bulb list with that selection,
 * orders it by bridge rooms or by the saved order, and mirrors the selection onto bridge groups.
 * Event-bus handlers change the selection and post change events back. Random pickers and
 * light-state snapshot/restore helpers read the same lists, and much of the list access goes
 * through one static lock.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using Q42.HueApi;
using Q42.HueApi.ColorConverters;
using Q42.HueApi.Interfaces;
using Q42.HueApi.Models.Bridge;
using Q42.HueApi.Models.Groups;
using MelnoVex.LibPortable.SharedPreferences;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.LightsModel.Events;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.LightsModel.Models;
using System.Diagnostics;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightCommands.System;
using MelnoVex.LibPortable.HttpCommander;
using MelnoVex.LibPortable.ListUtils;
namespace MelnoVex.LibPortable.LightsModel
{
	public class LightsModelGeneric: LibPortable_v2.LightCommands.ILightState
	{
		private HueGroups hueGroups = new HueGroups();

		/// <summary>
		/// Holds the live lists: allLights, activeLights (selected indexes) and the odd/even splits
		/// of activeLights. Several properties below hand these lists out directly rather than as
		/// copies; the Randomized getters copy before shuffling.
		/// </summary>
		private LightsModelData data = new LightsModelData();
		/// <summary>
		/// Save joins with this string and load and setBulbOrder split on the char, so the two must
		/// stay the same character.
		/// </summary>
		private readonly String delimiter = ",";
		private readonly char delimiterChar = ',';
		public readonly string LIGHTS_PREFERENCES;
		/// <summary>
		/// Static, so every instance of this class shares this one lock. C# locks are re-entrant,
		/// which lets code already holding it use the locked ActiveLights property.
		/// </summary>
		private static object _listLock = new object();
		private bool FireEvents;
		private bool ListenToIncomingEvents;
		private bool lockBulbOrderToRoom = true;

		private bool createOddEvenGroups { get; set; }

		/// <summary>
		/// Comma-joined bulb indexes in the order the user last arranged them; empty means no saved
		/// order. The movedItem event updates it, and only Save persists it.
		/// </summary>
		private volatile String bulbsOrderString = "";
		private SharedPreferencesInterface mSharedPreferences;
		private SharedPreferencesInterface_Editor mSharedPreferencesEditor;
		private System.Random randomGenerator = new System.Random();
		/// <summary>
		/// Cleared by resetLightOnOffMap on every load and handed out live through MapLightIsOn.
		/// </summary>
		private volatile IDictionary<String, bool> mapLightIsOn = new Dictionary<String, bool>();
		/// <summary>
		/// Maps bulb index to row and is rebuilt on each applyLoadedLightsToModel. GetBulbByIndex
		/// and updateRoomData look lights up here, so rows missing from the latest load are
		/// invisible to them.
		/// </summary>
		private volatile IDictionary<String, BulbDataRow> lightsDictionary = new Dictionary<String, BulbDataRow>();
		private bool createGroupOfActiveLights = true;

		private String GroupName = "";
		private String GroupNameEven = "";
		private String GroupNameOdd = "";
		/// <summary>
		/// Bridge group ids set by updateActiveGroup; an empty string means no group exists for
		/// that set.
		/// </summary>
		private string activeGroupID = "";
		private string activeOddGroupID = "";
		private string activeEvenGroupID = "";

		/// <summary>
		/// Rebuilt by setBulbOrderByRoomAsync: bridge rooms in the order the bridge returns them,
		/// plus a synthetic "Lights" room when some bulbs have no room.
		/// </summary>
		private List<Group> rooms = new List<Group>();
		public List<Group> Rooms
		{
			get { return rooms; }
			internal set { rooms = value; }
		}

		/// <summary>
		/// True while no selection has been stored, so the next applyLoadedLightsToModel picks the
		/// first three loaded bulbs as the default.
		/// </summary>
		private bool noselectedlightssaved = true;

		private SharedPreferencesInterface SharedPreferences
		{
			get
			{
				// Resolved lazily and cached. The store name comes from the constructor's
				// identifier, so models with different identifiers keep separate selections.
				if (this.mSharedPreferences == null)
				{
					this.mSharedPreferences = ServiceLocator.Resolve<PrefsSectionInterface>().getSharedPreferences(LIGHTS_PREFERENCES, 0);
				}
				return this.mSharedPreferences;
			}
		}

		/// <summary>
		/// Turns bus delivery to the [Subscribe] handlers on or off; passing false does the same as
		/// destroy.
		/// </summary>
		internal void ListenToEvents(bool state)
		{
			if (state)
			{
				BusProvider.Instance.Register(this);
			}
			else
			{
				BusProvider.Instance.Unregister(this);
			}
		}

		private SharedPreferencesInterface_Editor Editor
		{
			get
			{
				// One editor is created and then reused, so Save and deletePrefs commit through
				// the same instance.
				if (this.mSharedPreferencesEditor == null)
				{
					this.mSharedPreferencesEditor = this.SharedPreferences.edit();
				}
				return this.mSharedPreferencesEditor;
			}
		}

		/// <summary>
		/// GroupName names the bridge group of selected lights, and Even or Odd is appended for the
		/// split groups, e.g. "Show" gives "ShowEven" and "ShowOdd". The instance is registered on
		/// the bus and the stored selection is loaded before the constructor returns.
		/// </summary>
		public LightsModelGeneric(String LightsModelIdentifier = "LightsModel", bool createGroupOfActiveLights = true, String GroupName = "HueGroupNameNotSet", bool fireEvents = true, bool listenToIncomingEvents = true, bool lockBulbOrderToRoom = true, bool doCreateOddEvenGroups = false)
		{
			LIGHTS_PREFERENCES = LightsModelIdentifier + "Prefs";

			this.FireEvents = fireEvents;
			this.ListenToIncomingEvents = listenToIncomingEvents;

			this.createGroupOfActiveLights = createGroupOfActiveLights;

			this.lockBulbOrderToRoom = lockBulbOrderToRoom;

			this.GroupName = GroupName;
			this.GroupNameEven = GroupName + "Even";
			this.GroupNameOdd = GroupName + "Odd";
			this.createOddEvenGroups = doCreateOddEvenGroups;

			BusProvider.Instance.Register(this);
			load();
		}

		/// <summary>
		/// Reads the stored selection and bulb order. A missing or empty selection falls back to
		/// "1,2,3" and sets noselectedlightssaved, so the first real bulb load replaces these
		/// placeholders with the first three loaded bulbs.
		/// </summary>
		public void load()
		{
			String noSelectedLightsString = "noselectedlightssaved";
			// if light state has never been set
			String tempActiveLights = this.SharedPreferences.getString("activeLights", noSelectedLightsString);
			if (tempActiveLights.Equals(noSelectedLightsString) ||
			   tempActiveLights.Equals(""))
			{
				noselectedlightssaved = true;
				// layout first 3 lights!
				tempActiveLights = "1,2,3";
			}
			else
			{
				noselectedlightssaved = false;
			}

			Dlog.s("load activelights: " + tempActiveLights);

			bulbsOrderString = this.SharedPreferences.getString("BULBORDER", "");
			Dlog.s("load bulb order: " + bulbsOrderString);

			// "1,2,3".Split(',') yields ["1","2","3"]; the new list replaces any earlier selection
			// rather than merging with it.
			ActiveLights = new List<string>(tempActiveLights.Split(delimiterChar));
		}

		/// <summary>
		/// The lock only guards reading or swapping the reference; callers receive the live list
		/// itself.
		/// </summary>
		private List<String> ActiveLights
		{
			get
			{
				lock (_listLock)
				{
					return data.activeLights;
				}
			}
			set
			{
				lock (_listLock)
				{
					data.activeLights = value;
				}
			}
		}

		/// <summary>
		/// Writes both keys and commits once. Changes made by the event handlers reach the store
		/// only when Save runs.
		/// </summary>
		public virtual void Save()
		{
			// For example, activeLights ["4","7"] is stored as "4,7".
			var activelights = String.Join(delimiter, data.activeLights.ToArray());
			Editor.putString("activeLights", activelights);
			Editor.putString("BULBORDER", bulbsOrderString);
			Dlog.s("save bulb order: " + bulbsOrderString);
			Dlog.s("We saven!");
			Dlog.s("activeLights: " + activelights);
			Editor.commit();
		}

		public virtual List<BulbDataRow> AllLights
		{
			get
			{
				lock (_listLock)
				{
					return data.allLights;
				}
			}
		}

		/// <summary>
		/// Merges a loaded bulb list with the selection. It rebuilds the index dictionary, marks
		/// each row selected when its index is in activeLights and clears the on/off map. Then it
		/// orders the rows, rebuilds the bridge groups and finally posts LightsLoadedInModel.
		/// Indexes in loadedLights must be unique, because Dictionary.Add throws on a repeat.
		/// </summary>
		public virtual async Task applyLoadedLightsToModel(List<BulbDataRow> loadedLights)
		{
			
			lock (_listLock)
			{
				lightsDictionary.Clear();
				int counter = 0;
				if (noselectedlightssaved)
				{
					// With nothing stored, the placeholder selection is discarded and rebuilt from
					// the first three loaded bulbs, e.g. indexes 5,8,9,12 give a selection of
					// 5,8,9.
					ActiveLights = new List<string>();
				}

				foreach (BulbDataRow bdr in loadedLights)
				{
					// layout first 3 lights! by default
					if (noselectedlightssaved)
					{
						if (counter < 3)
						{
							ActiveLights.Add(bdr.index);
							counter++;
						}
					}

					var isSelected = data.activeLights.Contains(bdr.index);
					bdr.selected = isSelected;
					lightsDictionary.Add(bdr.index, bdr);
				}

				// The defaults are picked once; later loads keep the user's selection.
				if (counter > 0)
				{
					// If loadedLights was empty, counter stays 0 and the flag stays set, so the
					// defaults are chosen on a later non-empty load.
					noselectedlightssaved = false;
				}

				// The caller's list becomes the model's list; the ordering steps below replace it
				// with a new sorted list.
				data.allLights = loadedLights;

				resetLightOnOffMap();
			}

			// Ordering and the group rebuild run after the lock is released because they await
			// bridge calls, and C# does not allow await inside a lock block.
			if (lockBulbOrderToRoom)
			{
				await setBulbOrderByRoomAsync();
			}
			else
			{
				setBulbOrder();
			}

			await updateActiveGroup();

			if (FireEvents)
			{
				BusProvider.Instance.Post(new LightsLoadedInModel(data.allLights));
			}
		}

		[Subscribe]
		public virtual void onEvent(PleasePostLights e)
		{
			// Re-posts the current list on request; both ListenToIncomingEvents and FireEvents
			// must be on.
			if (ListenToIncomingEvents)
			{
				Dlog.v("LightsModel", "onEvent(PleasePostLights e)");
				if (FireEvents)
				{
					// send bulbs first
					BusProvider.Instance.Post(new LightsLoadedInModel(data.allLights));
				}
			}
		}

		/// <summary>
		/// Orders bulbs by bridge room. Each room's lights get consecutive SortOrderIndex values
		/// counted across all rooms, so a first room with lights 3,1 and a second with 2 gives
		/// light 3 the value 1, light 1 the value 2 and light 2 the value 3. Bulbs left at
		/// UNASSIGNEDINDEX go into a synthetic room. Without a client, Rooms ends up empty and the
		/// order is unchanged.
		/// </summary>
		private async Task setBulbOrderByRoomAsync()
		{
			LocalHueClient client = BridgeModel.GetLocalHueClient();
			int roomIndex = 0;
			int roomLightIndex = 0;
			Rooms = new List<Group>();
			Dlog.v("setBulbOrderByRoomAsync", "Voor client");
			if (client != null)
			{
				var groups = await client.GetGroupsAsync();
				foreach (Group room in groups)
				{
					Dlog.v("group", room.Name);

					if (room.Type != null && room.Type.Equals(GroupType.Room))
					{
						roomIndex++;
						Rooms.Add(room);
						BulbDataRow lastLight = null;
						// finds all lights subscribed to this room
						foreach (var lightid in room.Lights)
						{
							// Room members the model did not load return null and are skipped
							// without taking a sort slot.
							lastLight = GetBulbByIndex(lightid);
							if (lastLight != null)
							{
								lastLight.Room = room;
								roomLightIndex++;
								lastLight.SortOrderIndex = roomLightIndex;
							}
						}
						// as last light being added? update last light every time again
						if (lastLight != null)
						{
							// Room state lives on the shared Group object, so computing it from
							// any one member updates it for every light in that room.
							updateRoomData(lastLight);
						}
					}
				}

				// OrderBy is stable, so lights with equal SortOrderIndex keep their previous
				// relative order.
				data.allLights = data.allLights.OrderBy(o => o.SortOrderIndex).ToList();

				Dlog.v("data.allLights", data.allLights);
				// part 2. find lights without any room
				List<String> unassignedLights = new List<string>();

				foreach (BulbDataRow lamp in data.allLights)
				{
					Dlog.v("lamp.index", lamp.index);

					// need to be sorted last
					if (lamp.SortOrderIndex == BulbDataRow.UNASSIGNEDINDEX)
					{
						Dlog.v("unassigned index", lamp.index);
						unassignedLights.Add(lamp.index);
					}
				}

				Dlog.v("unassignedLights.Count", unassignedLights.Count);
				// create default room
				if (unassignedLights.Count > 0)
				{
					#region default room
					// A synthetic room for bulbs that no bridge room claimed. Its id is
					// UNASSIGNEDINDEX as text, and its state starts all off until updateRoomData
					// recalculates it from the selection.
					Group defaultRoom = new Group()
					{
						Lights = unassignedLights, //Lights is string "38","32"
						Name = "Lights",
						Id = BulbDataRow.UNASSIGNEDINDEX.ToString() ?? "",
						State = new GroupState()
						{
							AnyOn = false,
							AllOn = false
						}
					};

					Dlog.v("defaultRoom.State", defaultRoom.State);
					Dlog.v("defaultRoom.State.AnyOn", defaultRoom.State.AnyOn);

					// assign unassigned lights to the default room
					int unassignedCounter = 0;
					BulbDataRow lastRoomLight = null;
					foreach (BulbDataRow bdr in data.allLights)
					{
						if (bdr.SortOrderIndex == BulbDataRow.UNASSIGNEDINDEX)
						{
							bdr.Room = defaultRoom;
							if (unassignedCounter == 0)
							{
								// Despite its name, this holds the first unassigned bulb. Any
								// member works for updateRoomData because it reads the whole
								// room's light list.
								lastRoomLight = bdr;
								bdr.IsFirstLightInRoom = true;
							}
							else
							{
								bdr.IsFirstLightInRoom = false;
							}
							unassignedCounter++;
						}
					}
					if (lastRoomLight != null)
					{
						updateRoomData(lastRoomLight);
						lastRoomLight.IsFirstLightInRoom = true;
					}

					// add default to list
					Rooms.Add(defaultRoom);
					#endregion
				}

				// Rooms are compared by name, so adjacent rooms sharing a name count as one run.
				// Only the first row of each run is flagged IsFirstLightInRoom.
				String prevRoomName = "";
				foreach (BulbDataRow bdr in data.allLights)
				{
					// last light of previous group?
					if (bdr.Room.Name.Equals(prevRoomName))
					{
						bdr.IsFirstLightInRoom = false;
					}
					else
					{
						bdr.IsFirstLightInRoom = true;
					}
					prevRoomName = bdr.Room.Name;
				}
			}
		}

		/// <summary>
		/// Returns null instead of throwing for an unknown index.
		/// </summary>
		public BulbDataRow GetBulbByIndex(String index)
		{
			if (lightsDictionary.ContainsKey(index) == false)
			{
				return null;
			}

			return lightsDictionary[index];
		}

		/// <summary>
		/// Moves bulbs named in the saved order to the front in that order and appends the rest in
		/// their current order, e.g. saved "3,1" with bulbs 1,2,3 gives 3,1,2. Saved ids that are
		/// no longer present are skipped. An empty saved string splits into one empty entry that
		/// matches nothing, so the order stays as it is.
		/// </summary>
		private void setBulbOrder()
		{
			lock (_listLock)
			{
				var sortedBulbsIndexOrder = new List<String>(bulbsOrderString.Split(delimiterChar));
				// BulbDataRow should be placed at pos
				List<BulbDataRow> dataBulbs = new List<BulbDataRow>(data.allLights);
				// relocate bulbs
				List<BulbDataRow> dataBulbsSorted = new List<BulbDataRow>();

				for (int i = 0; i < sortedBulbsIndexOrder.Count; i++)
				{
					var sortedIndex = sortedBulbsIndexOrder[i];
					int newIndex = -1;
					// The inner loop does not stop at a match, so if an index appeared twice the
					// later copy would be moved.
					for (int j = 0; j < dataBulbs.Count; j++)
					{
						if (sortedIndex.Equals(dataBulbs[j].index))
						{
							newIndex = j;
						}
					}
					// wanted index found?
					if (newIndex != -1)
					{
						dataBulbsSorted.Add(dataBulbs[newIndex]);
						dataBulbs.RemoveAt(newIndex);
					}
				}
				dataBulbsSorted.AddRange(dataBulbs);
				data.allLights = dataBulbsSorted;
			}
		}

		#region selector handlers
		[Subscribe]
		public void OnEvent(UserSelectLightsAllOn e)
		{
			selectAllState(true);
		}

		[Subscribe]
		public void OnEvent(UserSelectLightsAllOff e)
		{
			selectAllState(false);
		}
		#endregion

		/// <summary>
		/// Sets every row's selected flag, recalculates each row's room state and rebuilds
		/// activeLights, then posts LightPropertiesChangedInModel when events are on.
		/// updateSelectionList is not awaited here, so its list rebuild finishes before the post
		/// but the bridge group work may still be running afterwards.
		/// </summary>
		public virtual void selectAllState(bool state)
		{
			lock (_listLock)
			{
				Dlog.s("Setting state to:" + state.ToString());
				for (var i = 0; i < data.allLights.Count; i++)
				{
					data.allLights[i].selected = state;

					updateRoomData(data.allLights[i]);
				}

				updateSelectionList();
				if (FireEvents)
				{
					BusProvider.Instance.Post(new LightPropertiesChangedInModel());
				}
			}
		}

		/// <summary>
		/// Rebuilds activeLights from the selected flags in display order, e.g. rows 4,2,9 with 4
		/// and 9 selected give ["4","9"], and then recreates the bridge groups.
		/// </summary>
		public virtual async Task updateSelectionList()
		{
			lock (_listLock)
			{
				List<String> newActiveLights = new List<string>();
				for (var i = 0; i < data.allLights.Count; i++)
				{
					if (data.allLights[i].selected)
						newActiveLights.Add(data.allLights[i].index);
				}
				ActiveLights = newActiveLights;
			}
			// if wanted: create hue group
			// can be usefull for people with many lights
			await updateActiveGroup();
		}

		// if all lights of a room are on, the room light icon will also light up
		private void updateRoomData(BulbDataRow changedLight)
		{
			// Rows with no room are left alone.
			if (changedLight.Room != null)
			{
				int selectedRoomLigths = 0;
				foreach (String lightId in changedLight.Room.Lights)
				{
					if (lightsDictionary.ContainsKey(lightId) &&
					   lightsDictionary[lightId].selected)
					{
						selectedRoomLigths++;
					}
				}

				// The count is compared with the room's full light list, so a room that lists an
				// unloaded light can never be AllOn. For example, 2 of 3 selected gives AllOn
				// false and AnyOn true.
				changedLight.Room.State.AllOn = selectedRoomLigths == changedLight.Room.Lights.Count;
				changedLight.Room.State.AnyOn = selectedRoomLigths > 0;
			}
		}

		#region Hue vuurwerk: create group with lights

		[Subscribe]
		public void OnEvent(UpdateActiveGroupsEvent e)
		{
			// The rebuild is started without awaiting, so the handler returns while the bridge
			// calls are still running.
			updateActiveGroup();
		}
		/// <summary>
		/// Replaces the bridge groups named GroupName, GroupNameEven and GroupNameOdd with new ones
		/// built from activeLights and stores their ids. Nothing changes when
		/// createGroupOfActiveLights is off. With it on but no client, the ids are only cleared.
		/// </summary>
		private async Task updateActiveGroup()
		{
			DebugActiveGroups();
			Dlog.v("**", "***********************************");
			Dlog.v("**", "updateActiveGroup *****************");
			Dlog.v("**", "***********************************");
			if (createGroupOfActiveLights)
			{
				LocalHueClient client = BridgeModel.GetLocalHueClient();
				String groupId = "";
				String groupIdOdd = "";
				String groupIdEven = "";

				// all set before save!
				activeGroupID = "";
				activeOddGroupID = "";
				activeEvenGroupID = "";

				if (client != null)
				{

					await Task.Run(async () =>
				   {
					   // A null group list ends the work early, which leaves all three ids empty
					   // and the odd/even lists unchanged.
					   IReadOnlyCollection<Group> groups = await client.GetGroupsAsync(); // get all groups
					   if (groups == null)
					   {
						   Dlog.v("Groups", "is NULL");
						   return;
					   }
					   
					   // Every existing group carrying one of the three names is deleted, however
					   // many there are, so repeated rebuilds do not pile up same-named groups on
					   // the bridge.
					   foreach (Group newgroup in groups)
					   {
						   // did we ever create like this before?
						   // then delete old one
						   if (newgroup.Name.Equals(GroupName))
						   {
							   // delete group
							   if (newgroup.Id != null && !newgroup.Id.Equals(""))
							   {
								   await client.DeleteGroupAsync(newgroup.Id);
							   }
						   }
						   // same with EVEN
						   if (newgroup.Name.Equals(GroupNameEven))
						   {
							   // delete group
							   if (newgroup.Id != null && !newgroup.Id.Equals(""))
							   {
								   await client.DeleteGroupAsync(newgroup.Id);
							   }
						   }
						   // same with ODD
						   if (newgroup.Name.Equals(GroupNameOdd))
						   {
							   // delete group
							   if (newgroup.Id != null && !newgroup.Id.Equals(""))
							   {
								   await client.DeleteGroupAsync(newgroup.Id);
							   }
						   }

					   }

					   if (ActiveLights != null &&
						  ActiveLights.Count > 0)
					   {
						   try
						   {
							   // The returned string is used as the new group's id. A thrown error
							   // is logged together with the light ids and leaves the id empty.
							   String response = await client.CreateGroupAsync(ActiveLights, GroupName);
							   groupId = response;
						   }
						   catch (Exception e)
						   {
							   Dlog.e("Exception CreateGroupAsync", e.Message);

							   foreach (String bulbie in ActiveLights)
							   {
								   if (bulbie != null)
								   {
									   Dlog.v("activelight", bulbie);
								   }
								   else
								   {
									   Dlog.v("activelight", "is NULL!");
								   }
							   }
							   groupId = "";
						   }
					   }
					   else
					   {
						   groupId = "";
					   }


					   // create odd and even
					   data.activeOddLights = ActiveLights.Where((bulb, index) => index % 2 != 0).ToList();
					   // The split is by position in activeLights, not by bulb number: positions
					   // 0,2,4 go to even and 1,3 go to odd. So ["5","7","9"] gives even ["5","9"]
					   // and odd ["7"]. These lists are refreshed only here.
					   data.activeEvenLights = ActiveLights.Where((bulb, index) => index % 2 == 0).ToList();

					   // With a single light, both halves point at the activeLights list itself,
					   // so neither is empty.
					   if (ActiveLights.Count == 1)
					   {
						   // all for odd!
						   data.activeOddLights = ActiveLights;
						   data.activeEvenLights = ActiveLights;
					   }
					   // The odd/even lists are always rebuilt, but bridge groups for them are
					   // created only when the constructor asked for them. An empty half gets no
					   // group.
					   if (createOddEvenGroups)
					   {
						   if (data.activeOddLights.Count > 0)
						   {
							   String responseOdd = await client.CreateGroupAsync(data.activeOddLights, GroupNameOdd);
							   groupIdOdd = responseOdd;

						   }

						   if (data.activeEvenLights.Count > 0)
						   {
							   String responseEven = await client.CreateGroupAsync(data.activeEvenLights, GroupNameEven);
							   groupIdEven = responseEven;
						   }

					   }

				   });

					// update variables
					if (String.IsNullOrEmpty(groupId))
					{
						activeGroupID = "";
					}
					else
					{
						activeGroupID = groupId;
					}

					if (String.IsNullOrEmpty(groupIdOdd))
					{
						activeOddGroupID = "";
					}
					else
					{
						activeOddGroupID = groupIdOdd;
					}

					if (String.IsNullOrEmpty(groupIdEven))
					{
						activeEvenGroupID = "";
					}
					else
					{
						activeEvenGroupID = groupIdEven;
					}

				}
			}
			Dlog.s("******************************");
			Dlog.s("******************************");
			Dlog.s("activeGroupID:");
			Dlog.s(activeGroupID);
			Dlog.s("activeOddGroupID:");
			Dlog.s(activeOddGroupID);
			Dlog.s("activeEvenGroupID:");
			Dlog.s(activeEvenGroupID);
			Dlog.s("");
			Dlog.s("******************************");

			DebugActiveGroups();
		}

		public String GetActiveGroupID()
		{
			// Empty when no group exists; SetSelectedLightsOnOff builds its URL from this id.
			return activeGroupID;
		}

		public String GetActiveOddGroupID()
		{
			return activeOddGroupID;
		}

		public String GetActiveEvenGroupID()
		{
			return activeEvenGroupID;
		}
		#endregion

		/// <summary>
		/// Wipes the whole preferences store and reloads. This restores the "1,2,3" placeholder and
		/// the default-selection flag and clears the saved order.
		/// </summary>
		public virtual void deletePrefs()
		{
			Editor.clear().commit();
			load();
		}

		/// <summary>
		/// Builds a new list of selected rows in display order on each call; the rows themselves
		/// are shared with the model.
		/// </summary>
		public virtual List<BulbDataRow> ActiveLightsDataRows
		{
			get
			{
				lock (_listLock)
				{
					List<BulbDataRow> selectedLights = new List<BulbDataRow>();
					for (var i = 0; i < data.allLights.Count; i++)
					{
						if (data.allLights[i].selected) selectedLights.Add(data.allLights[i]);
					}
					return selectedLights;
				}
			}
		}


		public virtual List<String> RandomizedActiveLights
		{
			get
			{
				lock (_listLock)
				{
					// Shuffles a copy, so the result cannot reorder activeLights.
					return ListUtil.Randomize(new List<string>(data.activeLights));
				}
			}
		}

		public virtual List<String> RandomizedActiveOddLights
		{
			get
			{
				lock (_listLock)
				{
					return ListUtil.Randomize(new List<string>(data.activeOddLights));
				}
			}
		}

		public virtual List<String> RandomizedActiveEvenLights
		{
			get
			{
				lock (_listLock)
				{
					return ListUtil.Randomize(new List<string>(data.activeEvenLights));
				}
			}
		}

		/// <summary>
		/// Returns up to count selected rows in random order. For example, count 5 with 3 selected
		/// gives all 3, and a count of zero or less gives an empty list.
		/// </summary>
		public virtual List<BulbDataRow> getRandomizedActiveLightsCount(int count)
		{
			lock (_listLock)
			{
				var clone = new List<BulbDataRow>(ActiveLightsDataRows);
				clone = ListUtil.Randomize(clone);
				var ret = new List<BulbDataRow>();
				int getCount = count > clone.Count ? clone.Count : count;
				for (int i = 0; i < getCount; i++)
				{
					var item = clone[i];
					ret.Add(item);
				}

				return ret;
			}
		}

		public virtual String RandomLight
		{
			get
			{
				lock (_listLock)
				{
					if (data.activeLights != null && data.activeLights.Count > 0)
					{
						// Picks uniformly among the selected ids; the fixed string below is
						// returned only when nothing is selected.
						int r = randomGenerator.Next(data.activeLights.Count);
						return data.activeLights[r];
					}
					return "12"; // never happens!
				}
			}
		}

		public virtual String RandomOddLight
		{
			get
			{
				lock (_listLock)
				{
					if (data.activeOddLights != null && data.activeOddLights.Count > 0)
					{
						int r = randomGenerator.Next(data.activeOddLights.Count);
						return data.activeOddLights[r];
					}
					return "-1"; // never happens!
				}
			}
		}

		public virtual String RandomEvenLight
		{
			get
			{
				lock (_listLock)
				{
					if (data.activeEvenLights != null && data.activeEvenLights.Count > 0)
					{
						int r = randomGenerator.Next(data.activeEvenLights.Count);
						return data.activeEvenLights[r];
					}
					return "-1"; // never happens!
				}
			}
		}

		/// <summary>
		/// Draws until the id differs from oldLight, so the same light is not picked twice in a
		/// row. With exactly one odd light, that light is returned even if it equals oldLight; with
		/// none, "-1" is returned.
		/// </summary>
		public String getRandomUniqueLightOdd(String oldLight)
		{

			{
				if (data.activeOddLights != null && data.activeOddLights.Count > 0)
				{
					if (data.activeOddLights.Count > 1)
					{
						String nL = oldLight;
						int r = 0;
						while (nL == oldLight)
						{
							r = randomGenerator.Next(data.activeOddLights.Count);
							nL = data.activeOddLights[r];
						}

						return nL;
					}
					else
					{
						return data.activeOddLights[0];
					}
				}
				return "-1";
			}
		}

		/// <summary>
		/// Same rule as the odd version, applied to the even list.
		/// </summary>
		public virtual String getRandomUniqueLightEven(String oldLight)
		{

			{
				if (data.activeEvenLights != null && data.activeEvenLights.Count > 0)
				{
					if (data.activeEvenLights.Count > 1)
					{
						String nL = oldLight;
						int r = 0;
						while (nL == oldLight)
						{
							r = randomGenerator.Next(data.activeEvenLights.Count);
							nL = data.activeEvenLights[r];
						}

						return nL;
					}
					else
					{
						return data.activeEvenLights[0];
					}
				}
				return "-1";
			}
		}

		/// <summary>
		/// Same rule applied to all selected lights while holding the shared lock; here the
		/// empty-selection fallback is "1".
		/// </summary>
		public virtual String getRandomUniqueLight(String oldLight)
		{

			lock (_listLock)
			{
				if (data.activeLights != null && data.activeLights.Count > 0)
				{
					if (data.activeLights.Count > 1)
					{
						String nL = oldLight;
						int r = 0;
						while (nL == oldLight)
						{
							r = randomGenerator.Next(data.activeLights.Count);
							nL = data.activeLights[r];
						}

						return nL;
					}
					else
					{
						return data.activeLights[0];
					}
				}
				return "1";
			}
		}



		/// <summary>
		/// Returns the live dictionary rather than a copy, so callers' writes stay visible to the
		/// model until resetLightOnOffMap clears it.
		/// </summary>
		public virtual IDictionary<String, bool> MapLightIsOn
		{
			get
			{
				lock (_listLock)
				{
					return mapLightIsOn;
				}
			}
		}


		public virtual void resetLightOnOffMap()
		{
			Dlog.v(">>>>resetLightOnOffMap", "Now");
			mapLightIsOn.Clear();
		}

		#region Custom event handlers

		[Subscribe]
		public virtual void onEvent(BulbListChangedEvent e)
		{
			if (data.allLights.Count == 0)
			{
				return;
			}
			// check if i need to listen (default true)
			if (ListenToIncomingEvents)
			{
				Dlog.s("BulbListChangedEvent catched in LightsModel");
				if (e.Action.Equals("movedItem"))
				{
					String[] bulbsorder = new String[data.allLights.Count];
					for (int i = 0; i < data.allLights.Count; i++)
					{
						bulbsorder[i] = data.allLights[i].index;
					}

					bulbsOrderString = String.Join(delimiter, bulbsorder);
					Dlog.s("bulbsOrderString: " + bulbsOrderString);
				}
			}
		}

		[Subscribe]
		public virtual void onEvent(UserToggledBulbState e)
		{
			if (data.allLights.Count == 0)
			{
				return;
			}
			BulbDataRow bdr = data.allLights[e.Index];
			bdr.toggle();

			updateRoomData(bdr);
			updateSelectionList();
			BusProvider.Instance.Post(new LightItemChangedEvent(e.Index));
		}

		// toggle light state per room
		[Subscribe]
		public virtual void onEvent(UserToggledRoomState e)
		{
			if (data.allLights.Count == 0)
			{
				return;
			}
			BulbDataRow bdr = data.allLights[e.Index];

			if (bdr.Room != null)
			{
				bool areAllLightsOn = false;
				BulbDataRow lastLight = null;

				// first find out if lights are on
				foreach (String lightid in bdr.Room.Lights)
				{
					if (GetBulbByIndex(lightid) != null)
					{
						lastLight = GetBulbByIndex(lightid);
						if (lastLight.selected)
						{
							areAllLightsOn = true;
						}
					}
				}

				// then toggle
				foreach (String lightid in bdr.Room.Lights)
				{
					if (GetBulbByIndex(lightid) != null)
					{
						lastLight = GetBulbByIndex(lightid);
						lastLight.selected = !areAllLightsOn;
					}
				}

				updateSelectionList();
				if (lastLight != null)
				{
					// Any member of the room updates the shared room state, so the last one found
					// is enough.
					updateRoomData(lastLight);
				}
			}
			BusProvider.Instance.Post(new LightItemsAllChangedEvent());

		}

		/// <summary>
		/// Logs the even, odd and full selection lists; updateActiveGroup calls it before and after
		/// each rebuild.
		/// </summary>
		public void DebugActiveGroups()
		{
			Dlog.s("*********************************************");
			Dlog.s("Debug light groups");
			Dlog.s("*********************************************");
			Dlog.s("Even indexes:");
			foreach (String value in data.activeEvenLights)
			{
				Dlog.s(value);
			}
			Dlog.s("Odd indexes:");
			foreach (String value in data.activeOddLights)
			{
				Dlog.s(value);
			}
			Dlog.s("Active all indexes:");
			foreach (String value in data.activeLights)
			{
				Dlog.s(value);
			}
			Dlog.s("*********************************************");
		}
		#endregion

		public virtual void destroy()
		{
			BusProvider.Instance.Unregister(this);
		}

		public List<string> SelectedLightsIndentifiers
		{
			get { return ActiveLights; }
		}

		/// <summary>
		/// Maps light id to a command rebuilt from that light's hue, saturation, brightness and on
		/// state. SaveAllLightStates fills it, and the Restore methods replay it.
		/// </summary>
		Dictionary<string, Q42.HueApi.LightCommand> LightsOriginalState = new Dictionary<string, Q42.HueApi.LightCommand>();

		/// <summary>
		/// Snapshots every light on the bridge and overwrites any earlier snapshot for the same id.
		/// Ids absent from this read keep their old entry.
		/// </summary>
		public async Task SaveAllLightStates()
		{
			LocalHueClient client = BridgeModel.GetLocalHueClient();
			IEnumerable<Light> allLights = await client.GetLightsAsync();

			foreach (Q42.HueApi.Light light in allLights)
			{
				LightCommand cmd = new LightCommand();
				cmd.Hue = light.State.Hue;
				cmd.Saturation = light.State.Saturation;
				cmd.Brightness = light.State.Brightness;
				cmd.On = light.State.On;
				if (LightsOriginalState.ContainsKey(light.Id))
				{
					// override
					LightsOriginalState[light.Id] = cmd;
				}
				else
				{
					LightsOriginalState.Add(light.Id, cmd);
				}
			}
		}

		/// <summary>
		/// Replays each snapshot with a transition of timeSpan seconds, 3 by default. The
		/// transition is written into the stored command, and the sends are started without
		/// awaiting, so the method returns before the bridge has applied them.
		/// </summary>
		public void RestoreAllLightStates(double timeSpan = 3)
		{
			LocalHueClient client = BridgeModel.GetLocalHueClient();
			foreach (var pair in LightsOriginalState)
			{
				pair.Value.TransitionTime = TimeSpan.FromSeconds(timeSpan);
				client.SendCommandAsync(pair.Value, new List<string>() { pair.Key });
			}
		}

		/// <summary>
		/// Works like RestoreAllLightStates but only for ids currently in the selection.
		/// </summary>
		public void RestoreSelectedLightStates(double timeSpan = 3)
		{
			LocalHueClient client = BridgeModel.GetLocalHueClient();
			foreach (var pair in LightsOriginalState)
			{
				if (SelectedLightsIndentifiers.Contains(pair.Key))
				{
					pair.Value.TransitionTime = TimeSpan.FromSeconds(timeSpan);
					client.SendCommandAsync(pair.Value, new List<string>() { pair.Key });
				}
			}
		}

		/// <summary>
		/// Adds a mood command to a new HttpCommander against the group-state URL of the active
		/// group, choosing LIGHT_ON_NORMAL or LIGHT_OFF from state.
		/// </summary>
		public void SetSelectedLightsOnOff(bool state)
		{
			String respBody = BridgeModel.getGroupStateUrl(GetActiveGroupID());
			HttpCommander.HttpCommander httpCommander = new HttpCommander.HttpCommander();
			if (state)
			{
				httpCommander.addMoodCommand(respBody, BridgeModel.LIGHT_ON_NORMAL);
			}
			else
			{
				httpCommander.addMoodCommand(respBody, BridgeModel.LIGHT_OFF);
			}
		}
	}
}
