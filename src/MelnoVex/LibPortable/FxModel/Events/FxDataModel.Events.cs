/*
 * Event classes for the effects model. The parameterless ones only signal that something happened.
 * The others carry the value a user chose, in public fields that each constructor sets from its
 * argument. Because the constructors always assign, the field initialisers are overwritten on
 * every construction and never reach a reader. None of the constructors checks its argument, so
 * nulls, negative indexes and out-of-range values pass through unchanged.
 */
using System;

namespace MelnoVex.LibPortable.FxModel.Events
{
    public class FxDataModelAllItemsUpdated
    {
        public FxDataModelAllItemsUpdated() { }
    }

    public class FxSpeedUpdatedInModel
    {
        public FxSpeedUpdatedInModel() { }
    }

    public class UserChangedBrightnessMultiplier
    {
        /// <summary>
        /// Always replaced by the constructor argument, so the initial 1 is never seen.
        /// </summary>
        public float BrightnessMultiplier = 1;
        public UserChangedBrightnessMultiplier(float BrightnessMultiplier) { this.BrightnessMultiplier = BrightnessMultiplier; }
    }
 
    public class UserChangedMoodVolume
    {
        public float Volume = 0.7f;
        public UserChangedMoodVolume(float volume) { Volume = volume; }
    }

    public class UserSelectFavoritesAll
    {
        public UserSelectFavoritesAll() { }
    }
    public class UserSelectFavoritesNone
    {
        public UserSelectFavoritesNone() { }
    }

    public class UserSelectFavoritesTypedAll
    {
        /// <summary>
        /// The argument replaces the empty string and may itself be null.
        /// </summary>
        public String FxType = "";
        public UserSelectFavoritesTypedAll(String fxType) { FxType = fxType; }
    }
    public class UserSelectFavoritesTypedNone
    {
        public String FxType = "";
        public UserSelectFavoritesTypedNone(String fxType) { FxType = fxType; }
    }
    public class UserToggledFavoriteState
    {
        /// <summary>
        /// The initial -1 is overwritten, and whatever index is given is kept without a range
        /// check.
        /// </summary>
        public int Index = -1;
        public UserToggledFavoriteState(int index) { Index = index; }
    }
    public class UserToggledFavoriteTypedState
    {
        public int Index = -1;
        public String Type = "";
        public UserToggledFavoriteTypedState(int index, String type) { Index = index;  Type = type; }
    }



    
    
}
