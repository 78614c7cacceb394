/*
 * Keeps the favourite flag of each effect in a shared list and dictionary, stores the favourite
 * resource names as one comma-joined preference string, and hands them out in shuffled order for
 * random play. The constructor loads the saved names at once, so the preference section must be
 * resolvable through the service locator before construction. Each of this class's own changes to
 * the flags ends in a reshuffle, which rebuilds the random-play order from the current favourites
 * and restarts its counter. Changes stay in memory until Save writes the current flags back.
 */
using System.Collections.Generic;
using System;
using MelnoVex.LibPortable.SharedPreferences;
using MelnoVex.LibPortable.AudioPlayer;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.ListUtils;
using MelnoVex.LibPortable.FxPlayer;
using MelnoVex.LibPortable.Debug;
namespace MelnoVex.LibPortable.FxModel
{
    public class FxFavoritesModel : IRandomFxProvider
    {
        /// <summary>
        /// Built from the constructor's identifier plus Prefs and used as the preference section
        /// name, e.g. the default identifier gives FavoritesModelPrefs.
        /// </summary>
        public readonly string FAVORITES_PREFERENCE_PREFIX;

        readonly String delimiter = ",";
        readonly char delimiterChar = ',';
        SharedPreferencesInterface mSharedPreferences;
        SharedPreferencesInterface_Editor mSharedPreferencesEditor;

        /// <summary>
        /// Both collections are held by reference from the caller, so flags set here are seen by
        /// every holder of the same FxData objects; load looks saved names up in the dictionary, so
        /// it must be keyed by the resource names that Save writes.
        /// </summary>
        List<FxData> FxDataList;
        Dictionary<String, FxData> FxDataDictionary;

        List<String> activeFavoritesResourceNamesStringArray = new List<String>();
        /// <summary>
        /// Random-play order rebuilt by ReShuffleRandomArray; randomFxPlayedSoFar is the last
        /// position in it read by GetNextFxID.
        /// </summary>
        List<String> activeShuffledFavoritesResourceNamesStringArray = new List<String>();
		int randomFxPlayedSoFar = 0;
        
        public int Count
        {
            get { return FxDataList.Count; }
        }

        public List<String> ActiveFavoritesResourceNamesStringArray
        {
            // Rebuilds the shared list from the current flags on every read, in list order, and
            // returns that same instance, so a list kept from an earlier read changes on the next
            // read.
            get
            {
                activeFavoritesResourceNamesStringArray.Clear();

                for (int i = 0; i < FxDataList.Count; i++)
                {
                    if (FxDataList[i].favorite == true)
                    {
                        activeFavoritesResourceNamesStringArray.Add(FxDataList[i].resourceName);
                    }
                }

                return activeFavoritesResourceNamesStringArray;
            }
        }

        SharedPreferencesInterface SharedPreferences
        {
            get
            {
                if (null == mSharedPreferences)
                {
                    // Resolved and cached on first use, which happens in load during construction.
                    mSharedPreferences = ServiceLocator.Resolve<PrefsSectionInterface>().getSharedPreferences(FAVORITES_PREFERENCE_PREFIX, 0);
                }
                return mSharedPreferences;
            }
        }
        
        SharedPreferencesInterface_Editor Editor
        {
            get
            {
                if (null == mSharedPreferencesEditor)
                {
                    // One editor is created and reused for every Save.
                    mSharedPreferencesEditor = this.SharedPreferences.edit();
                }
                return mSharedPreferencesEditor;
            }
        }

        public FxFavoritesModel(List<FxData> FxDataList, Dictionary<String, FxData> FxDataDictionary, String FxFavoritesModelIdentifier = "FavoritesModel"){
            FAVORITES_PREFERENCE_PREFIX = FxFavoritesModelIdentifier + "Prefs";
            this.FxDataList = FxDataList;
            this.FxDataDictionary = FxDataDictionary;

            load();
        }

        void load()
        {
            String ActiveFavoritesResourceNamesStringArray = this.SharedPreferences.getString("activeFavorites", "");

            Dlog.s("load active favorites: [" + ActiveFavoritesResourceNamesStringArray + "]");

            // Splitting an empty stored string yields one empty entry, so the count alone cannot
            // tell whether anything was saved.
            List<String> ActiveFavoritesResourceNames = new List<String>(ActiveFavoritesResourceNamesStringArray.Split(delimiterChar));

            Dlog.s("load active favorites count: " + ActiveFavoritesResourceNames.Count);


            // With no saved names every playable effect defaults to favourite; otherwise,
            // only the listed ones do.
            Boolean defaultSelection = ActiveFavoritesResourceNamesStringArray.Length > 0 ? false : true;

            Dlog.v("defaultSelection", defaultSelection);

            Dlog.s("disable: all favorites");
            // First pass sets the baseline for every effect; unplayable effects are always
            // cleared, so no stored name can make them favourites.
            for (int i = 0; i < FxDataList.Count; i++)
            {
                if (!FxDataList[i].CanBePlayed())
                {
					FxDataList[i].favorite = false;
                } else {
					FxDataList[i].favorite = defaultSelection;
                }
            }

            Dlog.s("enable: some favorites");
            // Second pass only acts on names found in the dictionary; unknown names, including the
            // single empty entry from an empty string, are skipped. E.g. stored a,x with x absent
            // sets a only.
            for (int i = 0; i < ActiveFavoritesResourceNames.Count; i++)
            {
                if (FxDataDictionary.ContainsKey(ActiveFavoritesResourceNames[i]))
                {
                    if (!FxDataDictionary[ActiveFavoritesResourceNames[i]].CanBePlayed())
					{
						Dlog.s("disable not bought: " + ActiveFavoritesResourceNames[i]);
                        FxDataDictionary[ActiveFavoritesResourceNames[i]].favorite = false;
                    } else {
						Dlog.s("enable: " + ActiveFavoritesResourceNames[i]);
                        FxDataDictionary[ActiveFavoritesResourceNames[i]].favorite = true;
                    }
                }
            }

            ReShuffleRandomArray();
        }

        public void Save()
        {
            // Joins favourite names in list order, e.g. a and c give a,c; with none selected the
            // stored string is empty, which the next load reads as every playable effect
            // favourite.
            String ActiveFavoritesResourceNames = string.Join(delimiter, ActiveFavoritesResourceNamesStringArray.ToArray());
            Editor.putString("activeFavorites", ActiveFavoritesResourceNames);

            Dlog.s("We saven!");
			Dlog.s("activeFavorites: " + ActiveFavoritesResourceNames);
            // Nothing reaches the store until commit.
            Editor.commit();
        }

        /// <summary>
        /// Playable effects take state and unplayable ones are forced off, then the random order is
        /// rebuilt.
        /// </summary>
        public void SetAllFavoriteStates(Boolean state)
        {
            for (int i = 0; i < FxDataList.Count; i++)
            {
                if (FxDataList[i].CanBePlayed())
                {
                    FxDataList[i].favorite = state;
                }

                if (!FxDataList[i].CanBePlayed())
                {
                    FxDataList[i].favorite = false;
                }
            }
            ReShuffleRandomArray();
        }

        /// <summary>
        /// Flips one flag without checking CanBePlayed; an out-of-range index changes nothing but
        /// still reshuffles and restarts the counter.
        /// </summary>
        public void ToggleIndex(int index)
        {
            if (index >= 0 && index < FxDataList.Count) { 
                FxDataList[index].favorite = !FxDataList[index].favorite;
            }
            ReShuffleRandomArray();
        }

        void ReShuffleRandomArray()
        {
            randomFxPlayedSoFar = 0;
            // Copies the favourites first, since the property returns its shared list, then
            // randomizes the copy.
            activeShuffledFavoritesResourceNamesStringArray = new List<string>(ActiveFavoritesResourceNamesStringArray);
            activeShuffledFavoritesResourceNamesStringArray = ListUtil.Randomize(activeShuffledFavoritesResourceNamesStringArray);
        }

        /// <summary>
        /// Advances before reading, so after a reshuffle the first name comes from index 1; when
        /// the counter reaches the length it reshuffles and reads index 0. With three favourites
        /// the reads are 1, 2, then 0 of a new order. No favourites gives an empty string.
        /// </summary>
        public string GetNextFxID()
        {
            randomFxPlayedSoFar++;

			string tmpToPlay = "";

			if (activeShuffledFavoritesResourceNamesStringArray.Count > 0)
			{
				if (randomFxPlayedSoFar >= activeShuffledFavoritesResourceNamesStringArray.Count)
				{
					ReShuffleRandomArray();
					randomFxPlayedSoFar = 0;
				}
				tmpToPlay = activeShuffledFavoritesResourceNamesStringArray[randomFxPlayedSoFar];
			}
            return tmpToPlay;
        }

		/// <summary>
		/// Size of the current shuffled order, which reflects the favourites as of the last
		/// reshuffle.
		/// </summary>
		public int GetToPlayCount()
		{
		    return activeShuffledFavoritesResourceNamesStringArray.Count;
		}

    }
}
